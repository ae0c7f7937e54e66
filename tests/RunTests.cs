using UnityEngine;
using Xunit;

public class RunTests : GameTest {
	[Fact]
	public void ARunEndsInAResultOnTheEndScreen() {
		Start();
		Run("click iconMenuPlay", "click Play", "touch Coin", "touch Premium", "wait 2", "move 60 0.5 0", "touch MobGround");
		Result result = Game.lastResult;
		Assert.Equal(new[] { 60, 60, 1, 1, 1 }, new[] { result.points, result.distance, result.coins, result.premiumCollected, result.levelNumber });
		Assert.Equal("main", Application.loadedLevelName);
		Assert.True(Shown("Game Over"));
		Assert.True(Printed("sound coin0"));
	}

	[Fact]
	public void PointsFollowTheMetersTimesTheLayerAndPowerUpFactors() {
		Start();
		Play(1, 13);
		Run("wait 2");
		Assert.InRange(Level.points, 9, 11);
		Run("move 20 0.5 1");
		int back = Level.points;
		Run("wait 2");
		Assert.InRange(Level.points - back, 14, 16);
		Run("touch PowerUp");
		int powered = Level.points;
		Run("wait 2");
		Assert.InRange(Level.points - powered, 29, 31);
		Run("move 250 0.5 1");
		Assert.Equal(3, Level.zone);
	}

	[Fact]
	public void ATapJumpsOnlyWithEnoughEnergy() {
		Start();
		Play();
		Ball ball = Ball.Instance;
		Run("tap");
		Assert.Equal(30, ball.energy, 1);
		Assert.Equal(3.6f, ball.rigidbody.velocity.y, 3);
		Run("land Ground", "lift", "tap", "tap");
		Assert.Equal(0.6f, ball.energy, 3);
		ball.rigidbody.velocity = Vector3.zero;
		Run("tap");
		Assert.Equal(0, ball.rigidbody.velocity.y);
		Run("touch Energy");
		Assert.Equal(50.6f, ball.energy, 3);
	}

	[Fact]
	public void MobsAndFallsCostLivesUnlessShielded() {
		Start();
		Play(1, 49);
		Run("touch Live");
		Assert.Equal(2, Level.lives);
		Run("move 50 3 0", "move 50 2.5 0", "touch MobAir");
		Assert.Equal(-98, GameObject.Find("MobAir").transform.position.y, 3);
		Run("move 60 0.5 0", "touch MobGround");
		Assert.Equal(1, Level.lives);
		Run("touch Shield", "touch MobGround");
		Assert.Equal(1, Level.lives);
		Run("move 70 -20 0");
		Assert.Equal("main", Application.loadedLevelName);
		Assert.NotNull(Game.lastResult);
	}

	[Fact]
	public void JumpersWindCloudsAndMovingGroundsAct() {
		Start();
		Play(1, 13);
		Run("touch Jumper", "wait 1.5");
		Assert.True(Printed("sound jumper"));
		Assert.True(Shown("layer bonus: 150%"));
		Assert.Equal(1, Ball.Instance.transform.position.z);
		Run("stay Wind");
		Assert.True(Ball.Instance.rigidbody.velocity.y > 4.65f);
		Run("touch CloudJumper");
		Assert.False(GameObject.Find("CloudJumper").collider.enabled);
		Assert.Equal(6, Object.FindObjectsOfType(typeof(Cloud)).Length);
		Run("land cloud", "wait 1.1");
		Assert.True(Printed("sound cloudDissolve"));
		Assert.False(GameObject.Find("cloud").collider.enabled);
		Assert.NotEqual(0, GameObject.Find("MovingGround").transform.position.y);
	}

	[Fact]
	public void AMagnetPullsCoinsInsideItsTriggerWhileItLasts() {
		Start();
		Play(1, 20);
		GameObject coin = GameObject.Find("Coin");
		Run("move 4.5 1 0", "near Coin", "wait 0.1");
		Assert.Equal(0.5f, coin.transform.position.y);
		Run("touch Magnet", "move 4.5 1 0", "wait 0.1");
		Assert.True(coin.transform.position.y > 0.5f);
	}

	[Fact]
	public void RandomObjectsComeFromTheirTypesPrefabs() {
		Start();
		Play();
		Assert.Equal("Tree", Level.GetRandomObject(LevelObject.Tree).name);
		Level.treePrefabs = new GameObject[0];
		Assert.Null(Level.GetRandomObject(LevelObject.Tree));
		Assert.Null(Level.GetRandomObject(LevelObject.Premium));
		Level.CreateCloudZone(new Vector3(100, 4, 0));
		Assert.Equal(6, Object.FindObjectsOfType(typeof(Cloud)).Length);
		Assert.NotNull(GameObject.Find("Detail") ?? GameObject.Find("Plant") ?? GameObject.Find("Tree"));
		Assert.Equal(-1, GameObject.Find("Plant").transform.forward.x, 3);
	}

	[Theory]
	[InlineData(100f, true)]
	[InlineData(0f, false)]
	public void TheMoreChanceKeepsOrHidesAnItem(float chance, bool kept) {
		Start();
		Game.upgrades[UpgradeType.MoreLives][0].value = chance;
		Game.upgrades[UpgradeType.MoreJumper][0].value = chance;
		Play();
		Assert.Equal(kept, GameObject.Find("Live") != null);
		Assert.Equal(kept, GameObject.Find("Jumper") != null);
	}
}
