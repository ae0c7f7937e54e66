/*
 * Base for per-platform controllers, with no-op or false defaults that subclasses override. Init
 * stores the GameController and marks this object to survive scene loads, so it outlives the
 * LoadLevel calls that subclasses make. By default payments are unavailable and scores are not
 * reported.
 */
using UnityEngine;

public class  PlatformController : MonoBehaviour {
    
	/// <summary>
	/// Hidden from the inspector because Init sets it at run time.
	/// </summary>
	[HideInInspector]
	public GameController controller;
	public GUISkin mainSkinSmall;
	public GUISkin mainSkinBig;
	
	public virtual void Init(GameController controller) {
		this.controller = controller;
		DontDestroyOnLoad(this.gameObject);
	}
	
	public virtual void MainScene(bool isFirstStart) { }
	
	public virtual bool CanMakePayments() { return false; }
	public virtual void PurchaseProduct(string productId, int amount) { }
	
	public virtual bool IsOldDevice {
		get { return false; }
	}
	
    public virtual void ReportScores(Result result) { }
    
    public virtual void OnLoadLevel(string levelName) { }
    public virtual void OnShowMainMenu() { }
    
    public virtual void ShowLoading(bool show) { }
}
