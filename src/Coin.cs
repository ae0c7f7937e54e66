/*
 * Plain data holder for a collectable coin's sound index and value.
 */
using UnityEngine;

public class Coin : MonoBehaviour {
    public int sound = 0;
    public int amount = 1;
}
