// Statemachine

using UnityEngine;

public class PhysicsMineBulletStateMachine : MonoBehaviour
{
    // ********************************	
    // *** idle state ***
    // ********************************	
    public static void state_idle_entry(Object buffer)
    {
    }
    public static void state_idle_exec(Object buffer)
    {
    }
    public static void state_idle_exit(Object buffer)
    {
    }

    // ********************************	
    // *** activate state ***
    // ********************************
    public static void state_activate_entry(Object buffer)
    {
        PhysicsMineBullet physicsMineBullet = ((GameObject)buffer).GetComponent<PhysicsMineBullet>();
    }
    public static void state_activate_exec(Object buffer)
    {
        // The activate state lasts a single exec tick: the bullet moves to idle on its first
        // Update after Init.
        PhysicsMineBullet physicsMineBullet = ((GameObject)buffer).GetComponent<PhysicsMineBullet>();
        physicsMineBullet.m_stateMachine.changeState(physicsMineBullet.m_stateIdle, buffer);
    }
    public static void state_activate_exit(Object buffer)
    {
        // Leaving activate removes the bullet's constant force, whatever state it goes to next.
        PhysicsMineBullet physicsMineBullet = ((GameObject)buffer).GetComponent<PhysicsMineBullet>();
        physicsMineBullet.removeConstantForce();
    }

    // ********************************	
    // *** deactivate state ***
    // ********************************	
    public static void state_deactivate_entry(Object buffer)
    {
        PhysicsMineBullet physicsMineBullet = ((GameObject)buffer).GetComponent<PhysicsMineBullet>();
    }
    /// <summary>
    /// Deactivate has no behaviour; a bullet sent here by deactivateBullet stays until
    /// activateBullet sends it to explode.
    /// </summary>
    public static void state_deactivate_exec(Object buffer)
    {
    }
    public static void state_deactivate_exit(Object buffer)
    {
    }
    // ********************************	
    // *** explode state ***
    // ********************************	
    public static void state_explode_entry(Object buffer)
    {
        // The explosion happens once, on entry; the remote's activateBullet does not send a bullet
        // already in this state back into it.
        PhysicsMineBullet bullet = ((GameObject)buffer).GetComponent<PhysicsMineBullet>();
        bullet.activateTriggerCollider();
    }
    /// <summary>
    /// Explode exec and exit do nothing, since the object is destroyed 0.7 seconds after entry.
    /// </summary>
    public static void state_explode_exec(Object buffer)
    {
    }
    public static void state_explode_exit(Object buffer)
    {
    }
}
