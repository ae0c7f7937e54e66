/*
 * Quest placeholder with no text and no progress. IsDone is always false, so it never completes.
 */
using UnityEngine;

public class EmptyQuest : Quest {
	public override string Description {
		get {
			return string.Empty;
		}
	}

	public override string Progress () {
		return string.Empty;
	}

	public override void Reset () {
	}

	public override bool IsDone {
		get {
			return false;
		}
	}

	public override void SetDone () {
	}
}
