using UnityEngine;

/// <summary>
/// Quest that counts kills reported through MobKilled and is done when the count reaches the
/// target.
/// </summary>
public class KillQuest : Quest {
	public LevelObject mobType;
	public int kills;
	private int currentKills = 0;
	
	public override string Description {
		get {
			return Loca.Text("KillQuest", kills);
		}
	}

	public override string Progress() {
		return Loca.Text("kills") + " " + currentKills + " / " + kills;
	}
	
	public override void Reset () {
		 currentKills = 0;
	}
	
	public override bool IsDone {
		get {
			return currentKills == kills;
		}
	}
	
	public override void SetDone() {
		currentKills = kills;
	}
	
	public override void MobKilled(LevelObject type, int add) {
		// The type filter applies only when the quest targets MobAir or MobGround. Any other
		// mobType counts every kill.
		if (mobType == LevelObject.MobAir ||  mobType == LevelObject.MobGround) {
			if (type != mobType){
				return;
			}
		}
		currentKills += add;
		// The clamp keeps IsDone's equality true after an overshoot.
		if (currentKills > kills) {
			currentKills = kills;
		}
	}
}
