/// <summary>
/// One upgrade level: the value it grants and the price of buying it.
/// </summary>
public class Upgrade {
	public float value;
	public int cost;

	public Upgrade(float value, int cost) {
		this.value = value;
		this.cost = cost;
	}
}
