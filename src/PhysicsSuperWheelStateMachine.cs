/*
 * Drive callbacks for the wheel. Activate entry wakes the body, puts a velocity drive on the X
 * axis of the "wheel" child's ConfigurableJoint, and sets the target angular velocity to plus or
 * minus m_targetRotationSpeed for right or left. The first activate exec call switches to
 * deactivate. Each deactivate exec call removes the drive and zeroes the target, so the drive
 * stays set only until then.
 */
using System;
using UnityEngine;


public class  PhysicsSuperWheelStateMachine : MonoBehaviour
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
		PhysicsSuperWheel physicsObject = ((GameObject)buffer).GetComponent<PhysicsSuperWheel>();
		
		
		Rigidbody rigidbody = physicsObject.GetComponent<Rigidbody>();
		// Waking the body makes a sleeping rigidbody respond to the new drive.
		rigidbody.WakeUp();
		
		Transform subPhysicsChannel = physicsObject.transform.FindChild( "wheel" );
		
		ConfigurableJoint joint = subPhysicsChannel.GetComponent<ConfigurableJoint>();
		JointDrive jointXDrive = new JointDrive();
		
		jointXDrive.mode = JointDriveMode.Velocity;
		jointXDrive.positionSpring = 1000.0f;
		jointXDrive.positionDamper = 200.0f;
		// maximumForce caps the drive at 10000.
		jointXDrive.maximumForce = 10000.0f;
		joint.angularXDrive = jointXDrive;
		
		// Example: TriggerRotateRight with speed 50 targets (50,0,0), and TriggerRotateLeft
		// targets (-50,0,0). Any other ID leaves the previous target unchanged.
		if( physicsObject.m_operationID == SuperWheel_ID.TriggerRotateRight )
		{
			joint.targetAngularVelocity = new Vector3(physicsObject.m_targetRotationSpeed ,0.0f,0.0f);
		}
		else if( physicsObject.m_operationID == SuperWheel_ID.TriggerRotateLeft )
		{
			joint.targetAngularVelocity = new Vector3(-physicsObject.m_targetRotationSpeed , 0.0f,0.0f);
		}
		
		AudioMotorSystem audioMotorSystem = physicsObject.GetComponent<AudioMotorSystem>();
		
		// The int overload of Random.Range excludes its upper bound, so this yields 0 or 1 and
		// speeds up the motor sound on about half of activations. There is no null check on the
		// audio component.
		int randomStart = UnityEngine.Random.Range ( 0, 2 );
		if( randomStart == 0 ) audioMotorSystem.speedUpMotor();
		
	}
	public static void  state_activate_exec( UnityEngine.Object buffer )
	{
		PhysicsObject physicsObject = ((GameObject)buffer).GetComponent<PhysicsObject>();
		physicsObject.m_stateMachine.changeState( physicsObject.m_stateDeactivate, buffer );
		
	}
	public static void  state_activate_exit( UnityEngine.Object buffer )
	{
	}
	


	public static void  state_deactivate_entry( UnityEngine.Object buffer )
	{
	}
	public static void  state_deactivate_exec( UnityEngine.Object buffer )
	{
		PhysicsSuperWheel physicsObject = ((GameObject)buffer).GetComponent<PhysicsSuperWheel>();
		
		Transform subPhysicsChannel = physicsObject.transform.FindChild( "wheel" );
		
		ConfigurableJoint joint = subPhysicsChannel.GetComponent<ConfigurableJoint>();
		JointDrive jointXDrive = new JointDrive();
		
		// A fresh JointDrive with mode None switches the X drive off entirely.
		jointXDrive.mode = JointDriveMode.None;
		joint.angularXDrive = jointXDrive;
		
		joint.targetAngularVelocity = Vector3.zero;
		
	}
	public static void  state_deactivate_exit( UnityEngine.Object buffer )
	{
	}	
	
}
