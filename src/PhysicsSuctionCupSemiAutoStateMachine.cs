/*
 * Timed gripping for the semi-auto suction cup. Activate entry resets the grab timer and enables
 * grabbing. Each activate exec call speeds up the sound, jitters the visual and advances the
 * timer, switching to deactivate once the timer reaches its duration. Deactivate entry disables
 * grabbing and recentres the visual, and every deactivate exec call removes any connections until
 * the next GripperOn.
 */
using System;
using UnityEngine;


public class  PhysicsSuctionCupSemiAutoStateMachine : MonoBehaviour
{
	public static void  state_idle_entry( UnityEngine.Object buffer )
	{
	}
	public static void  state_idle_exec( UnityEngine.Object buffer )
	{
	}
	public static void  state_idle_exit( UnityEngine.Object buffer )
	{
	}
	
	public static void  state_activate_entry( UnityEngine.Object buffer )
	{
		PhysicsSuctionCupSemiAuto physicsObject = ((GameObject)buffer).GetComponent<PhysicsSuctionCupSemiAuto>();
		physicsObject.m_grabber.m_timerGrabbingAllowed = 0;
		physicsObject.m_grabber.setGrabbingEnabled( true );
	}
	public static void  state_activate_exec( UnityEngine.Object buffer )
	{
		PhysicsSuctionCupSemiAuto physicsObject = ((GameObject)buffer).GetComponent<PhysicsSuctionCupSemiAuto>();
		
		
		AudioSuctionSystem audioSuctionSystem = physicsObject.GetComponent<AudioSuctionSystem>();
		// There is no null check here, unlike the manual cup, so this cup needs an
		// AudioSuctionSystem component.
		audioSuctionSystem.speedUpMotor();
		
		float randomRange = 0.05f;
		float randomValueX = UnityEngine.Random.Range(-randomRange, randomRange);
		float randomValueY = UnityEngine.Random.Range(-randomRange, randomRange);
		Vector3 randomPosition = new Vector3(randomValueX, randomValueY, 0.0f);
		
		physicsObject.transform.FindChild("Visual").transform.localPosition = randomPosition;
		
		
		{
			// Example with a duration of 24: calls 1 through 24 raise the timer from 0 to 24. The
			// 25th call sees 24 < 24 fail and switches to deactivate.
			if( physicsObject.m_grabber.m_timerGrabbingAllowed < physicsObject.m_grabber.m_durationGrabbingAllowed )
			{
				physicsObject.m_grabber.m_timerGrabbingAllowed ++;
			}
			else
			{ 
				physicsObject.m_stateMachine.changeState( physicsObject.m_stateDeactivate, buffer );
				// Returning right after the state change keeps this call from doing anything more.
				return;
			}	
		}
	}
	public static void  state_activate_exit( UnityEngine.Object buffer )
	{
	}

	public static void  state_deactivate_entry( UnityEngine.Object buffer )
	{
		PhysicsSuctionCupSemiAuto physicsObject = ((GameObject)buffer).GetComponent<PhysicsSuctionCupSemiAuto>();
		physicsObject.m_grabber.setGrabbingEnabled( false );
		physicsObject.transform.FindChild("Visual").transform.localPosition = Vector3.zero;
	}


	public static void  state_deactivate_exec( UnityEngine.Object buffer )
	{
		PhysicsSuctionCupSemiAuto physicsObject = ((GameObject)buffer).GetComponent<PhysicsSuctionCupSemiAuto>();
		
		// This runs on every deactivate exec call, not only once, so any connection present is
		// cleared again each time while deactivated.
		physicsObject.m_grabber.removeAllGrabberConnection();
	}

	public static void  state_deactivate_exit( UnityEngine.Object buffer )
	{
	}	
}
