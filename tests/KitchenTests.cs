using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class KitchenTests
{
	/// <summary>A breakfast level opened from the level list of a saved game rich enough for it.</summary>
	static Play Breakfast(int level)
	{
		Play play = new Play().Saved(1000, 1000);
		play.ToLevels(1);
		play.Do("tap level_" + level, "wait 0.1");
		return play;
	}

	static float Fill(Play play) { return play.Number("loadingbar", "fill"); }

	[Theory]
	[InlineData(1, "tableWater tableEggs")]
	[InlineData(2, "tableWater")]
	[InlineData(3, "tableBread")]
	[InlineData(4, "tableBread")]
	[InlineData(5, "tableBowl")]
	[InlineData(6, "tableBowl")]
	[InlineData(7, "tableBread")]
	[InlineData(8, "")]
	[InlineData(9, "tableBread")]
	[InlineData(10, "tableBread")]
	public void LevelStartsWithItsFirstItemFreedAndTheTimeRunning(int level, string freed)
	{
		Play play = Breakfast(level);
		string[] items = { "tableWater", "tableEggs", "tableBread", "tableBowl", "tableJam", "tableButter", "glass1", "tableMilk", "tableCornFlakes" };
		foreach (string item in items)
			Assert.Contains(freed.Split(' ').Contains(item) ? "tag=Untagged" : "tag=NotMove", play.Show(item));
		Assert.Contains(level == 8 ? "interactable=on" : "interactable=off", play.Show("tableCoffeeMachine"));
		Assert.Contains("image=on", play.Show(level == 8 ? "mainArrowHint" : "mainHandHint"));
		Assert.Equal("Level " + level.ToString("00"), play.Text("LevelText"));
		Assert.Equal(Play.Pref("TotalCoins").ToString("00"), play.Text("coinsQuantity"));
		Assert.Equal(Play.Pref("TotalGems").ToString("00"), play.Text("diamondQuantity"));
		Assert.Contains("sprite=sound_on", play.Show("SoundButton"));
		string face = play.Show("Character");
		Assert.Matches("sprite=char_[12]_smile_", face);
		play.Do("wait 9.95");
		Assert.NotEqual(face, play.Show("Character"));
		Assert.InRange(Fill(play), 1 - 10f / StaticVariables.TimeArrayCategory1[level - 1] - 0.001f, 1 - 10f / StaticVariables.TimeArrayCategory1[level - 1] + 0.001f);
		play.NoErrors();
	}

	[Fact]
	public void TopBarOpensTheMenuTogglesSoundPausesAndLeavesOrReplays()
	{
		Play play = Breakfast(1);
		play.Do("tap SettingButton");
		Assert.Contains("ignored: tap SettingButton (not interactable)", play.Do("tap SettingButton"));
		play.Do("wait 1");
		Assert.Contains("interactable=on", play.Show("SettingButton"));
		Assert.Contains("pos=(-480, 200, 0)", play.Show("HomeButton"));
		Assert.Contains("pos=(-480, 250, 0)", play.Show("SoundButton"));
		play.Do("tap SettingButton", "wait 1");
		Assert.Contains("pos=(-480, 300, 0)", play.Show("HomeButton"));
		Assert.Contains("interactable=on", play.Show("SettingButton"));

		Assert.Contains("music: pause", play.Do("tap SoundButton"));
		Assert.Equal(1, Play.Pref("Sound"));
		Assert.Contains("sprite=sound_off", play.Show("SoundButton"));
		Assert.Contains("music: play", play.Do("tap SoundButton"));
		Assert.Equal(0, Play.Pref("Sound"));

		play.Do("tap PauseButton");
		float paused = Fill(play);
		Assert.Contains("image=on", play.Show("PlayButton"));
		Assert.Contains("image=off", play.Show("PauseButton"));
		play.Do("wait 3");
		Assert.Equal(paused, Fill(play));
		play.Do("tap PlayButton", "wait 3");
		Assert.True(Fill(play) < paused);
		Assert.Contains("image=off", play.Show("TransBg"));

		Assert.Contains("scene: GamePlay1", play.Do("tap ReplayButton"));
		Assert.Equal("Level 01", play.Text("LevelText"));
		Assert.Equal(1, Fill(play));
		Assert.Contains("scene: SelectionScreen", play.Do("tap HomeButton"));
		Assert.Equal(0, StaticVariables.MainLevel);
		Assert.False(StaticVariables.PauseCharacterAnimAndTime);
		play.NoErrors();
	}

	[Fact]
	public void EmptyTimeBarOpensTheCompletionPopupAndStopsTheTime()
	{
		Play play = Breakfast(1);
		play.Do("wait 124");
		Assert.Contains("scale=(0, 0, 0)", play.Show("CompletePopup"));
		play.Do("wait 3");
		Assert.Equal(0, Fill(play));
		Assert.Contains("scale=(1, 1, 1)", play.Show("CompletePopup"));
		Assert.Contains("image=on", play.Show("TransBg"));
		Assert.True(StaticVariables.PauseCharacterAnimAndTime);
		Assert.DoesNotContain(play.Do("wait 3"), l => l.StartsWith("log: <-----"));
		play.NoErrors();
	}

	[Fact]
	public void CornflakesStopPouringWhenTheBoxIsPutBack()
	{
		Play play = Breakfast(5);
		play.Run(BreakfastTests.Steps, "bowl");
		play.Do("drag tableCornFlakes cornCollider", "wait 1");
		Assert.Contains("particles=on", play.Show("cornParticle"));
		play.Do("wait 5");
		Assert.Contains("particles=off", play.Show("cornParticle"));
		play.NoErrors();
	}

	[Fact]
	public void ToasterToastsTheBreadAndPutsItOnTheTable()
	{
		Play play = Breakfast(3);
		play.Do("drag tableBread tableToaster", "wait 1.5");
		Assert.Contains("active=on", play.Show("ToasterPanel"));
		Assert.Contains("tag=NotMove", play.Show("handle"));
		play.Do("drag breadToasterScreen toasterMachine", "wait 0.5");
		Assert.Contains("tag=Untagged", play.Show("handle"));
		Assert.Contains("image=on", play.Show("untoasedBread"));
		play.Do("drag handle 0 -650", "wait 3");
		Assert.Contains("scale=(0.5, 0.5, 0.5)", play.Show("timer"));
		Assert.InRange(play.Number("greenImage", "fill"), 0.1f, 0.5f);
		play.Do("wait 10");
		Assert.Contains("image=off", play.Show("untoasedBread"));
		Assert.Contains("alpha=1", play.Show("toasedBread"));
		Assert.Contains("tag=NotMove", play.Do("wait 1.5", "show handle").Last());
		play.Do("wait 2");
		Assert.Contains("active=off", play.Show("ToasterPanel"));
		Assert.Contains("image=on", play.Show("bread"));
		Assert.Contains("tag=Untagged", play.Show("tableButter"));
		play.NoErrors();
	}

	[Fact]
	public void CoffeeMachineWorksOnceFreedAndPutsTheCoffeeOnTheTable()
	{
		Play play = Breakfast(7);
		Assert.Contains("ignored: tap tableCoffeeMachine (not interactable)", play.Do("tap tableCoffeeMachine"));
		play.Run(BreakfastTests.Steps, "toast butter");
		Assert.Contains("active=on", play.Do("tap tableCoffeeMachine", "wait 1.5", "show CoffeePanel").Last());
		play.Do("drag glass1Coffee machineBottom", "wait 0.5", "hold handle 90");
		Assert.Contains("particles=off", play.Show("coffeeParticles"));
		play.Do("hold handle 20");
		Assert.Contains("particles=on", play.Show("coffeeParticles"));
		play.Do("wait 2.5");
		Assert.Contains("sprite=cup_3 ", play.Show("glass1Coffee"));
		play.Do("wait 4");
		Assert.Contains("sprite=cup_10 ", play.Show("glass1Coffee"));
		Assert.Contains("log: Complete", play.Do("wait 4"));
		Assert.Contains("active=off", play.Show("CoffeePanel"));
		Assert.Contains("image=on", play.Show("coffeeGlass"));
		play.NoErrors();
	}

	/// <summary>Level 7 (160 s) played after waiting so long before the first move.</summary>
	static void PlaySeven(Play play, int idle)
	{
		play.Do("wait " + idle);
		play.Run(BreakfastTests.Steps, "toast butter coffee");
		play.Do("wait 4");
	}

	[Fact]
	public void StarsFollowTheShareOfTimeUsedAndOnlyABetterScoreIsKept()
	{
		Play play = Breakfast(7);
		PlaySeven(play, 80);
		Assert.Equal(1, StaticVariables.StarsReward);
		Assert.Equal(1, StaticVariables.SelectionScreenStarArray1[6]);
		play.Do("tap ReplayButton");
		PlaySeven(play, 40);
		Assert.Equal(2, StaticVariables.StarsReward);
		Assert.Contains("scale=(1, 1, 1)", play.Show("completeStar2"));
		Assert.Contains("scale=(0, 0, 0)", play.Show("completeStar3"));
		play.Do("tap ReplayButton");
		PlaySeven(play, 0);
		Assert.Equal(3, StaticVariables.StarsReward);
		Assert.Contains("scale=(1, 1, 1)", play.Show("completeStar3"));
		play.Do("tap ReplayButton");
		PlaySeven(play, 40);
		Assert.Equal(2, StaticVariables.StarsReward);
		Assert.Equal("0,0,0,0,0,0,3,0,0,0", PlayerPrefs.GetString("Storage1"));
		Assert.Equal(4, play.All.Split('\n').Count(l => l.StartsWith("ad: unity ads show")));
		play.NoErrors();
	}

	[Fact]
	public void NextLevelIsPaidAndLoadedOrAsksForCoins()
	{
		Play rich = Breakfast(3);
		rich.Run(BreakfastTests.Steps, "toast butter glass milkGlass");
		rich.Do("wait 4");
		int coins = Play.Pref("TotalCoins");
		Assert.Contains("scene: GamePlay1", rich.Do("tap NextButton", "wait 0.1"));
		Assert.Equal(coins - 30, Play.Pref("TotalCoins"));
		Assert.Equal("Level 04", rich.Text("LevelText"));

		Play poor = new Play();
		poor.ToLevels(1);
		poor.Do("tap level_3", "wait 0.1");
		poor.Run(BreakfastTests.Steps, "toast butter glass milkGlass");
		poor.Do("wait 4");
		Assert.Equal(20, Play.Pref("TotalCoins"));
		Assert.DoesNotContain("scene: GamePlay1", poor.Do("tap NextButton", "wait 1"));
		Assert.Contains("scale=(1, 1, 1)", poor.Show("OutOfCoinsPopup"));
		Assert.Equal("30", poor.Text("CoinsText"));
		rich.NoErrors();
		poor.NoErrors();
	}
}
