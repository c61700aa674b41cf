// The host: plays the engine's part for the game's scripts. It creates the scene object
// "GameEngine" with the components the code expects on it, drives frames through the engine
// stand-in's loop, delivers taps and button clicks, and prints each change of the main state.
// It computes nothing of the game itself.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Host
{
	static State m_lastState;

	public static void Main(string[] args)
	{
		start();

		if(args.Length > 0)
		{
			foreach(string command in string.Join(" ", args).Split(new[] { ';', '\n' }, StringSplitOptions.RemoveEmptyEntries))
			{
				run(command);
			}
			return;
		}

		string line;
		while((line = Console.ReadLine()) != null)
		{
			run(line);
		}
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Loads the scene: the object "GameEngine" with GameEngine and the components beside it, and
	/// the game components that the scene's controller panel carries (its two joystick knobs, and
	/// the tag of its buttons' colliders).
	/// </summary>
	public static void start()
	{
		m_lastState = null;
		Transform controllerPanel = GameObject.Find("ControllerGUI").transform.FindChild("ControllerPanel");
		foreach(string knob in new[] { "ControllerJoystickKnob_Left", "ControllerJoystickKnob_Right" })
		{
			controllerPanel.FindChild(knob).gameObject.AddComponent<ControllerJoystickEvent>();
			controllerPanel.FindChild(knob).gameObject.AddComponent<ControllerJoystickCollider>();
		}
		// the buttons' colliders, which a knob in joystick mode touches
		for(int i = 0; i < 8; i++)
		{
			controllerPanel.FindChild("ControllerBtn" + i).gameObject.tag = "ControllerButtonCollider";
		}

		GameObject gameEngine = new GameObject("GameEngine");
		gameEngine.SetActive(false);
		gameEngine.AddComponent<MonetizationAds>();
		gameEngine.AddComponent<AsyncResourcesLoader>();
		gameEngine.AddComponent<WebApplicationSystem>();
		gameEngine.AddComponent<GameEngine>();
		gameEngine.SetActive(true);
	}

	// --------------------------------------------------------------------------

	static readonly string[] m_commands = { "frames", "tap", "click", "trigger", "collide", "state" };

	/// <summary>
	/// Runs the commands of one line in turn: frames N, tap X Y, click OBJECT Component.Method
	/// [ARG], trigger OBJECT OTHER, collide OBJECT OTHER, state. A click's ARG is the word after the
	/// handler unless that word is a command.
	/// </summary>
	public static void run(string line)
	{
		string[] words = line.Trim().Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
		int i = 0;
		while(i < words.Length)
		{
			string command = words[i];
			try
			{
				switch(command)
				{
				case "frames":
					frames(int.Parse(words[i + 1]));
					i += 2;
					break;
				case "tap":
					tap(float.Parse(words[i + 1], CultureInfo.InvariantCulture), float.Parse(words[i + 2], CultureInfo.InvariantCulture));
					i += 3;
					break;
				case "click":
					bool hasArgument = i + 3 < words.Length && !m_commands.Contains(words[i + 3]);
					click(words[i + 1], words[i + 2], hasArgument ? words[i + 3] : null);
					i += hasArgument ? 4 : 3;
					break;
				case "trigger":
				case "collide":
					contact(command, words[i + 1], words[i + 2]);
					i += 3;
					break;
				case "state":
					Console.WriteLine(describeState());
					i += 1;
					break;
				default:
					Console.WriteLine("unknown command: " + command);
					return;
				}
			}
			catch(TargetInvocationException ex)
			{
				Console.Error.WriteLine("Exception in " + command + ": " + ex.InnerException);
				return;
			}
		}
	}

	// --------------------------------------------------------------------------

	public static void frames(int count)
	{
		for(int i = 0; i < count; i++)
		{
			EngineLoop.step();
			reportStateChange();
		}
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Presses the pointer at a screen pixel for one frame, then releases it for one frame.
	/// </summary>
	public static void tap(float x, float y)
	{
		Input.setMouse(new Vector3(x, y, 0.0f), true);
		frames(1);
		Input.setMouse(new Vector3(x, y, 0.0f), false);
		frames(1);
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// What the engine's UI does when a button is pressed: calls the handler on the component of
	/// the named object that the prefab would carry.
	/// </summary>
	public static void click(string objectName, string handler, string argument)
	{
		GameObject target = findObject(objectName);
		if(target == null)
		{
			Console.WriteLine("click: no object " + objectName);
			return;
		}

		string[] parts = handler.Split('.');
		Type componentType = typeof(GameEngine).Assembly.GetType(parts[0]);
		if(componentType == null)
		{
			Console.WriteLine("click: no component " + parts[0]);
			return;
		}

		Component component = target.GetComponent(componentType);
		if(component == null)
		{
			component = target.AddComponent(componentType);
		}
		// The prefabs' buttons carry their click sound beside the handler.
		if(target.GetComponent<AudioButtonClick>() == null)
		{
			target.AddComponent<AudioButtonClick>();
		}

		MethodInfo method = componentType.GetMethod(parts[1], BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
		if(method == null)
		{
			Console.WriteLine("click: no handler " + handler);
			return;
		}

		object[] arguments = method.GetParameters().Select(p => Convert.ChangeType(argument, p.ParameterType, CultureInfo.InvariantCulture)).ToArray();
		method.Invoke(component, arguments);
		reportStateChange();
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// What the engine's physics reports when OTHER enters OBJECT's trigger ("trigger") or hits
	/// OBJECT ("collide"): OBJECT's behaviours get OnTriggerEnter with OTHER's collider, or
	/// OnCollisionEnter with a Collision whose collider is OTHER's. Every active object named OTHER
	/// is delivered in turn.
	/// </summary>
	public static void contact(string kind, string objectName, string otherName)
	{
		GameObject target = findObject(objectName);
		GameObject[] others = UnityEngine.Object.FindObjectsOfType<GameObject>()
			.Where(o => o.activeInHierarchy && (o.name == otherName || o.name == otherName + "(Clone)")).ToArray();
		if(target == null || others.Length == 0)
		{
			Console.WriteLine(kind + ": no object " + (target == null ? objectName : otherName));
			return;
		}

		foreach(GameObject other in others)
		{
			Collider collider = other.GetComponentInChildren<Collider>();
			if(kind == "trigger")
			{
				EngineLoop.sendMessage(target, "OnTriggerEnter", collider);
			}
			else
			{
				EngineLoop.sendMessage(target, "OnCollisionEnter", new Collision(collider, Vector3.zero));
			}
		}
		reportStateChange();
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Finds an active scene object by name, its prefab clone ("Name(Clone)") included.
	/// </summary>
	public static GameObject findObject(string objectName)
	{
		GameObject[] objects = UnityEngine.Object.FindObjectsOfType<GameObject>();
		return objects.FirstOrDefault(o => o.activeInHierarchy && o.name == objectName)
			?? objects.FirstOrDefault(o => o.activeInHierarchy && o.name == objectName + "(Clone)");
	}

	// --------------------------------------------------------------------------

	public static string stateName(State state)
	{
		if(state == null)
		{
			return "none";
		}

		FieldInfo field = typeof(GameEngine).GetFields(BindingFlags.Public | BindingFlags.Static)
			.FirstOrDefault(f => f.FieldType == typeof(State) && f.GetValue(null) == state);
		return field == null ? "unknown" : field.Name;
	}

	// --------------------------------------------------------------------------

	public static string describeState()
	{
		string state = GameEngine.m_stateMachine == null ? "none" : stateName(GameEngine.m_stateMachine.m_currentState);
		string world = GameEngine.m_worldLevelSystem == null ? "-" : GameEngine.m_worldLevelSystem.m_currentWorld.ToString();
		string level = GameEngine.m_worldLevelSystem == null ? "-" : GameEngine.m_worldLevelSystem.m_currentLevel.ToString();
		string money = GameEngine.m_playerSystem == null ? "-" : GameEngine.m_playerSystem.m_money.ToString();
		return "state: " + state + " world: " + world + " level: " + level + " money: " + money;
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Prints the main state when it has changed since the last look. Where more than one change
	/// happened in between, the state that was left last is shown as well.
	/// </summary>
	static void reportStateChange()
	{
		if(GameEngine.m_stateMachine == null || GameEngine.m_stateMachine.m_currentState == m_lastState)
		{
			return;
		}

		State current = GameEngine.m_stateMachine.m_currentState;
		State prev = GameEngine.m_stateMachine.m_prevState;
		string path = (prev != m_lastState && m_lastState != null) ? stateName(m_lastState) + " -> ... -> " : "";
		Console.WriteLine("state: " + path + stateName(prev) + " -> " + stateName(current));
		m_lastState = current;
	}
}
