// Statemachine

using UnityEngine;

public class PhysicsHingeManualStateMachine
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
        // Each entry rotates the joint's target by 2 degrees about X on top of what it already
        // holds, so repeated triggers add up. Operation 0 turns by -2 and operation 1 by +2. Any
        // other ID leaves the target alone but still wakes the body and speeds up the motor audio.
        PhysicsHingeManual physicsHingeManual = ((GameObject)buffer).GetComponent<PhysicsHingeManual>();

        ConfigurableJoint configurableJoint = physicsHingeManual.transform.FindChild("hinge").GetComponent<ConfigurableJoint>();
        if (physicsHingeManual.m_operationID == 0)
        {
            physicsHingeManual.m_targetRotation = -2.0f;
            configurableJoint.targetRotation = configurableJoint.targetRotation * Quaternion.Euler(physicsHingeManual.m_targetRotation, 0, 0);

            Vector3 targetAngles = configurableJoint.targetRotation.eulerAngles;
            float lowAngularXLimit = configurableJoint.lowAngularXLimit.limit;
            if (lowAngularXLimit < 0)
                lowAngularXLimit += 360.0f;
            // eulerAngles reports a pure X rotation past 90 degrees with y and z at 180, so this
            // test catches the target swinging over and snaps it to the low limit. A negative
            // limit is first moved into 0..360, so -45 becomes 315.
            if (targetAngles.y > 0.01f && targetAngles.z > 0.01f)
            {
                configurableJoint.targetRotation = Quaternion.Euler(lowAngularXLimit, 0, 0);
            }
        }
        else if (physicsHingeManual.m_operationID == 1)
        {
            physicsHingeManual.m_targetRotation = 2.0f;
            configurableJoint.targetRotation = configurableJoint.targetRotation * Quaternion.Euler(physicsHingeManual.m_targetRotation, 0, 0);

            Vector3 targetAngles = configurableJoint.targetRotation.eulerAngles;
            float highAngularXLimit = configurableJoint.highAngularXLimit.limit;
            if (highAngularXLimit < 0)
                highAngularXLimit += 360.0f;
            // Same check as the low side, clamping to the high limit, which is shifted into 0..360
            // the same way when it is negative.
            if (targetAngles.y > 0.01f && targetAngles.z > 0.01f)
            {
                configurableJoint.targetRotation = Quaternion.Euler(highAngularXLimit, 0, 0);
            }
        }
        
        // Waking the rigidbody makes a sleeping body respond to the changed target.
        physicsHingeManual.GetComponent<Rigidbody>().WakeUp();

        // activate audio
        AudioHingeSystem audio = physicsHingeManual.transform.root.GetComponent<AudioHingeSystem>();
        if (audio != null)
        {
            audio.speedUpMotor();
        }
    }	
	/// <summary>
	/// Activate and deactivate each last one exec tick: this moves to deactivate, whose exec
	/// returns to idle, so each trigger yields a single step.
	/// </summary>
	public static void state_activate_exec(Object buffer)
	{
		PhysicsObject physicsObject = ((GameObject)buffer).GetComponent<PhysicsObject>();
		physicsObject.m_stateMachine.changeState(physicsObject.m_stateDeactivate, buffer);
	}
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
		PhysicsObject physicsObject = ((GameObject)buffer).GetComponent<PhysicsObject>();
		physicsObject.m_stateMachine.changeState(physicsObject.m_stateIdle, buffer);
	}	
	public static void state_deactivate_exit(Object buffer)
	{
	}
}
