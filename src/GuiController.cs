/*
 * Hosts the main-scene GUI. It holds the icon textures, keeps one active View, and forwards Update
 * and OnGUI to it. Start opens the end view when a result is waiting and the main view otherwise.
 * It then calls platform.MainScene and clears isFirstStart, so only the first main-scene load
 * passes true. Menu items use InfoButtonRect and the sound helpers.
 */
using UnityEngine;

public class GuiController : MonoBehaviour {
	public static GuiController Instance;

	public Texture2D icon;
	public Texture2D iconEmpty;
	public Texture2D diamond;
	public Texture2D coin;
	public Texture2D iconStar;
	public Texture2D iconGarneTor;
	public Texture2D iconCredits;
	public Texture2D iconRewardCoins;
	public Texture2D[] iconLevels;
	public Texture2D iconMenuUpgradeGame;
	public Texture2D iconMenuUpgradeLevel;
	public Texture2D iconMenuUpgradePlayer;
	public Texture2D iconMenuPlay;
	public Texture2D iconMenuHighscore;
	public Texture2D iconMenuOptions;
	public Texture2D iconMenuMoreGames;
	public Texture2D iconOptionsSound;
	public Texture2D iconOptionsMusic;
	public Texture2D iconScoresLocal;
	public Texture2D iconUpgradeEnergy;
	public Texture2D iconUpgradeEnergyConsumption;
	public Texture2D iconUpgradeExtraLive;
	public Texture2D iconUpgradeJumpForce;
	public Texture2D iconUpgradeRegSpeedGround;
	public Texture2D iconUpgradeRegSpeedAir;
	public Texture2D iconUpgradeEnergyPerCoin;
	public Texture2D iconUpgradeContainerEnrgy;
	public Texture2D iconUpgradeMagnetPower;
	public Texture2D iconUpgradeShieldDuration;
	public Texture2D iconUpgradeMagnetDuration;
	public Texture2D iconUpgradePowerUpDuration;
	public Texture2D iconUpgradeMoreCoins;
	public Texture2D iconUpgradeMoreLives;
	public Texture2D iconUpgradeMoreMagnets;
	public Texture2D iconUpgradeMorePowerUps;
	public Texture2D iconUpgradeMoreShields;
	public Texture2D iconUpgradeMoreJumpers;
	public Texture2D iconUpgradeMoreCloudJumpers;

	private View view;

	void Awake() {
		Instance = this;
	}

	void Start() {
		GameController game = GameController.Instance;
		// lastResult is set by GameController.EndLevel, so coming back from a level opens the end
		// view.
		ShowView(game.lastResult != null ? View.Type.End : View.Type.MainSceen);
		game.platform.MainScene(game.isFirstStart);
		game.isFirstStart = false;
	}

	void Update() {
		view.Update();
	}

	void OnGUI() {
		PlatformController platform = GameController.Instance.platform;
		// The skin is chosen on every OnGUI pass, before the view draws.
		GUI.skin = Scale.useBigFont() ? platform.mainSkinBig : platform.mainSkinSmall;
		view.Render();
	}

	public void ShowView(View.Type type) {
		if (type == View.Type.End) {
			view = new EndView();
		} else {
			view = new MainView();
		}
		// The previous view is dropped; the new one is initialised before the next Update or OnGUI
		// uses it.
		view.Init();
	}

	public Rect InfoButtonRect(Rect area) {
		// Gives the lower right part of the area: 280 by 180 gives (154, 144, 112, 36).
		return new Rect(area.width * 0.55f, area.height * 0.8f, area.width * 0.4f, area.height * 0.2f);
	}

	public void PlayClick() {
		SoundController.Instance.PlayClick();
	}

	public void PlayCoin() {
		// Always plays coin sound 0.
		SoundController.Instance.PlayCoin(0);
	}
}
