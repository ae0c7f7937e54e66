/*
 * Game state that lives across scene loads. Awake builds the upgrade and quest tables and loads
 * coins, upgrade levels, quest position, player name and top-ten score lists from PlayerPrefs.
 * Start creates the platform controller chosen by Settings.platform. StartLevel and EndLevel
 * bracket a run. EndLevel adds premium coins, rewards and advances a finished quest, reports and
 * stores the result, saves and loads the main scene. SaveScore can then insert lastResult into the
 * score lists.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class GameController : MonoBehaviour {
	public static GameController Instance;

	public PlatformController platform;
	public int coinsPrem;
	public Dictionary<string, int> upgradeLevels;
	public Dictionary<UpgradeType, List<Upgrade>> upgrades;
	public List<List<Quest>> quests;
	public Quest currentQuest;
	public int questPackage;
	public int questIndex;
	public int currentLevel;
	public Result lastResult;
	public string playerName;
	public List<ScoreEntry> scoresMaster;
	public List<ScoreEntry>[] scoresDistance;
	public bool isFirstStart = true;

	void Awake() {
		Instance = this;
		DontDestroyOnLoad(gameObject);
		upgrades = UpgradesData.Create();
		quests = QuestData.Create();
		coinsPrem = PlayerPrefs.GetInt("coinsPrem", 0);
		upgradeLevels = new Dictionary<string, int>();
		foreach (UpgradeType type in Enum.GetValues(typeof(UpgradeType))) {
			// Level defaults to 0, so the first level is unlocked; other upgrades default to -1,
			// which UpgradeValue reads as index 0.
			upgradeLevels[type.ToString()] = PlayerPrefs.GetInt(type.ToString(), type == UpgradeType.Level ? 0 : -1);
		}
		questPackage = PlayerPrefs.GetInt("questPackage", 1);
		questIndex = PlayerPrefs.GetInt("questIndex", 1);
		// Saved indices outside the quest tables make this throw.
		currentQuest = quests[questPackage][questIndex];
		playerName = PlayerPrefs.GetString("playerName", Loca.Text("player"));
		scoresMaster = LoadScores("scoresMaster");
		// One list per level, saved under keys scoresDistance1 to scoresDistance4.
		scoresDistance = new List<ScoreEntry>[4];
		for (int i = 0; i < scoresDistance.Length; i++) {
			scoresDistance[i] = LoadScores("scoresDistance" + (i + 1));
		}
	}

	void Start() {
		GameObject obj = new GameObject();
		if (Settings.platform == Settings.Platformtype.IOS) {
			platform = obj.AddComponent<IosController>();
		} else if (Settings.platform == Settings.Platformtype.Kongregate) {
			platform = obj.AddComponent<KongController>();
		} else {
			platform = obj.AddComponent<AndroidController>();
		}
		// The object is named after its controller type, such as "AndroidController".
		obj.name = platform.GetType().Name;
		platform.Init(this);
	}

	public float UpgradeValue(UpgradeType type) {
		// A level of -1 reads index 0, and a level of 2 reads index 2.
		return upgrades[type][Mathf.Max(upgradeLevels[type.ToString()], 0)].value;
	}

	public void StartLevel(int level) {
		currentLevel = level;
		currentQuest.Reset();
		platform.OnLoadLevel("level" + level);
		platform.ShowLoading(true);
		Application.LoadLevel("level" + level);
	}

	public void EndLevel(Result result) {
		coinsPrem += result.Premium;
		if (currentQuest.IsDone) {
			currentQuest.reward.Give();
			NextQuest();
		}
		platform.ReportScores(result);
		lastResult = result;
		Save();
		Application.LoadLevel("main");
	}

	void NextQuest() {
		questIndex++;
		// With four quests in a package, finishing index 3 moves on to index 1 of the next
		// package. After the last package the index becomes 0, and the next finished quest raises
		// it to 1 again.
		if (questIndex >= quests[questPackage].Count) {
			if (questPackage + 1 < quests.Count) {
				questPackage++;
				questIndex = 1;
			} else {
				questIndex = 0;
			}
		}
		currentQuest = quests[questPackage][questIndex];
	}

	public int GetScoreRank(int points) {
		return GetRank(scoresMaster, points);
	}

	public int GetDistanceRank(int distance, int level) {
		return GetRank(scoresDistance[level - 1], distance);
	}

	int GetRank(List<ScoreEntry> scores, int score) {
		int rank = 1;
		foreach (ScoreEntry entry in scores) {
			if (entry.score >= score) rank++;
		}
		// The rank is one plus the number of entries at or above the score, so ties rank below
		// existing entries: three such entries give rank 4. A rank above 10 gives 0.
		return rank <= 10 ? rank : 0;
	}

	public void SaveScore() {
		AddScore(scoresMaster, lastResult.points);
		AddScore(scoresDistance[lastResult.levelNumber - 1], lastResult.distance);
		Save();
	}

	void AddScore(List<ScoreEntry> scores, int score) {
		int rank = GetRank(scores, score);
		if (rank == 0) return;
		// Inserting at rank - 1 keeps the list sorted high to low; ranks are renumbered below
		// after trimming to ten.
		scores.Insert(rank - 1, new ScoreEntry() { score = score, rank = rank, name = playerName });
		if (scores.Count > 10) scores.RemoveAt(10);
		for (int i = 0; i < scores.Count; i++) {
			scores[i].rank = i + 1;
		}
	}

	public void OpenLeaderboard() {
		Social.ShowLeaderboardUI();
	}

	public void Save() {
		PlayerPrefs.SetInt("coinsPrem", coinsPrem);
		foreach (KeyValuePair<string, int> upgrade in upgradeLevels) {
			PlayerPrefs.SetInt(upgrade.Key, upgrade.Value);
		}
		PlayerPrefs.SetInt("questPackage", questPackage);
		PlayerPrefs.SetInt("questIndex", questIndex);
		PlayerPrefs.SetString("playerName", playerName);
		SaveScores("scoresMaster", scoresMaster);
		for (int i = 0; i < scoresDistance.Length; i++) {
			SaveScores("scoresDistance" + (i + 1), scoresDistance[i]);
		}
	}

	List<ScoreEntry> LoadScores(string key) {
		List<ScoreEntry> scores = new List<ScoreEntry>();
		// RemoveEmptyEntries drops the empty piece after the final newline, and a missing key
		// gives an empty list.
		foreach (string line in PlayerPrefs.GetString(key, string.Empty).Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries)) {
			string[] values = line.Split('\t');
			scores.Add(new ScoreEntry() { score = Convert.ToInt32(values[0]), rank = scores.Count + 1, name = values[1] });
		}
		return scores;
	}

	void SaveScores(string key, List<ScoreEntry> scores) {
		string text = string.Empty;
		foreach (ScoreEntry entry in scores) {
			// Each entry is stored as score, tab, name and newline, the format LoadScores reads
			// back.
			text += entry.score + "\t" + entry.name + "\n";
		}
		PlayerPrefs.SetString(key, text);
	}
}
