using System.Collections.Generic;
using Xunit;

public class QuestTests : GameTest {
	class Recorder : Quest {
		public List<string> events = new List<string>();

		public override string Description { get { return string.Empty; } }
		public override string Progress() { return string.Empty; }
		public override void Reset() {}
		public override void SetDone() {}
		public override bool IsDone { get { return false; } }
		public override void AddPoints(int add) { events.Add("points"); }
		public override void ZoneReached(int zone) { events.Add("zone " + zone); }
		public override void ItemCollected(LevelObject type, int add) { events.Add(type + " " + add); }
		public override void AddMeters(float add, float zPos) { events.Add("meters " + zPos); }
		public override void MobKilled(LevelObject type, int add) { events.Add("killed " + type); }
		public override void AddAirTime(float t) { events.Add("air"); }
		public override void AddGroundTime(float t) { events.Add("ground"); }
		public override void AddLayerChange(int add) { events.Add("layer"); }
		public override void AddCloudTouch() { events.Add("cloud"); }
	}

	[Fact]
	public void TheRunHandsEveryEventToTheCurrentQuest() {
		Start();
		Play(1, 13);
		Recorder quest = new Recorder();
		Game.currentQuest = quest;
		Run("wait 0.5", "touch Coin", "touch Star2", "touch Jumper", "land cloud", "lift", "wait 1",
			"move 50 3 1", "move 50 2.5 1", "touch MobAir", "move 250 0.5 1");
		string[] expected = { "points", "Coin 1", "Star2 1", "layer", "cloud", "ground", "air", "meters 1", "killed MobAir", "zone 3" };
		foreach (string e in expected) {
			Assert.Contains(e, quest.events);
		}
	}

	[Fact]
	public void AQuestDoneInARunGivesItsRewardAndTheNextFollows() {
		Start();
		Run("click iconMenuPlay", "click Play", "wait 21", "move 110 0.5 0", "touch MobGround", "click OK");
		Assert.Equal(0, Game.upgradeLevels["ExtraLives"]);
		Assert.True(Shown("collect 20 coins"));
		Assert.True(Shown("50 coins"));
		Run("seed 49", "click iconMenuPlay", "click Play", "touch Coin10", "touch Coin10", "move 10 -20 0");
		Assert.Equal(52, Game.coinsPrem);
		Assert.Equal(3, UnityEngine.PlayerPrefs.GetInt("questIndex", 0));
	}

	[Fact]
	public void AQuestUnderItsGoalStays() {
		Start();
		Run("click iconMenuPlay", "click Play", "wait 2", "move 10 -20 0");
		Assert.IsType<PointsQuest>(Game.currentQuest);
		Assert.Equal(-1, Game.upgradeLevels["ExtraLives"]);
	}

	[Fact]
	public void QuestsFollowAcrossPackageEndsAndStopAfterTheLast() {
		Start();
		Finish(1, Game.quests[1].Count - 1);
		Assert.Same(Game.quests[2][1], Game.currentQuest);
		Finish(6, Game.quests[6].Count - 1);
		Assert.Same(Game.quests[6][0], Game.currentQuest);
		Game.EndLevel(new Result() { levelNumber = 1 });
		Assert.IsType<EmptyQuest>(Game.currentQuest);
	}

	void Finish(int package, int index) {
		Game.questPackage = package;
		Game.questIndex = index;
		Game.currentQuest = Game.quests[package][index];
		Game.currentQuest.SetDone();
		Game.EndLevel(new Result() { levelNumber = 1 });
	}

	[Fact]
	public void RewardsGiveCoinsOrUnlockALockedUpgrade() {
		Start();
		new CoinsReward() { coins = 50 }.Give();
		Assert.Equal(50, Game.coinsPrem);
		new UpgradeReward() { upgrade = UpgradeType.Shield }.Give();
		Assert.Equal(0, Game.upgradeLevels["Shield"]);
		Game.upgradeLevels["Shield"] = 2;
		new UpgradeReward() { upgrade = UpgradeType.Shield }.Give();
		Assert.Equal(2, Game.upgradeLevels["Shield"]);
	}

	[Fact]
	public void CountingQuestsStopAtTheirGoal() {
		PointsQuest points = new PointsQuest() { points = 100 };
		points.AddPoints(150);
		Assert.True(points.IsDone);
		Assert.Equal("Points 100 / 100", points.Progress());
		CloudQuest clouds = new CloudQuest() { touches = 1 };
		clouds.AddCloudTouch();
		clouds.AddCloudTouch();
		ChangeLayerQuest layers = new ChangeLayerQuest() { changes = 2 };
		layers.AddLayerChange(3);
		Assert.True(clouds.IsDone && layers.IsDone);
	}

	[Fact]
	public void CollectAndKillQuestsCountTheirTypes() {
		CollectQuest collect = new CollectQuest() { type = LevelObject.Coin, number = 20 };
		collect.ItemCollected(LevelObject.Live, 20);
		collect.ItemCollected(LevelObject.Coin, 25);
		Assert.Equal("coins 20 / 20", collect.Progress());
		KillQuest air = new KillQuest() { mobType = LevelObject.MobAir, kills = 1 };
		air.MobKilled(LevelObject.MobGround, 1);
		Assert.False(air.IsDone);
		air.MobKilled(LevelObject.MobAir, 1);
		KillQuest any = new KillQuest() { kills = 1 };
		any.MobKilled(LevelObject.MobGround, 1);
		Assert.True(air.IsDone && any.IsDone);
	}

	[Fact]
	public void DistanceCountsOnItsLayerAndZonesKeepTheHighest() {
		DistanceQuest distance = new DistanceQuest() { layer = 1, distance = 10 };
		distance.AddMeters(5, 0);
		distance.AddMeters(4, 0.8f);
		Assert.Equal("Distance 4 / 10", distance.Progress());
		ZoneQuest zone = new ZoneQuest() { zone = 4 };
		zone.ZoneReached(3);
		zone.ZoneReached(2);
		Assert.Equal("Zone 3 / 4", zone.Progress());
	}

	[Fact]
	public void StarsAndAirTimeStartOverWhenTheRowBreaks() {
		CollectStarsQuest stars = new CollectStarsQuest() { type = LevelObject.Star3, number = 2 };
		stars.ItemCollected(LevelObject.Star3, 1);
		stars.ItemCollected(LevelObject.Star1, 1);
		stars.ItemCollected(LevelObject.Coin, 1);
		Assert.Equal("gold stars in a row 0 / 2", stars.Progress());
		stars.ItemCollected(LevelObject.Star3, 1);
		stars.ItemCollected(LevelObject.Star3, 1);
		stars.ItemCollected(LevelObject.Star1, 1);
		Assert.True(stars.IsDone);
		TimeInAirQuest once = new TimeInAirQuest() { time = 6, atOnce = true };
		TimeInAirQuest total = new TimeInAirQuest() { time = 6 };
		foreach (TimeInAirQuest quest in new[] { once, total }) {
			quest.AddAirTime(4);
			quest.AddGroundTime(1);
			quest.AddAirTime(3);
		}
		Assert.False(once.IsDone);
		Assert.True(total.IsDone);
	}
}
