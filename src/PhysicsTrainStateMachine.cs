/*
 * Holds the static state handlers for PhysicsTrain. Each handler gets the train's GameObject as
 * its buffer and looks up the PhysicsTrain component on it. Idle moves to activate on its first
 * exec, and activate entry applies the same torque to all six wheels. Deactivate entry zeroes that
 * torque and sets a random countdown. Deactivate exec lowers the countdown by one per call and
 * returns to activate when it reaches zero.
 */
using UnityEngine;
using System;

public class PhysicsTrainStateMachine
{
	public static void state_idle_entry(UnityEngine.Object buffer)
	{
	}
	
	public static void state_idle_exec(UnityEngine.Object buffer)
	{
		// The buffer must be a GameObject that carries PhysicsTrain; otherwise the as-cast yields
		// null and this line throws.
		PhysicsTrain physicsTrain = (buffer as GameObject).GetComponent <PhysicsTrain> ();
		physicsTrain.m_stateMachine.changeState (physicsTrain.m_stateActivate, buffer);
	}
	
	public static void state_idle_exit(UnityEngine.Object buffer)
	{
	}
	
	public static void state_activate_entry(UnityEngine.Object buffer)
	{
		PhysicsTrain physicsTrain = (buffer as GameObject).GetComponent <PhysicsTrain> ();

		physicsTrain.m_transitionTimer = 180;

		float torque = 5000;
		// ConstantForce.torque is given in world space, so every wheel is pushed about the world Z
		// axis with a magnitude of 5000.
		Vector3 vecTorque = torque * Vector3.forward;

		// The component is enabled on each entry, so torque applies even if the ConstantForce
		// started disabled in the scene.
		physicsTrain.m_transformMotor1.GetComponent<ConstantForce> ().enabled = true;
		physicsTrain.m_transformMotor1.GetComponent<ConstantForce> ().torque = vecTorque;

		physicsTrain.m_transformMotor2.GetComponent<ConstantForce> ().enabled = true;
		physicsTrain.m_transformMotor2.GetComponent<ConstantForce> ().torque = vecTorque;

		physicsTrain.m_transformMotor3.GetComponent<ConstantForce> ().enabled = true;
		physicsTrain.m_transformMotor3.GetComponent<ConstantForce> ().torque = vecTorque;

		physicsTrain.m_transformMotor4.GetComponent<ConstantForce> ().enabled = true;
		physicsTrain.m_transformMotor4.GetComponent<ConstantForce> ().torque = vecTorque;

		physicsTrain.m_transformMotor5.GetComponent<ConstantForce> ().enabled = true;
		physicsTrain.m_transformMotor5.GetComponent<ConstantForce> ().torque = vecTorque;

		physicsTrain.m_transformMotor6.GetComponent<ConstantForce> ().enabled = true;
		physicsTrain.m_transformMotor6.GetComponent<ConstantForce> ().torque = vecTorque;
	}
	
	public static void state_activate_exec(UnityEngine.Object buffer)
	{
	}

	public static void state_activate_exit(UnityEngine.Object buffer)
	{
	}
	
	public static void state_deactivate_entry(UnityEngine.Object buffer)
	{
		PhysicsTrain physicsTrain = (buffer as GameObject).GetComponent <PhysicsTrain> ();

		// Only the torque is cleared and the components stay enabled; activate entry re-enables
		// them and sets the torque again.
		physicsTrain.m_transformMotor1.GetComponent<ConstantForce> ().torque = Vector3.zero;
		physicsTrain.m_transformMotor2.GetComponent<ConstantForce> ().torque = Vector3.zero;
		physicsTrain.m_transformMotor3.GetComponent<ConstantForce> ().torque = Vector3.zero;

		physicsTrain.m_transformMotor4.GetComponent<ConstantForce> ().torque = Vector3.zero;
		physicsTrain.m_transformMotor5.GetComponent<ConstantForce> ().torque = Vector3.zero;
		physicsTrain.m_transformMotor6.GetComponent<ConstantForce> ().torque = Vector3.zero;
		
		// The integer Random.Range excludes its upper bound, so the countdown lasts between 60 and
		// 239 exec calls.
		physicsTrain.m_transitionTimer = UnityEngine.Random.Range (60, 240);
	}
	
	public static void state_deactivate_exec(UnityEngine.Object buffer)
	{
		PhysicsTrain physicsTrain = (buffer as GameObject).GetComponent <PhysicsTrain> ();

		// A timer at zero or below is ignored. For example, a timer of 1 drops to 0 and switches
		// to activate in that same call, and later calls do nothing until deactivate entry sets
		// the timer again.
		if (physicsTrain.m_transitionTimer > 0) {
			physicsTrain.m_transitionTimer --;
			
			if (physicsTrain.m_transitionTimer <= 0) 
			{
				physicsTrain.m_stateMachine.changeState (physicsTrain.m_stateActivate, buffer);
			}
		}
	}
	
	public static void state_deactivate_exit(UnityEngine.Object buffer)
	{

	}
}
