/*
 * Builds a new list of hints on every call, each pairing localized text from Loca.Text with an
 * icon from the GuiController singleton. GuiController.Instance must exist before this runs, and
 * the texts are fixed in whatever language is active at call time. Ids come from the order of the
 * Add calls.
 */
using UnityEngine;
using System.Collections.Generic;
public static class HintsData {

    public static List<Hint> Create(){
		List<Hint> container = new List<Hint>();
		// count starts at 1 and is post-incremented, so ids run 1 to 20 while the text keys run
		// hint0 to hint19. For example, the entry with key "hint5" gets id 6.
		int count = 1;
		// Several entries use iconEmpty instead of a topic icon. Because ids follow the order of
		// the Add calls, inserting a hint in the middle renumbers every hint after it.
		container.Add(new Hint(){id = count++, text = Loca.Text("hint0"), pic = GuiController.Instance.iconEmpty});
		container.Add(new Hint(){id = count++, text = Loca.Text("hint1"), pic = GuiController.Instance.iconUpgradeEnergy});
		container.Add(new Hint(){id = count++, text = Loca.Text("hint2"), pic = GuiController.Instance.iconEmpty});
		container.Add(new Hint(){id = count++, text = Loca.Text("hint3"), pic = GuiController.Instance.iconUpgradeMoreShields});
		container.Add(new Hint(){id = count++, text = Loca.Text("hint4"), pic = GuiController.Instance.iconUpgradeEnergy});
		container.Add(new Hint(){id = count++, text = Loca.Text("hint5"), pic = GuiController.Instance.iconMenuUpgradePlayer});
		container.Add(new Hint(){id = count++, text = Loca.Text("hint6"), pic = GuiController.Instance.iconUpgradeMoreJumpers});
		container.Add(new Hint(){id = count++, text = Loca.Text("hint7"), pic = GuiController.Instance.iconEmpty});
		container.Add(new Hint(){id = count++, text = Loca.Text("hint8"), pic = GuiController.Instance.iconUpgradeMoreCloudJumpers});
		container.Add(new Hint(){id = count++, text = Loca.Text("hint9"), pic = GuiController.Instance.iconStar});
		container.Add(new Hint(){id = count++, text = Loca.Text("hint10"), pic = GuiController.Instance.iconMenuUpgradePlayer});
		container.Add(new Hint(){id = count++, text = Loca.Text("hint11"), pic = GuiController.Instance.iconUpgradeMoreShields});
		container.Add(new Hint(){id = count++, text = Loca.Text("hint12"), pic = GuiController.Instance.iconRewardCoins});
		container.Add(new Hint(){id = count++, text = Loca.Text("hint13"), pic = GuiController.Instance.iconUpgradeMoreCoins});
		container.Add(new Hint(){id = count++, text = Loca.Text("hint14"), pic = GuiController.Instance.iconMenuUpgradeGame});
		container.Add(new Hint(){id = count++, text = Loca.Text("hint15"), pic = GuiController.Instance.iconUpgradeMorePowerUps});
		container.Add(new Hint(){id = count++, text = Loca.Text("hint16"), pic = GuiController.Instance.iconUpgradeMoreMagnets});
		container.Add(new Hint(){id = count++, text = Loca.Text("hint17"), pic = GuiController.Instance.iconEmpty});
		container.Add(new Hint(){id = count++, text = Loca.Text("hint18"), pic = GuiController.Instance.iconEmpty});
		container.Add(new Hint(){id = count++, text = Loca.Text("hint19"), pic = GuiController.Instance.iconGarneTor});
        // Nothing is cached, so each caller gets a separate list built from the current
        // localization and icons.
        return container;
    }
}
