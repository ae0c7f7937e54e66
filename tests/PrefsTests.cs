using UnityEngine;
using System.IO;
using Xunit;

public class PrefsTests : GameTest {
	[Fact]
	public void ASecondStartReadsWhatTheFirstSaved() {
		string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		Program.Start("AmazonTablet", file);
		Run("wait 7", "seed 49", "click iconMenuPlay", "click Play", "touch Premium", "wait 21", "move 110 0.5 0", "touch MobGround",
			"click Player", "type Bo", "click OK", "wait 2", "click OK");
		int score = Game.scoresMaster[0].score;
		Host.SavePrefs(file);
		Program.Start("AmazonTablet", file);
		File.Delete(file);
		Run("wait 7");
		Assert.Equal(score, Game.scoresMaster[0].score);
		Assert.Equal("Bo", Game.scoresMaster[0].name);
		Assert.Equal(1, Game.coinsPrem);
		Assert.Equal(0, Game.upgradeLevels["ExtraLives"]);
		Assert.Equal(2, Game.questIndex);
		Assert.True(Shown("collect 20 coins"));
	}
}
