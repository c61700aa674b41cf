/*
 * Callbacks for the manual suction cup. Activate entry clears existing grips and enables grabbing.
 * Each activate exec call jitters the Visual child and speeds up the suction sound. Deactivate
 * entry clears grips, disables grabbing and recentres the visual.
 */
using System;
using UnityEngine;


public class  PhysicsSuctionCupManualStateMachine : MonoBehaviour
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
		PhysicsSuctionCupManual physicsObject = ((GameObject)buffer).GetComponent<PhysicsSuctionCupManual>();
		
		physicsObject.m_grabber.m_timerGrabbingAllowed = 0;
		// Old connections are removed before grabbing is enabled, so the cup starts the grip with
		// none.
		physicsObject.m_grabber.removeAllGrabberConnection();
		physicsObject.m_grabber.setGrabbingEnabled( true );
	}
	public static void  state_activate_exec( UnityEngine.Object buffer )
	{
		PhysicsSuctionCupManual physicsObject = ((GameObject)buffer).GetComponent<PhysicsSuctionCupManual>();
		
		float randomRange = 0.05f;
		// Each axis gets a float in [-0.05, 0.05], giving a small shake of the visual in X and Y
		// while Z stays 0.
		float randomValueX = UnityEngine.Random.Range(-randomRange, randomRange);
		float randomValueY = UnityEngine.Random.Range(-randomRange, randomRange);
		Vector3 randomPosition = new Vector3(randomValueX, randomValueY, 0.0f);
		
		physicsObject.transform.FindChild("Visual").transform.localPosition = randomPosition;
		
		
		AudioSuctionSystem audioSuctionSystem = physicsObject.GetComponent<AudioSuctionSystem>();
		// The audio component is optional here; without it the shake still happens.
		if( audioSuctionSystem != null ) audioSuctionSystem.speedUpMotor();
	}
	public static void  state_activate_exit( UnityEngine.Object buffer )
	{
	}
	
	

	public static void  state_deactivate_entry( UnityEngine.Object buffer )
	{
		PhysicsSuctionCupManual physicsObject = ((GameObject)buffer).GetComponent<PhysicsSuctionCupManual>();
		
		physicsObject.m_grabber.m_timerGrabbingAllowed = 0;
		physicsObject.m_grabber.removeAllGrabberConnection();
		physicsObject.m_grabber.setGrabbingEnabled( false );
		
		// This recentres the visual so it does not stay at the last jitter offset.
		physicsObject.transform.FindChild("Visual").transform.localPosition = Vector3.zero;
		
	}
	public static void  state_deactivate_exec( UnityEngine.Object buffer )
	{
	}
	public static void  state_deactivate_exit( UnityEngine.Object buffer )
	{
	}	
}
