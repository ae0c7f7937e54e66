/*
 * Quest that counts cloud touches reported through AddCloudTouch and is done when the count
 * reaches the target number of touches.
 */
using UnityEngine;

public class CloudQuest : Quest {
	public int touches;	
	private int currentTouches = 0;
	
	public override string Description {
		get {
			return Loca.Text("CloudQuest", touches);
		}
	}
	
	public override string Progress() {
		return Loca.Text("clouds") + " " + currentTouches + " / " + touches;
	}
	
	public override void Reset () {
		 currentTouches = 0;
	}
	
	public override bool IsDone {
		get {
			return touches == currentTouches;
		}
	}
	
	public override void SetDone() {
		currentTouches = touches;
	}
	
	public override void AddCloudTouch() {
		currentTouches++;
		// Capping at the target keeps the equality check in IsDone valid after extra touches.
		if (currentTouches >= touches) {
			currentTouches = touches;
		}
	}
}
