/*
 * Quest that adds up distance travelled on one depth layer and is done when the total reaches the
 * target.
 */
using UnityEngine;

public class DistanceQuest : Quest {
	public int layer;
	public int distance;
	private float currentDistance = 0;
	
	public override string Description {
		get {
			return Loca.Text("DistanceQuest", distance);
		}
	}
	
	public override string Progress() {
		// The fractional total is rounded only for display.
		return Loca.Text("distance") + " " + Mathf.Round(currentDistance) + " / " + distance;
	}
	
	public override void Reset () {
		 currentDistance = 0;
	}
	
	public override bool IsDone {
		get {
			// Float equality works here because AddMeters and SetDone clamp the total to exactly
			// the target.
			return currentDistance == distance;
		}
	}
	
	public override void SetDone() {
		currentDistance = distance;
	}
	
    public override void AddMeters(float add, float zPos) {
        // The layer is matched against the rounded z position, so z 0.4 counts as layer 0 and 0.6
        // as layer 1.
        if (Mathf.Round(zPos) != layer) return;
        currentDistance += add;
        if (currentDistance > distance) {
            currentDistance = distance;
        }
    }
}
