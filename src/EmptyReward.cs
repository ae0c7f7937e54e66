/*
 * Reward placeholder whose Give does nothing. It shows no text and the GuiController's iconEmpty.
 */
using UnityEngine;

public class EmptyReward : Reward {
    
    public override void Give() {
        
    }
    
    public override string Description {
        get {
            return string.Empty;
        }
    }

    public override Texture2D Icon {
        get {
            return GuiController.Instance.iconEmpty;
        }
    }   
}
