/// <summary>
/// Global mutable settings: the target store platform (iOS by default), an app identifier and a
/// back-layer multiplier.
/// </summary>
public static class Settings {
	public enum Platformtype {
		IOS,
		GooglePlay,
		AmazonTablet,
		Kongregate
	}

	public static Platformtype platform = Platformtype.IOS;
	public static string appId = "com.garnetor.game";
	public static float backLayerMultiplier = 1.5f;
}
