/*
 * Reward that raises one upgrade to a given level in the GameController's upgradeLevels, keyed by
 * the upgrade's name. It picks a matching GUI icon for display.
 */
using UnityEngine;

public class UpgradeReward : Reward {
    public UpgradeType upgrade;
    public int level;
    
    public override string Description {
        get {
            // Builds the text key from "upgrade" plus the enum name, so the level is not part of
            // the description.
            return Loca.Text("upgrade" + upgrade.ToString());
        }
    }

    public override void Give() {
        // Give only ever raises a level. If the stored level is already at or above this one,
        // nothing changes, so awarding level 2 after level 3 keeps 3.
        if (GameController.Instance.upgradeLevels[upgrade.ToString()] >= level) return;
        GameController.Instance.upgradeLevels[upgrade.ToString()] = level;       
    }
    
    public override Texture2D Icon {
        get {
            // Maps each upgrade type to its icon on the GuiController. Levels are the only case
            // whose icon depends on the level number.
            switch(upgrade) {
                case UpgradeType.Level:
                    // Levels count from 1, so level 1 uses index 0 of iconLevels.
                    return GuiController.Instance.iconLevels[level-1];
                case UpgradeType.JumpEnergy:
                    return GuiController.Instance.iconUpgradeEnergy;
                case UpgradeType.EnergyConsumption:
                    return GuiController.Instance.iconUpgradeEnergyConsumption;
                case UpgradeType.ExtraLives:
                    return GuiController.Instance.iconUpgradeExtraLive;
                case UpgradeType.JumpForce:
                    return GuiController.Instance.iconUpgradeJumpForce;
                case UpgradeType.RegSpeedGround:
                    return GuiController.Instance.iconUpgradeRegSpeedGround;
                case UpgradeType.RegSpeedAir:
                    return GuiController.Instance.iconUpgradeRegSpeedAir;
                case UpgradeType.CoinEnergy:
                    return GuiController.Instance.iconUpgradeEnergyPerCoin;
                case UpgradeType.MagnetPower:
                    return GuiController.Instance.iconUpgradeMagnetPower;
                case UpgradeType.Shield:
                    return GuiController.Instance.iconUpgradeShieldDuration;
                case UpgradeType.MoreCoins:
                    return GuiController.Instance.iconUpgradeMoreCoins;
                case UpgradeType.MoreLives:
                    return GuiController.Instance.iconUpgradeMoreLives;
                case UpgradeType.MoreMagnets:
                    return GuiController.Instance.iconUpgradeMoreMagnets;
                case UpgradeType.MorePowerUps:
                    return GuiController.Instance.iconUpgradeMorePowerUps;
                case UpgradeType.MoreShields:
                    return GuiController.Instance.iconUpgradeMoreShields;
                case UpgradeType.MoreJumper:
                    return GuiController.Instance.iconUpgradeMoreJumpers;
                case UpgradeType.MoreCloudJumper:
                    return GuiController.Instance.iconUpgradeMoreCloudJumpers;
                case UpgradeType.MagnetDuration:
                    return GuiController.Instance.iconUpgradeMagnetDuration;
                case UpgradeType.PowerUpDuration:
                    return GuiController.Instance.iconUpgradePowerUpDuration;
                case UpgradeType.ContainerEnergy:
                    return GuiController.Instance.iconUpgradeContainerEnrgy;
                default:
                    // Any type without its own case gets the generic icon.
                    return GuiController.Instance.icon;
            }
        }
    }
}
