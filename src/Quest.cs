/*
 * Base quest with abstract text, progress and completion members, plus empty event hooks. Callers
 * can report any event to the current quest, and each subclass overrides only the hooks it counts.
 * The tries counter and the level and id fields carry no logic here.
 */
using UnityEngine;

public abstract class Quest {
	public Reward reward;
	public int level;
	public int id;
    public int tries = 0;
	
	public abstract string Description {
		get;
	}
	
	public abstract string Progress();
	public abstract void Reset();
	
	public abstract void SetDone();
	public abstract bool IsDone { 
		get;
	}
	
	/// <summary>
	/// Each hook does nothing unless overridden, so reporting an unrelated event to a quest has no
	/// effect.
	/// </summary>
	public virtual void AddPoints(int add) {}
	public virtual void ZoneReached(int zone) {}
	public virtual void ItemCollected(LevelObject type, int add) {}
	public virtual void AddMeters(float add, float zPos) {}
	public virtual void MobKilled(LevelObject type, int add) {}
	
	public virtual void AddAirTime(float t) { }
	public virtual void AddGroundTime(float t) { }
	
	public virtual void AddLayerChange(int add) {}
	public virtual void AddCloudTouch() {}
}
