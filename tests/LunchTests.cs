using System.Collections.Generic;
using System.Linq;
using Xunit;

public class LunchTests
{
	/// <summary>The moves of each recipe step, as a player drags and taps them.</summary>
	internal static readonly Dictionary<string, string[]> Steps = new Dictionary<string, string[]>
	{
		["bun"] = new[] { "drag tableBun bunSlabBottom", "wait 0.5" },
		["oil"] = new[] { "drag tableOilJugGp2 oilCollider", "wait 8" },
		["patty"] = new[] { "drag tablePatty pattyColliderPan", "wait 14.5", "drag panPattyDone bunSlabBottom", "wait 0.6" },
		["nuggets"] = new[] { "drag tableNuggets panNugget1", "wait 0.5", "drag tableNuggets panNugget2", "wait 14.5",
			"drag panNuggetDone1 nuggetCollider", "wait 0.6", "drag panNuggetDone2 nuggetCollider", "wait 0.6" },
		["bacon"] = new[] { "drag tableBacon baconColliderPan", "wait 14.5", "drag panBaconDone baconSlabCollider", "wait 0.6" },
		["beans"] = new[] { "drag tableBeans beansColliderPan", "wait 14.5", "drag panBeansDone beansSlabCollider", "wait 0.6" },
		["cake"] = new[] { "drag tableCake cakeCollider", "wait 0.6" },
		["choco"] = new[] { "drag tableChocSauce chocoTopping", "wait 7" },
		["berry"] = new[] { "drag tableBerrySauce chocoTopping", "wait 7" },
		["coffee"] = BreakfastTests.Steps["coffee"],
		["juice"] = new[] { "tap tableJuiceMachine", "wait 1.5", "tap juice_2", "wait 4.5", "tap juiceDoneButton", "wait 2" },
		["waffle"] = new[] { "tap tableWaffleMachine", "wait 1.5", "drag jug jugCollider", "wait 26" },
	};

	static readonly (string recipe, int coins)[] Levels =
	{
		("bun oil patty oil nuggets coffee", 30),
		("bun oil patty oil bacon coffee", 30),
		("bun oil patty oil nuggets oil bacon juice", 40),
		("bun oil patty oil nuggets oil beans cake juice", 45),
		("oil beans bun oil patty oil nuggets coffee", 40),
		("waffle oil beans oil bacon oil nuggets juice coffee", 45),
		("waffle choco oil beans oil bacon oil nuggets juice", 45),
		("waffle berry oil nuggets oil bacon oil beans cake coffee", 50),
		("waffle berry cake juice coffee", 25),
		("waffle berry choco oil nuggets oil bacon oil beans cake coffee juice", 60),
	};

	[Fact]
	public void EveryLevelIsPlayedFromItsFirstItemToItsCompletion()
	{
		Play play = new Play().Saved(1000, 1000);
		play.Do("tap Play", "wait 1");
		play.BuyCategory2();
		play.Do("tap PrimaryLevel2", "wait 3", "tap level_1", "wait 1");
		play.Levels(Levels, Steps, "scene: GamePlay3");
		play.NoErrors();
	}

	/// <summary>A lunch level opened from the level list, behind the store's lock by the test's own purchase.</summary>
	static Play Lunch(int level)
	{
		Play play = new Play().Saved(1000, 1000);
		play.Do("tap Play", "wait 1");
		play.BuyCategory2();
		play.Do("tap PrimaryLevel2", "wait 3", "tap level_" + level, "wait 0.1");
		return play;
	}

	[Fact]
	public void JuiceIsChosenMadeThrownAwayAndServed()
	{
		Play play = Lunch(9);
		Assert.Contains("ignored: tap tableJuiceMachine (not interactable)", play.Do("tap tableJuiceMachine"));
		play.Run(Steps, "waffle berry cake");
		play.Do("tap tableJuiceMachine", "wait 1.5", "tap juice_1", "wait 0.6");
		Assert.Contains("interactable=off", play.Show("juice_3"));
		Assert.Contains("particles=on", play.Show("juice1Particles"));
		Assert.Contains("sprite=1_1 ", play.Show("juiceImage"));
		play.Do("wait 3");
		Assert.Contains("sprite=1_7 ", play.Show("juiceImage"));
		Assert.Contains("particles=off", play.Show("juice1Particles"));
		play.Do("wait 0.5", "tap Dustbin");
		Assert.Contains("image=off", play.Show("juiceImage"));
		Assert.Contains("interactable=on", play.Show("juice_3"));
		Assert.Contains("interactable=off", play.Show("juiceDoneButton"));
		int coins = Play.Pref("TotalCoins");
		Assert.DoesNotContain("log: Complete", play.Do("tap juice_3", "wait 4.5", "tap juiceDoneButton", "wait 0.3", "tap juiceDoneButton", "wait 2"));
		Assert.Equal(coins + 5, Play.Pref("TotalCoins"));
		Assert.Contains("image=on sprite=glass_3 ", play.Show("juiceGlass"));
		Assert.Contains("active=off", play.Show("JuicePanel"));
		Assert.Contains("interactable=on", play.Show("tableCoffeeMachine"));
		play.NoErrors();
	}

	[Fact]
	public void WaffleIsFilledClosedTimedOpenedAndServed()
	{
		Assert.Contains("ignored: tap tableWaffleMachine (not interactable)", Lunch(5).Do("tap tableWaffleMachine"));
		Play play = Lunch(6);
		play.Do("tap tableWaffleMachine", "wait 1.5", "drag jug jugCollider", "wait 3");
		Assert.Contains("particles=on", play.Show("waffleJugParticles"));
		Assert.InRange(play.Number("rawCream", "alpha"), 0.3f, 0.7f);
		play.Do("wait 7.7");
		Assert.Contains("sprite=waffle_machine_sprite_3 ", play.Show("waffleMachineTop"));
		Assert.Contains("sprite=final_waffle ", play.Do("wait 0.5", "show rawCream").Last());
		play.Do("wait 6");
		Assert.Contains("scale=(0.5, 0.5, 0.5)", play.Show("timer"));
		Assert.InRange(play.Number("greenImage", "fill"), 0.2f, 0.8f);
		play.Do("wait 7");
		Assert.Contains("sprite=waffle_machine_sprite_1 ", play.Show("waffleMachineTop"));
		play.Do("wait 3");
		Assert.Contains("active=off", play.Show("WafflePanel"));
		Assert.Contains("image=on", play.Show("waffleSlab"));
		Assert.Contains("tag=Untagged", play.Show("tableOilJugGp2"));
		play.NoErrors();
	}

	[Theory]
	[InlineData(3, "bun", "tablePatty", "patty", "tableNuggets", "nuggets", "tableBacon")]
	[InlineData(5, "", "tableBeans", "beans bun", "tablePatty", "patty", "tableNuggets")]
	public void EachOilPourFreesTheNextPanItem(int level, string before1, string freed1, string before2, string freed2, string before3, string freed3)
	{
		Play play = Lunch(level);
		foreach (var (before, freed) in new[] { (before1, freed1), (before2, freed2), (before3, freed3) })
		{
			if (before.Length > 0)
				play.Run(Steps, before);
			Assert.Contains("tag=NotMove", play.Show(freed));
			play.Run(Steps, "oil");
			Assert.Contains("tag=Untagged", play.Show(freed));
		}
		play.NoErrors();
	}

	[Fact]
	public void TableGlassShowsAgainWhenItsCopyIsDropped()
	{
		Play play = Lunch(1);
		string atRest = play.Show("tableGlassGp2");
		play.Do("drag tableGlassGp2 0 150");
		Assert.Contains("image=off", play.Show("tableGlassGp2"));
		play.Do("wait 0.5");
		Assert.Equal(atRest, play.Show("tableGlassGp2"));
		Assert.Contains("pos=(-150, -250, 0)", play.Show("movingGlassGp2"));
		Assert.Contains("image=off", play.Show("movingGlassGp2"));
		play.NoErrors();
	}

	[Fact]
	public void NuggetsTakeTheFirstPanSlotBeforeTheSecond()
	{
		Play play = Lunch(1);
		play.Run(Steps, "bun oil patty oil");
		play.Do("drag tableNuggets panNugget2", "wait 0.5");
		Assert.Contains("image=off", play.Show("panNugget2"));
		Assert.Contains("tag=Untagged", play.Show("tableNuggets"));
		play.Do("drag tableNuggets panNugget1", "wait 0.5");
		Assert.Contains("image=on", play.Show("panNugget1"));
		Assert.Contains("particles=off", play.Show("cookingParticles"));
		play.Do("drag tableNuggets panNugget2", "wait 0.5");
		Assert.Contains("image=on", play.Show("panNugget2"));
		Assert.Contains("tag=NotMove", play.Show("tableNuggets"));
		Assert.Contains("particles=on", play.Show("cookingParticles"));
		play.NoErrors();
	}
}
