using System.Linq;
using UnityEngine;
using Xunit;

public class TitleTests
{
	[Fact]
	public void PlayGivesTheClickSoundThenTheSelectionScreen()
	{
		Play play = new Play();
		Assert.Contains("music: play", play.Lines());
		string[] lines = play.Do("tap Play", "wait 0.2");
		Assert.Contains("sound: buttonTap", lines);
		Assert.DoesNotContain("scene: SelectionScreen", lines);
		Assert.Contains("scene: SelectionScreen", play.Do("wait 0.2"));
		play.NoErrors();
	}

	[Fact]
	public void MusicPausesWhenTheSavedSettingIsOff()
	{
		Play play = new Play("tap Play", "wait 1", "tap SoundButton");
		Assert.Equal(1, Play.Pref("Sound"));
		play.Lines();
		string[] title = play.Do("tap Home", "wait 0.5");
		Assert.Contains("music: pause", title.SkipWhile(l => l != "scene: SplashScreen"));
		Assert.DoesNotContain("music: play", title);
		play.NoErrors();
	}

	[Fact]
	public void LinksOpenTheirAddressesAfterTheClick()
	{
		Play play = new Play();
		play.Lines();
		Assert.DoesNotContain(play.Do("tap More", "tap RateUs"), l => l.StartsWith("url: "));
		string[] lines = play.Do("tap Privacy", "wait 0.4");
		Assert.Equal(3, lines.Count(l => l.StartsWith("url: http://")));
		play.NoErrors();
	}

	[Fact]
	public void InterstitialIsPolledUntilShownOnceAndTheSdkInitialisesOnceEitherWay()
	{
		Play play = new Play();
		Assert.Equal(new[] { "ad: TenlogixAds init without data" }, play.Lines().Where(l => l.StartsWith("ad: TenlogixAds")));
		string[] lines = play.Do("wait 5", "tap Play", "wait 1", "tap Home", "wait 1");
		Assert.Equal(new[] { "ad: chartboost cache Default", "ad: chartboost show Default" }, lines.TakeWhile(l => l != "scene: SelectionScreen").Where(l => l.StartsWith("ad: chartboost")));
		Assert.DoesNotContain(lines, l => l.StartsWith("ad: TenlogixAds"));
		GameObject.Find("GameObject").GetComponent<SplashScript>().NetworkCallSuccess("{}");
		Assert.Equal(new[] { "ad: TenlogixAds init with data" }, play.Lines());
		play.Quit();
		Assert.Contains("ad: TenlogixAds quit", play.Lines());
		play.NoErrors();
	}
}

public class HostTests
{
	[Fact]
	public void ALineWithAMissingOrBadArgumentIsIgnoredAndTheGameGoesOn()
	{
		Play play = new Play();
		play.Lines();
		string[] lines = play.Do("tap", "wait soon");
		Assert.Equal(new[] { "ignored: tap (missing or bad argument)", "ignored: wait soon (missing or bad argument)" }, lines);
		Assert.Contains("scene: SelectionScreen", play.Do("tap Play", "wait 1"));
		play.NoErrors();
	}
}
