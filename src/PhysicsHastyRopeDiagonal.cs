/*
 * Fires the hasty rope turned -45 degrees about z from the Visual child's up axis and draws it in
 * red; everything else comes from PhysicsHastyRope's Init.
 */
using UnityEngine;

public class PhysicsHastyRopeDiagonal : PhysicsHastyRope
{

    public override void Init(int primaryType, int secondaryType, int direction, Vector3 relativeForce, int primaryConnectionDirection = 0, int secondaryConnectionDirection = 0)
	{
		primaryConnectionDirection = 14;
		
		secondaryConnectionDirection = 1;
		base.Init(primaryType, secondaryType, direction, relativeForce, primaryConnectionDirection, secondaryConnectionDirection);
	    
		setShotFireOrientationOffset (Quaternion.Euler(0, 0, -45.0f));
		setRopeColor(new Color(1.0f, 0, 0, 1.0f));
	
	}
	
}
