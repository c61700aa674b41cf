/*
 * Drives a wheel motor through three states by setting the torque of a ConstantForce on the motor
 * object. Each handler reads the PhysicsFerrisWheelManual on the buffer object and shares its
 * m_transitionTimer and m_stateMachine. Idle passes to activate, activate applies a random spin,
 * and deactivate zeroes the torque and waits a random number of exec calls before activating
 * again.
 */
using UnityEngine;

public class PhysicsFerrisWheelManualStateMachine
{
	public static void state_idle_entry(UnityEngine.Object buffer)
	{
		PhysicsFerrisWheelManual physicsScript = (buffer as GameObject).GetComponent <PhysicsFerrisWheelManual>();
		physicsScript.m_transitionTimer = 0;
	}

	public static void state_idle_exec(UnityEngine.Object buffer)
	{
		PhysicsFerrisWheelManual physicsScript = (buffer as GameObject).GetComponent <PhysicsFerrisWheelManual>();
	    // Idle lasts one exec call, because the first tick moves straight to activate.
	    physicsScript.m_stateMachine.changeState(physicsScript.m_stateActivate, buffer);
	}

	public static void state_idle_exit(UnityEngine.Object buffer)
	{
	}

	public static void state_activate_entry(UnityEngine.Object buffer)
	{
		PhysicsFerrisWheelManual physicsScript = (buffer as GameObject).GetComponent <PhysicsFerrisWheelManual>();

        physicsScript.m_transitionTimer = 5;

		// The integer Range returns 0 to 199, so only a draw of 0 (a 1 in 200 chance) picks the
		// stronger 1000 to 5000 range below.
		float randomFrequency = Random.Range(0, 200);

	    float randomForceValue = Random.Range(300.0f, 1000.0f);

		if (randomFrequency == 0)
	    {
		   randomForceValue = Random.Range(1000.0f, 5000.0f);
	    }

		// The integer Range gives 0 or 1, so the direction flips half the time.
		int randomSign = Random.Range(0, 2);

		if (randomSign == 0)
		{
		 randomForceValue *= -1;
		}

		// This is torque about the z axis; for example, 700 with a sign draw of 0 gives (0, 0,
		// -700).
		Vector3 forceVector = randomForceValue * Vector3.forward;

		physicsScript.m_transformMotor.gameObject.GetComponent<ConstantForce>().enabled = true;

		physicsScript.m_transformMotor.gameObject.GetComponent<ConstantForce>().torque = forceVector;
	}

	public static void state_activate_exec(UnityEngine.Object buffer)
	{
	}

	public static void state_activate_exit(UnityEngine.Object buffer)
	{
	}

	public static void state_deactivate_entry(UnityEngine.Object buffer)
	{
		PhysicsFerrisWheelManual physicsScript = (buffer as GameObject).GetComponent<PhysicsFerrisWheelManual>();
		physicsScript.m_transformMotor.gameObject.GetComponent<ConstantForce>().torque = Vector3.zero;
		// The integer Range excludes 600, so the pause is 180 to 599 exec calls.
		physicsScript.m_transitionTimer = UnityEngine.Random.Range(180, 600);
	}

	public static void state_deactivate_exec(UnityEngine.Object buffer)
	{
		PhysicsFerrisWheelManual physicsScript = (buffer as GameObject).GetComponent<PhysicsFerrisWheelManual>();

		if (physicsScript.m_transitionTimer > 0)
		{
			// On the call that reaches 0 the wheel spins again, so a timer of 180 rests for 180
			// exec calls.
			physicsScript.m_transitionTimer--;

			if (physicsScript.m_transitionTimer <= 0)
			{
				physicsScript.m_stateMachine.changeState(physicsScript.m_stateActivate, buffer);
			}
		}
	}

	public static void state_deactivate_exit(UnityEngine.Object buffer)
	{
	}
}
