/*
 * Converts layout sizes designed for a 480 by 320 screen into pixels for the current screen, and
 * detects resolution changes.
 */
using UnityEngine;

public class Scale {
    /// <summary>
    /// Cached when the class is first used and updated by HasChangedResolution.
    /// </summary>
    private static int lastHeight = Screen.height;
    private static int lastWidth = Screen.width;

    public static bool HasChangedResolution {
        get {
            // Reading this property updates the cache, so it reports each resolution change to
            // only the first reader.
            if (lastHeight != Screen.height ||
                lastWidth != Screen.width) {
                lastHeight = Screen.height;
                lastWidth = Screen.width;
                return true;
            }
            return false;
        }
    }

    public static int W(int original) {
        // On a 960-pixel-wide screen, W(112) returns 224.
        return Mathf.RoundToInt(original * (Screen.width / 480f));
    }

    public static int H(int original) {
        return Mathf.RoundToInt(original * (Screen.height / 320f));
    }

    public static bool useBigFont() {
        return Screen.width >= 960;
    }
}
