/*
 * Quest that counts collected items of one LevelObject type and is done when the count reaches the
 * target number.
 */
using UnityEngine;

public class CollectQuest : Quest {
	public LevelObject type;
	public int number;
	private int currentNumber = 0;
	
	public override string Description {
		get {
			return Loca.Text("CollectQuest", number, Loca.Text(type.ToString()));
		}
	}
	
	public override string Progress() {
		return Loca.Text(type.ToString()) + " " + currentNumber + " / " + number;
	}
	
	public override void Reset () {
		 currentNumber = 0;
	}
	
	public override bool IsDone {
		get {
			return currentNumber == number;
		}
	}
	
	public override void SetDone() {
		currentNumber = number;
	}

	public override void ItemCollected(LevelObject type, int add){
		// Items of any other type are ignored.
		if (this.type != type) return;
		currentNumber += add;
		// The clamp keeps the count equal to the target after an overshoot, so IsDone stays true.
		if (currentNumber > number) {
			currentNumber = number;
		}
	}
}
