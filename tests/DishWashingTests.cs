using System.Linq;
using UnityEngine;
using Xunit;

public class DishWashingTests
{
	static Play Washing()
	{
		Play play = new Play("tap Play", "wait 1", "tap PrimaryLevel3", "wait 3");
		Assert.Contains("scene: DishWashingScreen", play.All);
		return play;
	}

	static void Strokes(Play play, string target, int strokes)
	{
		for (int i = 0; i < strokes; i++)
			play.Do("drag sponge " + target, "wait 0.3");
	}

	[Fact]
	public void UtensilIsSoapedScrubbedRinsedAndBasketedForAGem()
	{
		Play play = Washing();
		string atRest = play.Show("jugWashing");
		play.Do("drag jugWashing 0 -200", "wait 0.5");
		Assert.Equal(atRest, play.Show("jugWashing"));
		play.Do("drag jugWashing sink", "wait 0.5");
		Assert.Contains("pos=(16, 10, 0)", play.Show("jugWashing"));
		Assert.Contains("image=on", play.Show("washedJug"));
		Assert.Contains("tag=NotMove", play.Show("glass2Washing"));
		play.Do("drag bottleVim soapCollider", "wait 1.2");
		Assert.Contains("rot=286", play.Show("bottleVim"));
		play.Do("wait 6");
		Assert.Contains("pos=(-198, 183, 0)", play.Show("bottleVim"));
		Strokes(play, "jugSpongeCollider", 10);
		Assert.Contains("alpha=0.7 ", play.Show("jugWashing"));
		Assert.Contains("alpha=0.3 ", play.Show("bubble0"));
		Strokes(play, "jugSpongeCollider", 17);
		Assert.Contains("image=off", play.Show("jugWashing"));
		Assert.Contains("tag=Untagged", play.Show("washedJug"));
		Assert.Contains("image=on", play.Show("mainArrowHint2"));

		play.Do("tap waterTap", "wait 1.6");
		Assert.Contains("particles=on", play.Show("showerParticles"));
		Assert.Contains("scale=(0, 0, 0)", play.Show("bubble0"));
		play.Do("wait 1", "tap waterTap", "wait 0.5");
		Assert.Contains("particles=off", play.Show("showerParticles"));
		Assert.Contains("image=on", play.Show("mainHandHint"));
		play.Do("drag washedJug basket", "wait 0.5");
		Assert.Equal(1, Play.Pref("TotalGems"));
		Assert.Equal("01", play.Text("diamondQuantity"));
		Assert.Contains("tag=Untagged", play.Show("glass2Washing"));
		play.NoErrors();
	}

	[Fact]
	public void WashEndsAtTheTwentySeventhStrokeAndEachUtensilGivesOneGem()
	{
		Play play = Washing();
		foreach (var (utensil, washed, target) in new[] { ("cup1Washing", "washedCup1", "cup1SpongeCollider"), ("panWashing", "washedPan", "panSpongeCollider") })
		{
			play.Do("drag " + utensil + " sink", "wait 0.5");
			Strokes(play, target, 26);
			Assert.Contains("tag=NotMove", play.Show(washed));
			Assert.Contains("image=on", play.Show(utensil));
			Strokes(play, target, 1);
			Assert.Contains("tag=Untagged", play.Show(washed));
			Assert.Contains("image=off", play.Show(utensil));
			Strokes(play, target, 1);
			play.Do("tap waterTap", "wait 2.5", "tap waterTap", "wait 0.5", "drag " + washed + " basket", "wait 0.5");
		}
		Assert.Equal(2, Play.Pref("TotalGems"));
		Assert.Equal("02", play.Text("diamondQuantity"));
		play.NoErrors();
	}
}

public class SoundTests
{
	[Fact]
	public void EachClipNumberPlaysItsClipWhenSoundIsOnAndNoneWhenOff()
	{
		string[] clips = { "woop", "buttonTap", "coinsSound", null, "popupSound", "orderSound", "dustbinSound",
			"liquidPouring", "cookSound", "levelComplete", "levelFailed", "orderServed", "boiling" };
		Play play = new Play();
		play.Lines();
		SoundEffects sounds = GameObject.Find("SoundEffects").GetComponent<SoundEffects>();
		for (int number = 0; number < clips.Length; number++)
		{
			sounds.audioClipSound(number, 0.5f);
			Assert.DoesNotContain(play.Do("wait 0.4"), l => l.StartsWith("sound: "));
			string[] played = play.Do("wait 0.2").Where(l => l.StartsWith("sound: ")).ToArray();
			Assert.Equal(clips[number] == null ? new string[0] : new[] { "sound: " + clips[number] }, played);
		}
		play.Do("tap Play", "wait 1", "tap SoundButton");
		play.Lines();
		for (int number = 0; number < clips.Length; number++)
			sounds.audioClipSound(number, 0);
		Assert.DoesNotContain(play.Do("wait 0.2"), l => l.StartsWith("sound: "));
		play.NoErrors();
	}

	[Fact]
	public void SoundButtonInAKitchenSwitchesTheEffectsOffAndOn()
	{
		Play play = new Play();
		play.ToLevels(1);
		play.Do("tap level_2", "wait 0.1", "tap SoundButton");
		Assert.DoesNotContain(play.Do(BreakfastTests.Steps["water"]), l => l.StartsWith("sound: "));
		play.Do("tap SoundButton");
		Assert.Contains("sound: boiling", play.Do(BreakfastTests.Steps["eggs"]));
		play.NoErrors();
	}
}

public class SceneChangeTests
{
	[Fact]
	public void LoadSceneShowsTheFadeAndChangeSceneLoadsBySubGame()
	{
		Play play = new Play();
		play.ToLevels(1);
		play.Do("tap level_1", "wait 1");
		Assert.Contains("alpha=0 ", play.Show("FadeObject"));
		TouchTools tools = GameObject.Find("GameObject").GetComponent<TouchTools>();
		tools.LoadScene();
		play.Do("wait 0.25");
		Assert.InRange(play.Number("FadeObject", "alpha"), 0.4f, 0.6f);
		Assert.Contains("active=on", play.Show("FadeObject"));

		Assert.Equal(1, StaticVariables.subGameplay1);
		tools.ChangeScene();
		Assert.Contains("scene: GamePlay1.1", play.Do("wait 0.1"));
		foreach (var (subGame, scene) in new[] { (0, "scene: GamePlay1"), (2, "scene: GamePlay1.1"), (3, null) })
		{
			StaticVariables.subGameplay1 = subGame;
			GameObject.Find("GameObject").GetComponent<TouchTools>().ChangeScene();
			string[] lines = play.Do("wait 0.1");
			Assert.Equal(scene, lines.FirstOrDefault(l => l.StartsWith("scene: ")));
		}
		play.NoErrors();
	}
}
