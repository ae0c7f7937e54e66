using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class GameTest {
	protected GameController Game { get { return GameController.Instance; } }
	protected LevelController Level { get { return LevelController.Instance; } }

	protected void Start(string platform = "IOS") {
		Program.Start(platform);
		Run("wait 7");
	}

	protected void Play(int level = 1, int seed = 0) {
		UnityEngine.Random.seed = seed;
		Game.StartLevel(level);
		Run("wait 0.02");
	}

	protected void Run(params string[] lines) {
		foreach (string line in lines) {
			Program.Run(line);
		}
	}

	protected bool Shown(string text) {
		return GUI.Controls.Exists(c => c.text == text || c.texture == text);
	}

	protected bool Printed(string line) {
		return Host.Log.Contains(line);
	}
}
