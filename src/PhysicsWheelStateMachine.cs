/*
 * Holds the static state handlers for PhysicsWheel. Activate entry wakes the body and puts a
 * velocity drive on the X rotation of the child "wheel" ConfigurableJoint, spinning one way or the
 * other depending on the operation ID. It also speeds up the motor sound at random. Activate exec
 * moves on to deactivate straight away, and each deactivate exec call removes the drive and zeroes
 * the target velocity.
 */
using UnityEngine;
using System;

public class PhysicsWheelStateMachine : MonoBehaviour
{
	public static void state_idle_entry(UnityEngine.Object buffer)
	{
	}
	
	public static void state_idle_exec(UnityEngine.Object buffer)
	{
	}
	
	public static void state_idle_exit(UnityEngine.Object buffer)
	{
	}
	
	public static void state_activate_entry(UnityEngine.Object buffer)
	{
		PhysicsWheel physicsWheel = (buffer as GameObject).GetComponent <PhysicsWheel> ();

		// A sleeping rigidbody ignores a new joint drive, so the body is woken first.
		physicsWheel.GetComponent<Rigidbody> ().WakeUp ();

		ConfigurableJoint joint = physicsWheel.GetComponent<Transform>().FindChild("wheel").GetComponent <ConfigurableJoint> ();
		JointDrive jointDrivPowerX = new JointDrive();
		// In velocity mode the drive chases targetAngularVelocity, and maximumForce caps the
		// torque it may use at 2000.
		jointDrivPowerX.mode = JointDriveMode.Velocity;
		jointDrivPowerX.positionSpring = 1000;
		jointDrivPowerX.positionDamper = 200;
		jointDrivPowerX.maximumForce = 2000;
		joint.angularXDrive = jointDrivPowerX;

		// ID 0 spins toward positive X and ID 1 toward negative X. Any other ID installs the drive
		// but leaves the joint's previous target velocity in place.
		if (physicsWheel.m_operationID == 0)
		{
			joint.targetAngularVelocity = new Vector3 (physicsWheel.m_targetRotationSpeed, 0, 0);
		}
		else if (physicsWheel.m_operationID == 1)
		{
			joint.targetAngularVelocity = new Vector3 (-physicsWheel.m_targetRotationSpeed, 0, 0);
		}

		AudioMotorSystem audioMotorSystem = physicsWheel.GetComponent<AudioMotorSystem> ();

		// The integer Random.Range returns 0 or 1 here, so the motor sound speeds up on about half
		// of activations.
		int speedup = UnityEngine.Random.Range(0,2);
		if (speedup == 0)
		{
			audioMotorSystem.speedUpMotor ();
		}
	}
	
	public static void state_activate_exec(UnityEngine.Object buffer)
	{
		// Only the state machine fields are needed here, so the base PhysicsObject component is
		// enough.
		PhysicsObject physicsObject = (buffer as GameObject).GetComponent <PhysicsObject> ();
		physicsObject.m_stateMachine.changeState (physicsObject.m_stateDeactivate, buffer);
	}
	
	public static void state_activate_exit(UnityEngine.Object buffer)
	{
	}
	
	public static void state_deactivate_entry(UnityEngine.Object buffer)
	{
	}
	
	public static void state_deactivate_exec(UnityEngine.Object buffer)
	{
		PhysicsWheel physicsWheel = (buffer as GameObject).GetComponent <PhysicsWheel> ();

		// This is the same child "wheel" joint that activate entry drove; mode None removes its
		// power.
		ConfigurableJoint joint = physicsWheel.transform.FindChild("wheel").GetComponent <ConfigurableJoint> ();		
		JointDrive jointDrivePowerX = new JointDrive();
		jointDrivePowerX.mode = JointDriveMode.None;
		joint.angularXDrive = jointDrivePowerX;

		joint.targetAngularVelocity = Vector3.zero;
	}
	
	public static void state_deactivate_exit(UnityEngine.Object buffer)
	{
	}
}
