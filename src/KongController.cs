/*
 * Web platform controller that asks the page's kongregate JavaScript support to load its API and
 * then loads the "main" scene. The page calls back with user info, which sets the player name.
 * Scores are sent as page stats through ExternalEval.
 */
using UnityEngine;

public class KongController : PlatformController
{
	public KongUser user;
	
	public override void Init(GameController controller)
	{
		base.Init(controller);
		// The typeof guard lets this run harmlessly on a page without the support script. The call
		// passes a GameObject name and method name, so the page can message OnKongregateAPILoaded
		// on an object named KongController.
		Application.ExternalEval(
			"if(typeof(kongregateUnitySupport) != 'undefined'){ " +
				"kongregateUnitySupport.initAPI('KongController', 'OnKongregateAPILoaded');" +
			"}"
		);
		Application.LoadLevel("main");
	}
	
	public void OnKongregateAPILoaded(string userInfoString) {
		user = new KongUser(userInfoString);
        GameController.Instance.playerName = user.name;
	}
	
	public override void ReportScores(Result result) {
        // Builds one stat per level. For example, level 3 with 1200 points submits "Points3" with
        // 1200, and distance follows as "Distance3".
        string t = string.Format("if (kongregate != null) kongregate.stats.submit(\"{0}\", {1});",
            "Points" + result.levelNumber, result.points);
        Application.ExternalEval(t);
        t = string.Format("if (kongregate != null) kongregate.stats.submit(\"{0}\", {1});",
            "Distance" + result.levelNumber, result.distance);
        Application.ExternalEval(t);
	}
    
    public override void PurchaseProduct(string productId, int amount) {
    }
}

/// <summary>
/// User data parsed from a pipe-separated string in id, name, token order.
/// </summary>
public class KongUser {

	public string id;
	public string name;
	public string gameAuthToken;
	
	public KongUser( string userInfo ) {
		// Expects at least three parts; fewer make the indexing throw IndexOutOfRangeException.
		string[] values = userInfo.Split('|');
		id = values[0];
		name = values[1];
		gameAuthToken = values[2];
	}
}
