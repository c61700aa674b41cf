using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Base of every part, island, terrain piece, person and animal: its type, grid cell, direction,
/// connection sides and a three-state machine stepped once per physics step. The states do nothing
/// until a subclass plugs in its own handlers.
/// </summary>
public class PhysicsObject : MonoBehaviour
{
	public int m_primaryType;
	public int m_physicsType;
	public int m_direction;
	public Vector3 m_relativeForce;

	/// <summary>
	/// Grid sides this body joins its neighbours on (bit mask, 15 = all four), and the sides of its
	/// child body.
	/// </summary>
	public int m_primaryConnectionDirection;
	public int m_secondaryConnectionDirection;

	public int m_gridX;
	public int m_gridY;

	public int m_operationID;

	public Animator m_animator;
	public Rigidbody m_rigidBody;
	public float m_defaultAngularDrag;

	public State m_stateIdle;
	public State m_stateActivate;
	public State m_stateDeactivate;
	public StateMachine m_stateMachine;

	/// <summary>
	/// Objects let loose during a run (released ropes and their ends); GameEngine destroys them when
	/// the run ends.
	/// </summary>
	public static List<GameObject> m_destroyObjectsAfterSimulation = new List<GameObject>();

	// --------------------------------------------------------------------------

	/// <summary>
	/// The direction (0..3, quarter turns clockwise) turns the "Visual" child, which is what the
	/// parts aim with; the body itself keeps its orientation.
	/// </summary>
	public virtual void Init(int primaryType, int physicsType, int direction, Vector3 relativeForce, int primaryConnectionDirection = 0, int secondaryConnectionDirection = 0)
	{
		m_primaryType = primaryType;
		m_physicsType = physicsType;
		m_direction = direction;
		m_relativeForce = relativeForce;
		m_primaryConnectionDirection = primaryConnectionDirection;
		m_secondaryConnectionDirection = secondaryConnectionDirection;

		Transform visual = transform.FindChild("Visual");
		if(visual != null)
		{
			visual.localRotation = Quaternion.Euler(0.0f, 0.0f, -90.0f * direction) * visual.localRotation;
		}

		// Terrain pieces may have no body of their own.
		m_rigidBody = GetComponent<Rigidbody>();
		if(m_rigidBody != null)
		{
			m_defaultAngularDrag = m_rigidBody.angularDrag;
		}

		m_stateIdle = createEmptyState();
		m_stateActivate = createEmptyState();
		m_stateDeactivate = createEmptyState();

		m_stateMachine = new StateMachine();
		m_stateMachine.m_prevState = null;
		m_stateMachine.m_currentState = m_stateIdle;
	}

	// --------------------------------------------------------------------------

	private static State createEmptyState()
	{
		State state = new State();
		state.m_lpfnEntry = state_none;
		state.m_lpfnExec = state_none;
		state.m_lpfnExit = state_none;
		return state;
	}

	private static void state_none(UnityEngine.Object buffer)
	{
	}

	// --------------------------------------------------------------------------

	public void setGridIndex(int x, int y)
	{
		m_gridX = x;
		m_gridY = y;
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// A control press: remembers the operation and (re)enters activate.
	/// </summary>
	public virtual void trigger(int operationID)
	{
		m_operationID = operationID;
		m_stateMachine.changeState(m_stateActivate, gameObject);
	}

	public virtual void untrigger(int operationID)
	{
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Steps the state machine once per physics step, unless a screen over the run holds it.
	/// </summary>
	public virtual void FixedUpdate()
	{
		// A component not yet given Init (the prefab itself) has no machine to step.
		if(GameEngine.m_bFixedUpdate == false || m_stateMachine == null)
		{
			return;
		}

		m_stateMachine.exec(gameObject);
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// True when root is this part's own root, or when both belong to the designed machine, so a
	/// grabber never takes hold of its own machine.
	/// </summary>
	public bool checkConnected(GameObject root)
	{
		GameObject ownRoot = transform.root.gameObject;
		if(root == ownRoot)
		{
			return true;
		}

		bool bOwnInMachine = false;
		bool bRootInMachine = false;
		List<PhysicsObject> designedObjects = GameEngine.m_designerSystem.m_designedObjects;
		for(int i = 0; i < designedObjects.Count; i++)
		{
			GameObject partRoot = designedObjects[i].transform.root.gameObject;
			if(partRoot == ownRoot)
			{
				bOwnInMachine = true;
			}
			if(partRoot == root)
			{
				bRootInMachine = true;
			}
		}

		return bOwnInMachine && bRootInMachine;
	}

	// --------------------------------------------------------------------------

	public static void addDestroyObjectAfterSimulation(GameObject obj)
	{
		m_destroyObjectsAfterSimulation.Add(obj);
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Dresses a blank object prefab as the part, person, ride or body of that type: the
	/// PhysicsObject class of the type, the sound components its states use, the collider that
	/// lets a grabber grab, and a model under "Visual".
	/// </summary>
	public static void addPhysicsComponentsByType(GameObject prefab, int primaryType)
	{
		prefab.transform.FindChild("Visual").FindChild("Model");

		if(primaryType == 5300 || primaryType == 5600)
		{
			prefab.AddComponent<PhysicsWheel>();
			prefab.AddComponent<AudioMotorSystem>();
		}
		else if(primaryType == 5301 || primaryType == 5601)
		{
			prefab.AddComponent<PhysicsSuperWheel>();
			prefab.AddComponent<AudioMotorSystem>();
		}
		else if(primaryType == 5200 || primaryType == 5201)
		{
			prefab.AddComponent<PhysicsThruster>();
			prefab.AddComponent<AudioThrusterSystem>();
			prefab.transform.FindChild("Visual").FindChild("Particle").gameObject.AddComponent<ParticleFx>();
		}
		else if(primaryType == 5400)
		{
			prefab.AddComponent<PhysicsHingeManual>();
			prefab.AddComponent<AudioHingeSystem>();
		}
		else if(primaryType == 5401)
		{
			prefab.AddComponent<PhysicsHingeSemiAuto>();
			prefab.AddComponent<AudioHingeSystem>();
		}
		else if(primaryType == 5500)
		{
			prefab.AddComponent<PhysicsHotBalloon>();
			prefab.AddComponent<AudioRopeObjectSystem>();
		}
		else if(primaryType == 5550)
		{
			prefab.AddComponent<PhysicsRopeParachute>();
		}
		else if(primaryType == 5700)
		{
			prefab.AddComponent<PhysicsGripperManual>();
			prefab.AddComponent<AudioGripperSystem>();
			addGrabberCollider(prefab.transform);
		}
		else if(primaryType == 5701)
		{
			prefab.AddComponent<PhysicsPlier>();
			prefab.AddComponent<AudioGripperSystem>();
			addGrabberCollider(prefab.transform);
		}
		else if(primaryType == 5710)
		{
			prefab.AddComponent<PhysicsRopeHook>();
			addGrabberCollider(prefab.transform.FindChild("EndEffector"));
		}
		else if(primaryType == 5750)
		{
			prefab.AddComponent<PhysicsRopeLifeBuoy>();
			addGrabberCollider(prefab.transform.FindChild("EndEffector"));
		}
		else if(primaryType == 5800)
		{
			prefab.AddComponent<PhysicsSuctionCupManual>();
			prefab.AddComponent<AudioSuctionSystem>();
			addGrabberCollider(prefab.transform);
		}
		else if(primaryType == 5801)
		{
			prefab.AddComponent<PhysicsSuctionCupSemiAuto>();
			prefab.AddComponent<AudioSuctionSystem>();
			addGrabberCollider(prefab.transform);
		}
		else if(primaryType == 5950)
		{
			prefab.AddComponent<PhysicsKnightArmor>();
		}
		else if(primaryType == 5951)
		{
			prefab.AddComponent<PhysicsKnightBoot>();
		}
		else if(primaryType == 5952)
		{
			prefab.AddComponent<PhysicsKnightGlove>();
		}
		else if(primaryType == 7000)
		{
			prefab.AddComponent<PhysicsHastyRope>();
		}
		else if(primaryType == 7001)
		{
			prefab.AddComponent<PhysicsHastyRopeDiagonal>();
		}
		else if(primaryType == 7100)
		{
			prefab.AddComponent<PhysicsMineRemote>();
		}
		else if(primaryType == 7200)
		{
			prefab.AddComponent<PhysicsShooter>();
		}
		else if(primaryType == 6000)
		{
			prefab.AddComponent<PhysicsChest>();
		}
		else if(primaryType >= 8000 && primaryType <= 8006)
		{
			prefab.AddComponent<PhysicsHuman>();
		}
		else if(primaryType == 9100)
		{
			prefab.AddComponent<PhysicsFerrisWheelManual>();
		}
		else if(primaryType == 9102)
		{
			prefab.AddComponent<PhysicsDropTower>();
		}
		else if(primaryType == 9104)
		{
			prefab.AddComponent<PhysicsTrain>();
		}
		else
		{
			// Bodies, terrain, islands and plain platforms.
			prefab.AddComponent<PhysicsObject>();
		}

		// Hooks catch on, and grabbers keep off, what is tagged as terrain or platform.
		int physicsType = GameEngine.m_designerSystem.getPhysicsTypeByObjectType(primaryType);
		if(physicsType == (int)PHYSICS_OBJECT_TYPE.TERRAIN)
		{
			prefab.tag = "TerrainCollider";
		}
		else if(physicsType == (int)PHYSICS_OBJECT_TYPE.PLATFORM)
		{
			prefab.tag = "PlatformCollider";
		}
	}

	/// <summary>
	/// A trigger box under parent whose touches the grabber of the part turns into joints.
	/// </summary>
	private static void addGrabberCollider(Transform parent)
	{
		GameObject grabberCollider = parent.FindChild("GrabberCollider").gameObject;
		grabberCollider.GetComponent<BoxCollider>().isTrigger = true;
		grabberCollider.AddComponent<sGrabberColliderTriggerEvent>();
	}
}
