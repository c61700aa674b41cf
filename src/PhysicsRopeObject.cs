using UnityEngine;

/// <summary>
/// A part that launches an end effector on a rope: the child "Rope" is jointed to the part
/// (ConfigurableJoint) and the child "EndEffector" hangs on the rope. Operation 0 launches while
/// shots are left, operation 1 lets the rope go. Unless a subclass sets its own handlers, activate
/// fires and deploys, and deactivate detaches.
/// </summary>
public class PhysicsRopeObject : PhysicsObject
{
	/// <summary>
	/// Push given to the end effector when it is launched.
	/// </summary>
	public const float LAUNCH_FORCE = 100.0f;

	public GameObject m_ropeObject;
	public GameObject m_endEffectorObject;

	public float m_ropeMass;
	public float m_endEffectorMass;

	public int m_nShots;

	/// <summary>
	/// Deployment length and countdown, in exec steps.
	/// </summary>
	public int m_timerFiring;
	public int m_durationFiring;

	public bool m_bRopeAttached;

	// --------------------------------------------------------------------------

	public override void Init(int primaryType, int physicsType, int direction, Vector3 relativeForce, int primaryConnectionDirection = 0, int secondaryConnectionDirection = 0)
	{
		base.Init(primaryType, physicsType, direction, relativeForce, primaryConnectionDirection, secondaryConnectionDirection);

		m_ropeObject = transform.FindChild("Rope").gameObject;
		m_endEffectorObject = transform.FindChild("EndEffector").gameObject;
		m_bRopeAttached = true;

		m_nShots = 1;
		m_timerFiring = 0;
		m_durationFiring = 0;

		m_stateActivate.m_lpfnEntry = state_activate_entry;
		m_stateActivate.m_lpfnExec = state_activate_exec;
		m_stateDeactivate.m_lpfnEntry = state_deactivate_entry;

		m_stateMachine.m_prevState = null;
		m_stateMachine.m_currentState = m_stateIdle;
		m_stateMachine.entry(gameObject);
	}

	// --------------------------------------------------------------------------

	public void setRopeMass(float mass)
	{
		m_ropeMass = mass;
		m_ropeObject.GetComponent<Rigidbody>().mass = mass;
	}

	public void setEndEffectorMass(float mass)
	{
		m_endEffectorMass = mass;
		m_endEffectorObject.GetComponent<Rigidbody>().mass = mass;
	}

	public void setFiringDuration(int duration)
	{
		m_durationFiring = duration;
	}

	public void setEndEffectorConstantForce(Vector3 force)
	{
		ConstantForce constantForce = m_endEffectorObject.GetComponent<ConstantForce>();
		constantForce.enabled = true;
		constantForce.force = force;
	}

	public GameObject getEndEffectorObject()
	{
		return m_endEffectorObject;
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Operation 0 launches from idle and uses up a shot; operation 1 lets go, only while launched.
	/// </summary>
	public override void trigger(int operationID)
	{
		m_operationID = operationID;

		if(operationID == 0)
		{
			if(m_stateMachine.m_currentState == m_stateIdle && m_nShots > 0)
			{
				m_stateMachine.changeState(m_stateActivate, gameObject);
				m_nShots--;
			}
		}
		else if(operationID == 1)
		{
			if(m_stateMachine.m_currentState == m_stateActivate)
			{
				m_stateMachine.changeState(m_stateDeactivate, gameObject);
			}
		}
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Pushes the end effector out along the Visual's up axis and starts the deployment countdown.
	/// </summary>
	public virtual void fire()
	{
		Vector3 launchDirection = transform.FindChild("Visual").rotation * Vector3.up;

		Rigidbody endEffectorBody = m_endEffectorObject.GetComponent<Rigidbody>();
		endEffectorBody.WakeUp();
		endEffectorBody.useGravity = true;
		endEffectorBody.AddForce(launchDirection * LAUNCH_FORCE);

		m_timerFiring = m_durationFiring;
	}

	/// <summary>
	/// One deployment step; true once the rope is out.
	/// </summary>
	public bool firing()
	{
		if(m_timerFiring > 0)
		{
			m_timerFiring--;
		}

		return m_timerFiring <= 0;
	}

	/// <summary>
	/// Breaks the rope's joint to the part; rope and end effector leave the part's hierarchy and
	/// are destroyed when the run ends.
	/// </summary>
	public virtual void detachRope()
	{
		if(m_bRopeAttached == false)
		{
			return;
		}
		m_bRopeAttached = false;

		Destroy(m_ropeObject.GetComponent<ConfigurableJoint>());

		m_ropeObject.transform.SetParent(null);
		m_endEffectorObject.transform.SetParent(null);

		addDestroyObjectAfterSimulation(m_ropeObject);
		addDestroyObjectAfterSimulation(m_endEffectorObject);
	}

	// --------------------------------------------------------------------------

	public static void state_activate_entry(UnityEngine.Object buffer)
	{
		PhysicsRopeObject physicsObject = ((GameObject)buffer).GetComponent<PhysicsRopeObject>();
		physicsObject.fire();
	}

	public static void state_activate_exec(UnityEngine.Object buffer)
	{
		PhysicsRopeObject physicsObject = ((GameObject)buffer).GetComponent<PhysicsRopeObject>();
		physicsObject.firing();
	}

	public static void state_deactivate_entry(UnityEngine.Object buffer)
	{
		PhysicsRopeObject physicsObject = ((GameObject)buffer).GetComponent<PhysicsRopeObject>();
		physicsObject.detachRope();
	}
}
