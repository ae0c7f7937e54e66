/*
 * Places coins at each template object in coinTemps when Init is called. The LevelObject passed to
 * Init chooses which kind of object is fetched from LevelController.
 */
using UnityEngine;

public class Group : MonoBehaviour {

    public enum CoinType {
        Random = 0,
        Coin1,
        Coin5,
        Coin10,
    }
	
	public bool alwaysThere = false;
    public CoinType type = CoinType.Random;
	
	public void Init(LevelObject coinType) {
		
		foreach(GameObject coin in coinTemps) {
			GameObject obj = LevelController.Instance.GetRandomObject(coinType);
			obj.transform.position = coin.transform.position;
            // A template name with three or more underscore-separated parts sets the coin's sound
            // from the third part. For example, "Coin_3_7" gives sound 7. A non-numeric third part
            // makes Convert.ToInt32 throw.
            string[] split = coin.name.Split(new char[] { '_' });
            if (split.Length > 2) {
                obj.GetComponent<Coin>().sound = System.Convert.ToInt32(split[2]);
            }
            
			// The renderer is switched on explicitly after the coin is positioned.
			obj.renderer.enabled = true;
		}
	}
	
	public GameObject[] coinTemps;
}
