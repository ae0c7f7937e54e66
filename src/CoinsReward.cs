/*
 * Reward that adds a fixed number of coins to the GameController's coinsPrem total.
 */
using UnityEngine;

public class CoinsReward : Reward { 
    public int coins;
    
    public override string Description {
        get {
            return Loca.Text("CoinsReward", coins);
        }
    }
    
    public override void Give() {
        // Each call adds the coins again, so calling Give twice pays twice.
        GameController.Instance.coinsPrem += coins;   
    }

    public override Texture2D Icon {
        get {
            return GuiController.Instance.iconRewardCoins;
        }
    } 
}
