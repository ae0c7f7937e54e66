/*
 * End-of-run figures plus premium currency derived from them.
 */
using UnityEngine;

public class Result {

	public int points = 0;
	public int distance = 0;
	public int coins = 0; 
	public int premiumCollected = 0;
	public int levelNumber = 0;

	public int PremiumBonus {
		get {
			// One tenth of the coins, rounded; for example, 37 coins give 4.
			return Mathf.RoundToInt(coins*0.1f);
		}
	}
	
	public int Premium {
		get {
			return PremiumBonus + premiumCollected;			
		}
	}
}
