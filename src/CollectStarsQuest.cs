/*
 * Quest that requires a run of stars of one type. Items that are not stars are ignored entirely.
 */
using UnityEngine;

public class CollectStarsQuest : Quest {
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
		
		if (type != LevelObject.Star1 && 
		    type != LevelObject.Star2 && 
		    type != LevelObject.Star3) return;
		
		// A different star type before completion sets the count back to 0. For target Star2 and
		// number 3, collecting Star2, Star2, then Star1 leaves 0. After completion, other star
		// types fall through, and the clamp holds the count at number.
		if (this.type != type && currentNumber < number) {
			currentNumber = 0; // reset
			return;
		}
		currentNumber += add;
		if (currentNumber > number) {
			currentNumber = number;
		}
	}
}
