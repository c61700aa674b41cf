/*
 * Sets up an armor piece. Init replaces the caller's connection directions, runs the base setup,
 * then puts the state machine back into idle and runs its entry with whatever handlers the base
 * left in place.
 */
using UnityEngine;

public class PhysicsKnightArmor : PhysicsObject
{

    public override void Init(int primaryType, int secondaryType, int direction, Vector3 relativeForce, int primaryConnectionDirection = 0, int secondaryConnectionDirection = 0)
    {
        primaryConnectionDirection = 15;
        secondaryConnectionDirection = 0;

        // call parent
        base.Init(primaryType, secondaryType, direction, relativeForce, primaryConnectionDirection, secondaryConnectionDirection);

        // init statemachine
        m_stateMachine.m_prevState = null;
        m_stateMachine.m_currentState = m_stateIdle;
        m_stateMachine.entry(this.gameObject);
    }
}
