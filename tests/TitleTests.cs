using System.Linq;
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
}
