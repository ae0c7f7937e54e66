/*
 * Moves a platform round a loop of waypoint Transforms and declares the decor and rigidbody hooks
 * that subclasses fill in. Init must run before AddMovingPoint, because Init replaces the list
 * with a new empty one. Update then steps toward the current waypoint each frame.
 */
using UnityEngine;
using System.Collections.Generic;

public abstract class BaseGround : MonoBehaviour {
    private Vector3 currentTarget;
    private int targetIndex;
    public List<Transform> movingPoints;
    
   
     public abstract void SetDecor() ;
     public abstract void CheckRigidbody();
	
    public virtual void Init () {
        targetIndex = 0;
        movingPoints = new List<Transform>();
    }
	
	public virtual void Update () {
		if (movingPoints == null) return;
        if (movingPoints.Count == 0) return;
		// The position is read from the Transform every frame, so a waypoint that moves is still
		// followed.
		currentTarget = movingPoints[targetIndex].position;
		float dist = Vector3.Distance(transform.position, currentTarget);
		// Moves 0.003 units per Update call until within 0.1 units, then advances. After the last
		// point the index wraps to 0, so 3 points visit 0, 1, 2, 0.
		if (dist > 0.1f){
			transform.position = Vector3.MoveTowards(transform.position, currentTarget, 0.003f);			
        }else{
			targetIndex++;
			if (targetIndex > (movingPoints.Count-1)) targetIndex = 0;
			currentTarget =  movingPoints[targetIndex].position;
		}
	}
    
    public void AddMovingPoint(Transform t) {
        movingPoints.Add(t);
    }
}
