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
		for (int level = 1; level <= 10; level++)
		{
			int coins = Play.Pref("TotalCoins");
			string[] recipe = Levels[level - 1].recipe.Split(' ');
			foreach (string step in recipe.Take(recipe.Length - 1))
				Assert.DoesNotContain("log: Complete", play.Do(Steps[step]));
			string[] end = play.Do(Steps[recipe.Last()]).Concat(play.Do("wait 4")).ToArray();
			Assert.True(end.Contains("log: Complete"), "level " + level + " did not complete:\n" + play.All);
			Assert.Equal(coins + Levels[level - 1].coins, Play.Pref("TotalCoins"));
			if (level < 10)
				Assert.Contains("scene: GamePlay3", play.Do("tap NextButton", "wait 1"));
		}
		play.NoErrors();
	}
}
