using UnityEngine;
using System.Collections.Generic;
using Xunit;

public class ScoreTests : GameTest {
	void Scores(params int[] scores) {
		Game.scoresMaster.Clear();
		foreach (int score in scores) {
			Game.scoresMaster.Add(new ScoreEntry() { score = score, name = "P" + score });
		}
	}

	[Fact]
	public void ARankCountsTheBetterAndEqualScoresWithinTheTopTen() {
		Start();
		Scores(100, 90, 80, 70, 60, 50, 40, 30, 20, 10);
		Assert.Equal(1, Game.GetScoreRank(101));
		Assert.Equal(7, Game.GetScoreRank(50));
		Assert.Equal(0, Game.GetScoreRank(10));
		Assert.Equal(1, Game.GetDistanceRank(5, 2));
	}

	[Fact]
	public void SavingAScoreKeepsTheListsOrderedAndCut() {
		Start();
		Scores(100, 90, 80, 70, 60, 50, 40, 30, 20, 10);
		Game.playerName = "Bo";
		Game.lastResult = new Result() { points = 55, distance = 12, levelNumber = 2 };
		Game.SaveScore();
		List<int> scores = Game.scoresMaster.ConvertAll(e => e.score);
		Assert.Equal(new[] { 100, 90, 80, 70, 60, 55, 50, 40, 30, 20 }, scores);
		Assert.Equal("Bo", Game.scoresMaster[5].name);
		Assert.Equal(12, Game.scoresDistance[1][0].score);
		Assert.Contains("55\tBo", UnityEngine.PlayerPrefs.GetString("scoresMaster", ""));
	}

	[Fact]
	public void TheEndScreenCountsThePremiumUpAndOkSavesTheName() {
		Start();
		Run("seed 49", "click iconMenuPlay", "click Play", "touch Premium", "touch Coin10", "touch Coin10", "wait 1", "move 5 -20 0");
		Assert.True(Shown(Game.lastResult.points + " (rank 1)"));
		Assert.True(Shown("0") && Shown("3"));
		Run("click Player", "type Bo", "click OK");
		Assert.Equal("Bo", Game.playerName);
		Host.Log.Clear();
		Run("wait 0.2");
		Assert.True(Shown("1"));
		Assert.Equal(new[] { "sound coin0" }, Host.Log);
		Run("wait 2", "click OK");
		Assert.Null(Game.lastResult);
		Assert.True(Shown("reach 100 points"));
		Assert.Equal("Bo", Game.scoresMaster[0].name);
	}

	[Fact]
	public void TheHighscoreListsShowTheSavedScores() {
		Start("AmazonTablet");
		Run("click iconMenuHighscore");
		Assert.False(Shown("1."));
		Game.playerName = "Bo";
		Game.lastResult = new Result() { points = 60, distance = 60, levelNumber = 1 };
		Game.SaveScore();
		Game.lastResult = new Result() { points = 30, distance = 30, levelNumber = 1 };
		Assert.Equal(2, Game.GetScoreRank(30));
		Game.SaveScore();
		Run("click Distance 1");
		Assert.True(Shown("2.") && Shown("Bo") && Shown("60") && Shown("30"));
	}

	[Fact]
	public void GameCenterShowsTheTopThreeAndOpensTheLeaderboard() {
		Start("IOS");
		Scores(40, 30, 20, 10);
		Run("click iconMenuHighscore");
		Assert.True(Shown("P20"));
		Assert.False(Shown("P10"));
		Run("click Game Center");
		Assert.True(Printed("leaderboard"));
	}

	[Fact]
	public void KongregateGetsTheRunsStats() {
		Start("Kongregate");
		Game.EndLevel(new Result() { points = 70, distance = 50, levelNumber = 1 });
		Assert.True(Printed("eval if (kongregate != null) kongregate.stats.submit(\"Points1\", 70);"));
		Assert.True(Printed("eval if (kongregate != null) kongregate.stats.submit(\"Distance1\", 50);"));
	}

	[Fact]
	public void ADiamondPackIsNamedAfterTheApp() {
		Diamond diamond = new Diamond(1, 100);
		Assert.Equal("com.garnetor.game.1", diamond.productId);
		Assert.Equal(Loca.Text("diamonds1"), diamond.name);
	}
}
