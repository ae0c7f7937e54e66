/*
 * The counter is appended after a dot to Settings.appId and to the "diamonds" Loca key.
 */
using UnityEngine;


public class Diamond {


	public string productId;
	public string name;
	public int amount;


	public Diamond(int counter, int amount) {
		this.amount = amount;
		this.productId = Settings.appId+"."+counter;
		this.name = Loca.Text("diamonds"+counter);
	}
}
