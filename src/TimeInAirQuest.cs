/*
 * Quest that adds up airborne time. When atOnce is set, any ground time before completion resets
 * progress, so the whole time must be spent in one stretch.
 */
using UnityEngine;

public class TimeInAirQuest : Quest {
	public float time;
	public bool atOnce = false;
    private float currentTime = 0;
	
	public override string Description {
		get {
			return Loca.Text("TimeInAirQuest", time);
		}
	}
	
	public override string Progress() {
		// "##0.0" shows one decimal, so 12.34 displays as "12.3".
		return Loca.Text("time") + " " + currentTime.ToString("##0.0") + " / " + time.ToString("##0.0");
	}
	
	public override void Reset () {
		 currentTime = 0;
	}
	
	public override bool IsDone {
		get {
			// Float equality works because AddAirTime and SetDone clamp the time to exactly the
			// target.
			return currentTime == time;
		}
	}
	
	public override void SetDone() {
		currentTime = time;
	}
	
	public override void AddAirTime(float t) {
		currentTime += t;
		if (currentTime > time) {
			currentTime = time;
		}
	}
	public override void AddGroundTime(float t) {		
		// Once done, ground time no longer clears progress.
		if (IsDone) return;
		if (atOnce == false) return;
		currentTime = 0;
	}
}
