/*
 * Sets up a boot piece. Its Init only replaces the caller's connection directions and leaves
 * everything else to PhysicsObject.Init, without re-entering the state machine.
 */
using UnityEngine;

public class PhysicsKnightBoot : PhysicsObject
{

    public override void Init(int primaryType, int secondaryType, int direction, Vector3 relativeForce, int primaryConnectionDirection = 0, int secondaryConnectionDirection = 0)
    {
        primaryConnectionDirection = 15;
        secondaryConnectionDirection = 0;

        // call parent
        base.Init(primaryType, secondaryType, direction, relativeForce, primaryConnectionDirection, secondaryConnectionDirection);
    }
}
