using UnityEngine;
using Xunit;

public class UpgradeTests : GameTest {
	[Fact]
	public void ALockedUpgradeHasNoBuyButton() {
		Start();
		Run("click iconMenuUpgradePlayer", "click iconUpgradeEnergy");
		Assert.True(Shown("Locked: finish quests to unlock"));
		Assert.True(Shown("Value: 60"));
		Assert.False(Shown("Buy"));
	}

	[Fact]
	public void BuyingTakesTheCostOnlyWhenTheCoinsHoldIt() {
		Start();
		Game.upgradeLevels["ExtraLives"] = 0;
		// One coin short of the 50 cost, so Buy must leave both coins and level untouched.
		Game.coinsPrem = 49;
		Run("click iconMenuUpgradePlayer", "click iconUpgradeExtraLive", "click Buy");
		Assert.Equal(49, Game.coinsPrem);
		Assert.Equal(0, Game.upgradeLevels["ExtraLives"]);
		Game.coinsPrem = 50;
		Run("click Buy");
		Assert.Equal(0, Game.coinsPrem);
		Assert.Equal(1, Game.upgradeLevels["ExtraLives"]);
		// The level must also be saved to PlayerPrefs. The -1 default tells a missing key apart
		// from a stored 0.
		Assert.Equal(1, PlayerPrefs.GetInt("ExtraLives", -1));
		Assert.True(Shown("Value: 1"));
		Assert.True(Shown("200"));
	}

	[Fact]
	public void NothingIsSoldPastTheLastLevel() {
		Start();
		// Level 10 is taken as the cap, so the large balance still must not bring up Buy.
		Game.upgradeLevels["ExtraLives"] = 10;
		Game.coinsPrem = 100000;
		Run("click iconMenuUpgradePlayer", "click iconUpgradeExtraLive");
		Assert.True(Shown("Value: 10"));
		Assert.False(Shown("Buy"));
	}

	[Fact]
	public void ALevelUnlocksAtItsCostAndThenPlays() {
		Start();
		Run("click iconMenuPlay");
		Assert.True(Shown("Play"));
		// One coin below the 500 unlock cost.
		Game.coinsPrem = 499;
		Run("click iconLevels1");
		Assert.True(Shown("500"));
		Run("click Unlock");
		Assert.Equal(0, Game.upgradeLevels["Level"]);
		Game.coinsPrem = 500;
		Run("click Unlock");
		Assert.Equal(1, Game.upgradeLevels["Level"]);
		Assert.Equal(0, Game.coinsPrem);
		Run("click Play");
		Assert.Equal("level2", Application.loadedLevelName);
	}
}
