/*
 * Quest that adds up points reported through AddPoints and is done when the total reaches the
 * target.
 */
using UnityEngine;

public class PointsQuest : Quest {
	
	public override string Description {
		get {
			return Loca.Text("PointsQuest", points);
		}
	}
	
	public int points;
	private int currentPoints = 0;
	
	public override string Progress() {
		return Loca.Text("points") + " " + currentPoints + " / " + points;
	}
	
	public override void Reset () {
		 currentPoints = 0;
	}
	
	public override bool IsDone {
		get {
			return points == currentPoints;
		}
	}
	
	public override void SetDone() {
		currentPoints = points;
	}
	
	public override void AddPoints(int add) {
		currentPoints += add;
		// The clamp keeps the total at exactly the target, so IsDone's equality holds after an
		// overshoot.
		if (currentPoints >= points) {
			currentPoints = points;
		}
	}
}
