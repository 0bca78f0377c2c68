using Xunit;

namespace Game.Tests
{
	public class MenuTests : Play
	{
		[Fact]
		public void SplashClipEndsInMainMenu()
		{
			Open("Splash");
			Assert.Equal("Splash", Scene);
			Do("wait 3");
			Assert.Equal("MainMenu", Scene);
		}

		[Fact]
		public void MainMenuShowsTitlesCaptionAndNextTipAndSavesDefaults()
		{
			Open("MainMenu");
			string strPage = Look();
			Assert.Contains("label: The Chronicles of Estrana", strPage);
			Assert.Contains("label: Chapter 1: The Soul Stealer", strPage);
			Assert.Contains("Full version", strPage);
			Assert.Contains("You like challenge?", strPage);
			Assert.Equal("On", Saved("Options_Music"));
			Assert.Equal("On", Saved("Options_Sound"));
			Assert.Equal("On", Saved("Options_Light"));
			Assert.Equal("1", Saved("Options_Difficulty"));
			Do("click about");
			Do("click return");
			Assert.DoesNotContain("You like challenge?", Look());
			Assert.Contains("Hint:", Look());
		}
	}
}
