/*
 * Quest that counts layer changes reported through AddLayerChange and is done when the count
 * reaches the target. Progress is capped at the target, so the equality in IsDone holds once
 * enough changes arrive.
 */
using UnityEngine;

public class ChangeLayerQuest : Quest {
	public int changes;	
	private int currentChanges = 0;
	
	public override string Description {
		get {
			return Loca.Text("ChangeLayerQuest", changes);
		}
	}
	
	public override string Progress() {
		return Loca.Text("layerChanges") + " " + currentChanges + " / " + changes;
	}
	
	public override void Reset () {
		 currentChanges = 0;
	}
	
	public override bool IsDone {
		get {
			return changes == currentChanges;
		}
	}
	
	public override void SetDone() {
		currentChanges = changes;
	}
	
	public override void AddLayerChange(int add) {
		currentChanges+=add;
		// Capping at the target keeps IsDone's equality check true even when one call overshoots,
		// e.g. 4 of 5 plus 2 gives 5.
		if (currentChanges >= changes) {
			currentChanges = changes;
		}
	}
}
