/*
 * Base for quest rewards: Give applies the reward, and Description and Icon show it.
 */
using UnityEngine;


public abstract class Reward {

    public abstract void Give();

    public abstract string Description { get;}
    public abstract Texture2D Icon { get; }
}
