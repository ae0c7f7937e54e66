using UnityEngine;

/// <summary>
/// MonoBehaviour with no fields or methods, so attaching it adds no behaviour.
/// </summary>
public class Vorlage : MonoBehaviour {
}
