// Statemachine

using UnityEngine;
using Random = UnityEngine.Random;

public class PhysicsHingeSemiAutoStateMachine : MonoBehaviour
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
        // This is the same step as the manual hinge: operation 0 adds -2 degrees about X to the
        // joint target, operation 1 adds +2, and other IDs leave it alone. The turn only lasts
        // until the deactivate exec resets it.
        PhysicsHingeSemiAuto physicsHingeSemiAuto = ((GameObject)buffer).GetComponent<PhysicsHingeSemiAuto>();

        ConfigurableJoint configurableJoint = physicsHingeSemiAuto.transform.FindChild("hinge").GetComponent<ConfigurableJoint>();
        if (physicsHingeSemiAuto.m_operationID == 0)
        {
            physicsHingeSemiAuto.m_targetRotation = -2.0f;
            configurableJoint.targetRotation = configurableJoint.targetRotation * Quaternion.Euler(physicsHingeSemiAuto.m_targetRotation, 0, 0);

            Vector3 targetAngles = configurableJoint.targetRotation.eulerAngles;
            float lowAngularXLimit = configurableJoint.lowAngularXLimit.limit;
            if (lowAngularXLimit < 0)
                lowAngularXLimit += 360.0f;
            // eulerAngles reports an X rotation past 90 degrees with y and z at 180, so this
            // branch clamps to the low limit once the target swings over. A negative limit is
            // first shifted into 0..360, so -30 becomes 330.
            if (targetAngles.y > 0.01f && targetAngles.z > 0.01f)
            {
                configurableJoint.targetRotation = Quaternion.Euler(lowAngularXLimit, 0, 0);
            }
        }
        else if (physicsHingeSemiAuto.m_operationID == 1)
        {
            physicsHingeSemiAuto.m_targetRotation = 2.0f;
            configurableJoint.targetRotation = configurableJoint.targetRotation * Quaternion.Euler(physicsHingeSemiAuto.m_targetRotation, 0, 0);

            Vector3 targetAngles = configurableJoint.targetRotation.eulerAngles;
            float highAngularXLimit = configurableJoint.highAngularXLimit.limit;
            if (highAngularXLimit < 0)
                highAngularXLimit += 360.0f;
            if (targetAngles.y > 0.01f && targetAngles.z > 0.01f)
            {
                configurableJoint.targetRotation = Quaternion.Euler(highAngularXLimit, 0, 0);
            }
        }

        // Wake the rigidbody so a sleeping body responds to the changed target.
        physicsHingeSemiAuto.GetComponent<Rigidbody>().WakeUp();

        // activate audio
        AudioHingeSystem audio = physicsHingeSemiAuto.transform.root.GetComponent<AudioHingeSystem>();
        // The motor sound comes from the root object and is optional; without it the step still
        // happens.
        if (audio != null)
        {
            audio.speedUpMotor();
        }
    }	
	/// <summary>
	/// After one exec tick the machine moves to deactivate.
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
        ConfigurableJoint configurableJoint = physicsObject.transform.FindChild("hinge").GetComponent<ConfigurableJoint>();
        // Resetting to identity sends the hinge back to its neutral target before it returns to
        // idle, so each trigger gives a brief push rather than a lasting turn.
        configurableJoint.targetRotation = Quaternion.Euler(0.0f, 0.0f, 0.0f);
        physicsObject.m_stateMachine.changeState(physicsObject.m_stateIdle, buffer);
	}	
	public static void state_deactivate_exit(Object buffer)
	{
	}
}
