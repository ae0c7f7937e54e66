/*
 * Enemy of a LevelObject type that loops an idle animation and layers a blink over it at random
 * intervals. Each animation step is skipped when the Animation or clip is missing.
 */
using UnityEngine;

public class Mob : MonoBehaviour {
	public LevelObject type = LevelObject.MobAir;
	
	private float blinkTime = 0;
	public Animation meshAnimation;
	
	public void Start () {
		InitBlink();
		InitIdle();
	}
	
	void InitIdle(){
		if (meshAnimation == null) return;
		if (meshAnimation["idle"] == null) return;
		meshAnimation.Play("idle");
	}
	
	void InitBlink(){
		if (meshAnimation == null) return;
		if (meshAnimation["blink"] == null) return;
		AnimationState state = meshAnimation["blink"];
		// Layer 10 with Blend mode lets the blink play over idle instead of stopping it.
		state.layer = 10;
		state.blendMode = AnimationBlendMode.Blend;
		// The first blink comes one second after Start, and later blinks come 1 to 3 seconds
		// apart.
		blinkTime = Time.timeSinceLevelLoad + 1;
	}
	
	public void Update () {
		Blink();
	}
	
	void Blink(){
		if (meshAnimation == null) return;
		if (meshAnimation["blink"] == null) return;
		if (blinkTime <= Time.timeSinceLevelLoad){
			meshAnimation.Play("blink");
			blinkTime = Time.timeSinceLevelLoad + Random.Range(1f, 3f);
		}
	}
	
	public void Hide() {
		// Moves the mob 100 units down instead of deactivating it.
		transform.position = transform.position - new Vector3(0, 100, 0);
	}
}
