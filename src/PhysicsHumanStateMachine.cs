// Statemachine

using UnityEngine;
using UnityEngine.UI;
using Random = UnityEngine.Random;

public class PhysicsHumanStateMachine
{
	// ********************************	
	// *** idle state ***
	// ********************************	
	public static void state_idle_entry(Object buffer)
	{
		PhysicsHuman physicsHuman = ((GameObject)buffer).GetComponent<PhysicsHuman>();
		physicsHuman.m_animator.Play("Help");

        // This is 120 ticks at the assumed 60 frames per second; the idle cycle counts down from
        // here.
        physicsHuman.m_transitionDuration = /*FPS*/60 * 2;
        physicsHuman.m_transitionTimer = physicsHuman.m_transitionDuration;
    }

    public static void state_idle_exec(Object buffer)
	{
        PhysicsHuman physicsHuman = ((GameObject)buffer).GetComponent<PhysicsHuman>();

        // Outside the run-simulation state the icon is kept hidden and the timer does not advance.
        if (GameEngine.m_stateMachine.m_currentState != GameEngine.m_stateRunSimulation)
        {
            physicsHuman.hideHelpIcon();
        }
        else
        {
            // Counting down from 120, the icon appears after 20 ticks (timer 100) with the first
            // sprite and hides at 20. Once the timer reaches -1 it is reset to 120, so the icon
            // shows for 80 of every 121 ticks.
            physicsHuman.m_transitionTimer--;
            if (physicsHuman.m_transitionTimer == 100)
            {
                physicsHuman.showHelpIcon();
                physicsHuman.m_helpCanvas.GetComponentInChildren<Image>().sprite = physicsHuman.m_sprite_help_0;
            }

            if (physicsHuman.m_transitionTimer == 20)
            {
                physicsHuman.hideHelpIcon();
            }

            // Resetting the canvas rotation on each tick keeps the icon upright however the body
            // turns.
            physicsHuman.m_helpCanvas.transform.rotation = Quaternion.identity;
        }

        if (physicsHuman.m_transitionTimer < 0)
            physicsHuman.m_transitionTimer = physicsHuman.m_transitionDuration;
    }	
	public static void state_idle_exit(Object buffer)
	{
	}
	
	// ********************************	
	// *** activate state ***
	// ********************************
	public static void state_activate_entry(Object buffer)
	{
	}	
	public static void state_activate_exec(Object buffer)
	{}
	public static void state_activate_exit(Object buffer)
	{
	}	
	
	// ********************************	
	// *** deactivate state ***
	// ********************************	
	public static void state_deactivate_entry(Object buffer)
	{
	}	
	public static void state_deactivate_exec(Object buffer)
	{
	}	
	public static void state_deactivate_exit(Object buffer)
	{
	}
}
