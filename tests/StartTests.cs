using UnityEngine;
using Xunit;

public class StartTests : GameTest {
	[Theory]
	[InlineData("IOS", typeof(IosController))]
	[InlineData("GooglePlay", typeof(AndroidController))]
	[InlineData("Kongregate", typeof(KongController))]
	public void StartUpReachesTheMainMenuWithThePlatformsController(string platform, System.Type controller) {
		Start(platform);
		Assert.Equal("main", Application.loadedLevelName);
		Assert.IsType(controller, Game.platform);
		Assert.NotNull(GameObject.Find(controller.Name));
		Assert.True(Shown("reach 100 points"));
		Assert.True(Shown("Tap the screen to jump."));
	}

	[Theory]
	[InlineData("AmazonTablet", true, "Points")]
	[InlineData("IOS", true, "Friends")]
	[InlineData("GooglePlay", false, null)]
	public void HighscoresAreOfferedPerPlatform(string platform, bool offered, string firstItem) {
		Start(platform);
		Assert.Equal(offered, Shown("iconMenuHighscore"));
		if (offered) {
			Run("click iconMenuHighscore");
			Assert.True(Shown(firstItem));
		}
	}

	[Fact]
	public void OptionsToggleSoundAndMusic() {
		Start();
		Run("click iconMenuOptions", "click Credits");
		Assert.Contains(GUI.Controls, c => c.text != null && c.text.StartsWith("Gamedesign"));
		Run("click Sound", "click On");
		Assert.False(SoundController.Instance.soundOn);
		Host.Log.Clear();
		Run("click Music", "click On");
		Assert.False(SoundController.Instance.musicOn);
		Assert.Equal(new[] { "music stopped" }, Host.Log);
		Run("click Sound", "click Off");
		Assert.True(Printed("sound click"));
		Run("click iconMenuMoreGames", "click Homepage");
		Assert.True(Printed("url https://play.google.com/store/apps/developer?id=garnetor"));
	}

	[Fact]
	public void AnotherHintShowsEachTimeTheMenuOpens() {
		Start();
		GuiController.Instance.ShowView(View.Type.MainSceen);
		Run("wait 0.02");
		Assert.True(Shown("Every jump takes energy. It comes back by itself while you run."));
	}

	[Fact]
	public void KongregateAsksForTheApiAndTakesTheUserName() {
		Start("Kongregate");
		Assert.Contains(Host.Log, line => line.Contains("kongregateUnitySupport.initAPI('KongController', 'OnKongregateAPILoaded')"));
		Run("kong 7|Ann|tok");
		Assert.Equal("Ann", Game.playerName);
		Assert.Equal("tok", ((KongController)Game.platform).user.gameAuthToken);
	}

	[Fact]
	public void IosFollowsTheDeviceRotation() {
		Start("IOS");
		Run("orient LandscapeLeft", "wait 0.1");
		Assert.Equal(ScreenOrientation.LandscapeLeft, UnityEngine.Screen.orientation);
		Run("orient LandscapeRight", "wait 0.1");
		Assert.Equal(ScreenOrientation.LandscapeRight, UnityEngine.Screen.orientation);
	}

	[Fact]
	public void LocaFormatsItsTextAndReturnsAnUnknownKey() {
		Assert.Equal("collect 20 coins", Loca.Text("CollectQuest", 20, Loca.Text("Coin")));
		Assert.Equal("noSuchKey", Loca.Text("noSuchKey"));
	}
}
