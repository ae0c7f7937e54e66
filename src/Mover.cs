/*
 * Inspector-assigned array of Transforms, with no behaviour of its own.
 */
using UnityEngine;

public class Mover : MonoBehaviour {
	public Transform[] points;
}
