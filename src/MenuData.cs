/*
 * Assembles the main menu as an ordered list of MenuCat categories, each holding an icon and a
 * list of BaseMenu items of concrete kinds such as upgrades, levels, scores, options, credits and
 * a link. Labels come from Loca.Text and icons from GuiController.Instance at call time, so both
 * must be ready before Create runs, and a language change needs a rebuild. Categories appear in
 * the order they are added. A highscore category is added only for two platform values, so the
 * result holds five or six categories.
 */
using UnityEngine;
using System.Collections.Generic;

public static class MenuData {

    public static List<MenuCat> Create(){
		List<MenuCat> container = new List<MenuCat>();

		// The single cat variable is reused. Each block creates a new MenuCat, fills its allItems,
		// then adds it to container. Reassigning cat before that Add would silently drop the
		// previous category.
		MenuCat cat = null;

		// This first category sets no type, so it keeps the default value of MenuCat.Type. Its
		// seven entries are the UpgradeType values starting with More.
		cat = new MenuCat(){
			icon = GuiController.Instance.iconMenuUpgradeLevel,
			allItems = new List<BaseMenu>()
		};

		// Upgrade entries leave iconText empty and instead carry a localized header and
		// description, each from its own Loca key.
		cat.allItems.Add(new UpgradeMenu(){
			type = UpgradeType.MoreCoins,
			icon = GuiController.Instance.iconUpgradeMoreCoins, 
			iconText = string.Empty, 
            decriptionHeader = Loca.Text("upgradeMoreCoins"),
            decriptionText = Loca.Text("menuMoreCoinsDesc")
		});

		cat.allItems.Add(new UpgradeMenu(){
			type = UpgradeType.MoreLives,
			icon = GuiController.Instance.iconUpgradeMoreLives, 
			iconText = string.Empty, 
            decriptionHeader = Loca.Text("upgradeMoreLives"),
            decriptionText = Loca.Text("menuMoreLivesDesc")
		});

		cat.allItems.Add(new UpgradeMenu(){
			type = UpgradeType.MorePowerUps,
			icon = GuiController.Instance.iconUpgradeMorePowerUps, 
			iconText = string.Empty, 
            decriptionHeader = Loca.Text("upgradeMorePowerUps"),
            decriptionText = Loca.Text("menuMorePowerUpsDesc")
		});

		cat.allItems.Add(new UpgradeMenu(){
			type = UpgradeType.MoreMagnets,
			icon = GuiController.Instance.iconUpgradeMoreMagnets, 
			iconText = string.Empty,
            decriptionHeader = Loca.Text("upgradeMoreMagnets"),
            decriptionText = Loca.Text("menuMoreMagnetsDesc")
		});

		cat.allItems.Add(new UpgradeMenu(){
			type = UpgradeType.MoreShields,
			icon = GuiController.Instance.iconUpgradeMoreShields, 
			iconText = string.Empty, 
            decriptionHeader = Loca.Text("upgradeMoreShields"),
            decriptionText = Loca.Text("menuMoreShieldsDesc")
		});

		cat.allItems.Add(new UpgradeMenu(){
			type = UpgradeType.MoreJumper,
			icon = GuiController.Instance.iconUpgradeMoreJumpers, 
			iconText = string.Empty, 
            decriptionHeader = Loca.Text("upgradeMoreJumper"),
            decriptionText = Loca.Text("menuMoreJumperDesc")
		});

		cat.allItems.Add(new UpgradeMenu(){
			type = UpgradeType.MoreCloudJumper,
			icon = GuiController.Instance.iconUpgradeMoreCloudJumpers, 
			iconText = string.Empty, 
            decriptionHeader = Loca.Text("upgradeMoreCloudJumper"),
            decriptionText = Loca.Text("menuMoreCloudJumperDesc")
		});

		container.Add(cat);

		// The player upgrade category holds twelve entries. Each pairs an UpgradeType with its own
		// icon and its own header and description keys.
		cat = new MenuCat(){
			type = MenuCat.Type.UpgradePlayer,
			icon = GuiController.Instance.iconMenuUpgradePlayer,
			allItems = new List<BaseMenu>()
		};

		cat.allItems.Add(new UpgradeMenu(){
			type = UpgradeType.JumpEnergy,
			icon = GuiController.Instance.iconUpgradeEnergy, 
			iconText = string.Empty,
            decriptionHeader = Loca.Text("upgradeJumpEnergy"),
            decriptionText = Loca.Text("menuJumpEnergyDesc")
		});

		cat.allItems.Add(new UpgradeMenu(){
			type = UpgradeType.EnergyConsumption,
			icon = GuiController.Instance.iconUpgradeEnergyConsumption, 
			iconText = string.Empty, 
            decriptionHeader = Loca.Text("upgradeEnergyConsumption"),
            decriptionText = Loca.Text("menuEnergyConsumptionDesc")
		});

		cat.allItems.Add(new UpgradeMenu(){
			type = UpgradeType.ExtraLives,
			icon = GuiController.Instance.iconUpgradeExtraLive, 
			iconText = string.Empty, 
            decriptionHeader = Loca.Text("upgradeExtraLives"),
            decriptionText = Loca.Text("menuExtraLivesDesc")
		});

		cat.allItems.Add(new UpgradeMenu(){
			type = UpgradeType.JumpForce,
			icon = GuiController.Instance.iconUpgradeJumpForce, 
			iconText = string.Empty,
            decriptionHeader = Loca.Text("upgradeJumpForce"),
            decriptionText = Loca.Text("menuJumpForceDesc")
		});

		cat.allItems.Add(new UpgradeMenu(){
			type = UpgradeType.RegSpeedGround,
			icon = GuiController.Instance.iconUpgradeRegSpeedGround, 
			iconText = string.Empty, 
            decriptionHeader = Loca.Text("upgradeRegSpeedGround"),
            decriptionText = Loca.Text("menuRegSpeedGroundDesc")
		});

		cat.allItems.Add(new UpgradeMenu(){
			type = UpgradeType.RegSpeedAir,
			icon = GuiController.Instance.iconUpgradeRegSpeedAir, 
			iconText = string.Empty,
            decriptionHeader = Loca.Text("upgradeRegSpeedAir"),
            decriptionText = Loca.Text("menuRegSpeedAirDesc")
		});

		cat.allItems.Add(new UpgradeMenu(){
			type = UpgradeType.CoinEnergy,
			icon = GuiController.Instance.iconUpgradeEnergyPerCoin, 
			iconText = string.Empty,
            decriptionHeader = Loca.Text("upgradeCoinEnergy"),
            decriptionText = Loca.Text("menuCoinEnergyDesc")
		});

		cat.allItems.Add(new UpgradeMenu(){
			type = UpgradeType.MagnetPower,
			icon = GuiController.Instance.iconUpgradeMagnetPower, 
			iconText = string.Empty,
            decriptionHeader = Loca.Text("upgradeMagnetPower"),
            decriptionText = Loca.Text("menuMagnetPowerDesc")
		});

		// The Shield type is shown with the shield duration icon.
		cat.allItems.Add(new UpgradeMenu(){
			type = UpgradeType.Shield,
			icon = GuiController.Instance.iconUpgradeShieldDuration, 
			iconText = string.Empty,
            decriptionHeader = Loca.Text("upgradeShield"),
            decriptionText = Loca.Text("menuShieldDesc")
		});

		cat.allItems.Add(new UpgradeMenu(){
			type = UpgradeType.MagnetDuration,
			icon = GuiController.Instance.iconUpgradeMagnetDuration, 
			iconText = string.Empty,
            decriptionHeader = Loca.Text("upgradeMagnetDuration"),
            decriptionText = Loca.Text("menuMagnetDurationDesc")
		});

		cat.allItems.Add(new UpgradeMenu(){
			type = UpgradeType.PowerUpDuration,
			icon = GuiController.Instance.iconUpgradePowerUpDuration, 
			iconText = string.Empty,
            decriptionHeader = Loca.Text("upgradePowerUpDuration"),
            decriptionText = Loca.Text("menuPowerUpDurationDesc")
		});

		cat.allItems.Add(new UpgradeMenu(){
			type = UpgradeType.ContainerEnergy,
			icon = GuiController.Instance.iconUpgradeContainerEnrgy, 
			iconText = string.Empty,
            decriptionHeader = Loca.Text("upgradeContainerEnergy"),
            decriptionText = Loca.Text("menuContainerEnergyDesc")
		});

		container.Add(cat);

		// In the level category, level is 1-based while iconLevels is indexed from 0, so level n
		// uses iconLevels[n-1]. Its label is the "level" text plus " n"; for example, level 3 uses
		// iconLevels[2]. iconLevels needs at least four entries, or the indexing throws.
		cat = new MenuCat(){
			type = MenuCat.Type.Level,
			icon = GuiController.Instance.iconMenuPlay,
			allItems = new List<BaseMenu>()
		};

		cat.allItems.Add(new LevelMenu(){
			icon = GuiController.Instance.iconLevels[0], 
			iconText = Loca.Text("level") + " 1", 
			level = 1
		});

		cat.allItems.Add(new LevelMenu(){
			icon = GuiController.Instance.iconLevels[1], 
			iconText = Loca.Text("level") + " 2", 
			level = 2
		});

		cat.allItems.Add(new LevelMenu(){
			icon = GuiController.Instance.iconLevels[2], 
			iconText = Loca.Text("level") + " 3", 
			level = 3
		});

		cat.allItems.Add(new LevelMenu(){
			icon = GuiController.Instance.iconLevels[3], 
			iconText = Loca.Text("level") + " 4", 
			level = 4
		});

		container.Add(cat);
		
        // Both platform checks test the same setting against different values. So at most one
        // Highscores category is added, and on any other platform the menu has none.
        if(Settings.platform == Settings.Platformtype.AmazonTablet)
        {
		    cat = new MenuCat(){
			    type = MenuCat.Type.Highscores,
			    icon = GuiController.Instance.iconMenuHighscore,
			    allItems = new List<BaseMenu>()
		    };

		    // This first score entry sets no type and keeps the default ScoreMenu.Type, while the
		    // next three set Distance1 to Distance3. All four share iconScoresLocal.
		    cat.allItems.Add(new ScoreMenu(){
			    icon = GuiController.Instance.iconScoresLocal, 
			    iconText = Loca.Text("points"),
		    });

		    cat.allItems.Add(new ScoreMenu(){
			    icon = GuiController.Instance.iconScoresLocal, 
			    iconText = Loca.Text("distance") + " 1",
			    type = ScoreMenu.Type.Distance1
		    });

		    cat.allItems.Add(new ScoreMenu(){
			    icon = GuiController.Instance.iconScoresLocal, 
			    iconText = Loca.Text("distance") + " 2",
			    type = ScoreMenu.Type.Distance2
		    });

		    cat.allItems.Add(new ScoreMenu(){
			    icon = GuiController.Instance.iconScoresLocal, 
			    iconText = Loca.Text("distance") + " 3",
			    type = ScoreMenu.Type.Distance3
		    });

		    container.Add(cat);
	    }

        // On this platform the Highscores category holds a single entry labelled with the
        // "friends" text.
        if(Settings.platform == Settings.Platformtype.IOS)
        {
		    cat = new MenuCat(){
			    type = MenuCat.Type.Highscores,
			    icon = GuiController.Instance.iconMenuHighscore,
			    allItems = new List<BaseMenu>()
		    };

		    cat.allItems.Add(new GameCenterMenu(){
			    icon = GuiController.Instance.iconScoresLocal,
			    iconText = Loca.Text("friends")
		    });

		    container.Add(cat);
	    }
		
		cat = new MenuCat(){
			type = MenuCat.Type.Options,
			icon = GuiController.Instance.iconMenuOptions,
			allItems = new List<BaseMenu>()
		};

		cat.allItems.Add(new OptionMenu(){
			icon = GuiController.Instance.iconOptionsSound, 
			iconText = Loca.Text("sound"), 
			type = OptionMenu.Type.Sound
		});
		
		// The music entry sets no type, so it keeps OptionMenu.Type's default, unlike the sound
		// entry above, which sets Type.Sound explicitly.
		cat.allItems.Add(new OptionMenu(){
			icon = GuiController.Instance.iconOptionsMusic, 
			iconText = Loca.Text("music")
		});
		
		// Credits sits in the options category next to sound and music.
		cat.allItems.Add(new CreditsMenu(){
			icon = GuiController.Instance.iconCredits, 
			iconText = Loca.Text("credits")
		});
		
		container.Add(cat);
		
		cat = new MenuCat(){
			type = MenuCat.Type.MoreGames,
			icon = GuiController.Instance.iconMenuMoreGames,
			allItems = new List<BaseMenu>()
		};

		// The link entry fills text rather than iconText, and carries a fixed link string instead
		// of a localized one.
		cat.allItems.Add(new LinkMenu(){
			icon = GuiController.Instance.iconGarneTor, 
			text = Loca.Text("homepage"), 
			link = "https://play.google.com/store/apps/developer?id=garnetor"
		});
		
		container.Add(cat);
		// Each call returns a new list, so menus built before a language change keep their old
		// labels.
		return container;
	}
}
