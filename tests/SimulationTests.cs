/*
 * Drives the game through its own menu and controller handlers to check how a designed machine
 * behaves once Play starts a run. Each test reaches design mode, places parts straight into the
 * designer's map, binds them to controller buttons, then presses Play and steps frames while
 * asserting on joints, forces, states and the level's lists. Contacts that physics would raise are
 * sent by hand with EngineLoop.sendMessage, so a test fixes exactly which collider touches which.
 * The private helpers at the end carry the shared steps: building, binding, pressing and finding
 * the level's person, rescue point and terrain.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>
/// The run of the player's machine: Play starts it, the controller buttons drive the
/// parts, a person at the rescue point completes the level, and leaving the run clears what it made.
/// The contacts the engine's physics would report are delivered here.
/// </summary>
public class SimulationTests : GameTest
{
	// ==========================================================================
	// Jobs

	[Fact]
	public void playRunsTheMachineStepsItsPartsAndTheCameraFollowsIt()
	{
		startToDesignMode();
		// Place the part before Play: the run only starts once a machine stands in design mode,
		// and later lookups by cell (2, 4) depend on this spot.
		build(2, 4, 5300);
		PhysicsHuman person = (PhysicsHuman)levelPeople()[0];
		frames(5);
		// Read after a few design frames and before Play, so the ten run frames below can be
		// counted off this value one per frame.
		int designTimer = person.m_transitionTimer;

		click("MenuGUI", "MenuButtonEvents.OnClickPlay");
		Assert.Equal("m_stateRunSimulation", Host.stateName(current));
		Assert.Equal(1.0f, Time.timeScale);
		Assert.Same(GameEngine.m_controllerSystem.m_stateRunSimulation, GameEngine.m_controllerSystem.m_stateMachine.m_currentState);
		// The camera's tracking target has to be one of the player's designed objects, not a level
		// object.
		Assert.Contains(GameEngine.m_cameraTrackingTarget.GetComponent<PhysicsObject>(), GameEngine.m_designerSystem.m_designedObjects);

		// Measured before any run frame has passed; the gap must shrink below a tenth of this
		// within ten frames.
		float gapBefore = cameraGapToTarget();
		frames(10);
		Assert.Equal(designTimer - 10, person.m_transitionTimer);
		Assert.True(cameraGapToTarget() < gapBefore * 0.1f);
	}

	[Fact]
	public void aHeldControllerButtonDrivesTheWheelBoundToIt()
	{
		startToDesignMode();
		build(2, 4, 5300);
		bindByTaps(2, 4, "ControllerBtn3");
		click("MenuGUI", "MenuButtonEvents.OnClickPlay");
		// The drive is the ConfigurableJoint on the part's "wheel" child; its angular X drive mode
		// and target velocity show whether the button is driving it.
		ConfigurableJoint drive = GameEngine.m_designerSystem.findComponentAt(2, 4).transform.FindChild("wheel").GetComponent<ConfigurableJoint>();

		click("ControllerBtn3", "ControllerButtonEvents.OnPointerDown");
		frames(10);
		// Ten frames of holding still show the velocity drive, so it stays on for as long as the
		// button is held.
		Assert.Equal(JointDriveMode.Velocity, drive.angularXDrive.mode);
		Assert.Equal(new Vector3(20.0f, 0.0f, 0.0f), drive.targetAngularVelocity);

		click("ControllerBtn3", "ControllerButtonEvents.OnPointerUp");
		// A few frames after the pointer lifts, the drive mode is back to None and the target
		// velocity to zero: the wheel is no longer driven.
		frames(3);
		Assert.Equal(JointDriveMode.None, drive.angularXDrive.mode);
		Assert.Equal(Vector3.zero, drive.targetAngularVelocity);
	}

	[Fact]
	public void inJoystickModeTheKnobOnAButtonDrivesItsPartUntilLetGo()
	{
		startToDesignMode();
		build(2, 4, 5300);
		bind(2, 4, 0, "ControllerBtn3");
		click("MenuGUI", "MenuButtonEvents.OnClickPlay");
		// Joystick mode is switched on only after the run has had two frames, and the left knob
		// must then be active.
		frames(2);
		click("ControllerGUI", "ControllerButtonEvents.OnClickMode");
		GameObject knob = Host.findObject("ControllerJoystickKnob_Left");
		Assert.True(knob.activeInHierarchy);
		ConfigurableJoint drive = GameEngine.m_designerSystem.findComponentAt(2, 4).transform.FindChild("wheel").GetComponent<ConfigurableJoint>();

		// the knob dragged onto the button: the engine reports the knob's collider touching it
		click("ControllerJoystickKnob_Left", "ControllerJoystickEvent.OnJoystickDownControllerEvent");
		EngineLoop.sendMessage(knob, "OnTriggerEnter", Host.findObject("ControllerBtn3").GetComponent<BoxCollider>());
		frames(1);
		Assert.Equal(new Vector3(20.0f, 0.0f, 0.0f), drive.targetAngularVelocity);

		click("ControllerJoystickKnob_Left", "ControllerJoystickEvent.OnJoystickUpControllerEvent");
		frames(3);
		Assert.Equal(JointDriveMode.None, drive.angularXDrive.mode);
	}

	[Fact]
	public void thePersonReachingTheRescuePointCompletesTheLevel()
	{
		startToDesignMode();
		// Taken as a baseline, because the rescued count can already be above zero before this
		// level.
		int rescued = GameEngine.m_playerSystem.m_rescued;
		click("MenuGUI", "MenuButtonEvents.OnClickPlay");
		frames(2);
		// The status counter starts with the level's one waiting person and must drop to 0 at the
		// rescue.
		Assert.Equal(1, GameEngine.m_statusGUISystem.m_people);

		EngineLoop.sendMessage(rescuePoint(), "OnTriggerEnter", levelPeople()[0].GetComponent<BoxCollider>());
		// The rescue is counted at once, inside the contact itself, with no frame stepped in
		// between.
		Assert.Equal(rescued + 1, GameEngine.m_playerSystem.m_rescued);
		Assert.Equal(0, GameEngine.m_statusGUISystem.m_people);
		Assert.Equal("m_stateLevelCompleted", Host.stateName(current));

		runUntil(GameEngine.m_stateLevelCompletedShowResult, 300);
		// World 2, level 0 is the level startToDesignMode reaches; it is marked done by the time
		// the result state comes.
		Assert.True(GameEngine.m_worldLevelSystem.checkLevelCompleted(2, 0));
	}

	[Fact]
	public void inARunTheRadarPointsAtThePersonFarFromTheCamera()
	{
		startToDesignMode();
		build(2, 4, 5300);
		click("MenuGUI", "MenuButtonEvents.OnClickPlay");
		frames(30);

		GameObject radar = GameEngine.m_radarSystem.m_radarGUISystem.m_prefabGUI;
		// Only X and Y are compared below, so the camera's depth does not count toward the
		// distance.
		Vector3 toPerson = levelPeople()[0].transform.position - GameEngine.m_CameraMain.transform.position;
		// Precondition: the person is more than 5 units from the camera, which is the case in
		// which the radar is expected to be shown.
		Assert.True(new Vector2(toPerson.x, toPerson.y).magnitude > 5.0f);
		Assert.True(radar.GetComponent<Canvas>().enabled);
		// DeltaAngle wraps the difference into -180..180, so a radar angle of 270 and a person at
		// -90 still match; the comparison is to one decimal place. Example: toPerson (0, 6) gives
		// Atan2 90°, and a radar z of 90 gives 0.
		Assert.Equal(0.0f, Mathf.DeltaAngle(Mathf.Atan2(toPerson.y, toPerson.x) * Mathf.Rad2Deg, radar.transform.rotation.eulerAngles.z), 1);
	}

	[Fact]
	public void stoppingTheRunRemovesWhatItMadeAndRebuildsTheMachine()
	{
		startToDesignMode();
		// Two parts with three bindings: the part at (3, 4) has operations 0 and 1 on separate
		// buttons.
		build(2, 4, 7200);
		build(3, 4, 5500);
		bind(2, 4, 0, "ControllerBtn0");
		bind(3, 4, 0, "ControllerBtn1");
		bind(3, 4, 1, "ControllerBtn2");
		click("MenuGUI", "MenuButtonEvents.OnClickPlay");
		frames(2);

		// a shot, and a balloon launched and let go: its rope leaves the part
		press("ControllerBtn0");
		press("ControllerBtn1");
		press("ControllerBtn2");
		// The shot is registered in the level's extra objects, which is how it can be found, and
		// later cleared, apart from the machine.
		GameObject projectile = GameEngine.m_worldLevelSystem.m_extraObjects[0];
		GameObject rope = ((PhysicsRopeObject)GameEngine.m_designerSystem.findComponentAt(3, 4)).m_ropeObject;
		// A null parent shows the released balloon's rope has left the part's hierarchy, so
		// clearing the machine alone would not remove it.
		Assert.Null(rope.transform.parent);
		PhysicsObject shooter = GameEngine.m_designerSystem.findComponentAt(2, 4);
		// The shooter is moved off its cell on purpose, so the position check after Stop proves
		// the part was rebuilt on its grid cell rather than left where it was.
		shooter.transform.position += Vector3.up * 5.0f;

		click("MenuGUI", "MenuButtonEvents.OnClickStop");
		runUntil(GameEngine.m_stateDesignMode, 10);
		frames(2);
		// Compared with == rather than Assert.Null: Unity's overloaded equality reports a
		// destroyed object as null while the C# reference is still set.
		Assert.True(projectile == null);
		Assert.True(rope == null);
		Assert.Empty(GameEngine.m_worldLevelSystem.m_extraObjects);
		// Cell (2, 4) maps to world position (2, 4, 0).
		Assert.Equal(new Vector3(2.0f, 4.0f, 0.0f), GameEngine.m_designerSystem.findComponentAt(2, 4).transform.position);
		// Design mode stops time (timeScale 0), while the run set it to 1 when it started.
		Assert.Equal(0.0f, Time.timeScale);
	}

	[Fact]
	public void aShotOfACompletedRunIsGoneInTheNextLevel()
	{
		startToDesignMode();
		build(2, 4, 7200);
		bind(2, 4, 0, "ControllerBtn0");
		click("MenuGUI", "MenuButtonEvents.OnClickPlay");
		frames(2);
		press("ControllerBtn0");
		// Taken before the rescue, so the reference still points at the shot after the level
		// changes.
		GameObject projectile = GameEngine.m_worldLevelSystem.m_extraObjects[0];
		EngineLoop.sendMessage(rescuePoint(), "OnTriggerEnter", levelPeople()[0].GetComponent<BoxCollider>());
		runUntil(GameEngine.m_stateLevelCompletedShowResult, 300);

		click("MissionCompleteGUI", "MissionCompleteButtonEvents.OnClickNext");
		frames(5);
		// The unlocked-items screen appears after Next here; Yes moves on to the next level's
		// instruction.
		click("UnlockItemRewardGUI", "UnlockItemRewardButtonEvents.OnClickYes");
		runUntil(GameEngine.m_stateLevelInstruction, 5);
		Assert.True(projectile == null);
		Assert.Empty(GameEngine.m_worldLevelSystem.m_extraObjects);
	}

	// ==========================================================================
	// Rules

	[Fact]
	public void eachPartActsOnItsButtonAndStopsWhatStopsOnRelease()
	{
		startToDesignMode();
		// One part per cell along row 4, and each binding goes to a different button, so no press
		// drives two parts.
		build(0, 4, 5300);
		build(1, 4, 5200);
		build(2, 4, 7200);
		build(3, 4, 7000);
		build(4, 4, 5700);
		bind(0, 4, 1, "ControllerBtn0");
		bind(1, 4, 0, "ControllerBtn1");
		bind(2, 4, 0, "ControllerBtn2");
		bind(3, 4, 0, "ControllerBtn3");
		bind(4, 4, 0, "ControllerBtn4");
		bind(4, 4, 1, "ControllerBtn5");
		click("MenuGUI", "MenuButtonEvents.OnClickPlay");
		frames(2);
		DesignerSystem designer = GameEngine.m_designerSystem;

		// the wheel turns backwards for operation 1 while held, and coasts once let go
		ConfigurableJoint wheel = designer.findComponentAt(0, 4).transform.FindChild("wheel").GetComponent<ConfigurableJoint>();
		press("ControllerBtn0");
		// press steps one frame, so the drive is already set when this is read; -20 mirrors the
		// +20 of operation 0.
		Assert.Equal(new Vector3(-20.0f, 0.0f, 0.0f), wheel.targetAngularVelocity);
		release("ControllerBtn0");
		frames(3);
		Assert.Equal(JointDriveMode.None, wheel.angularXDrive.mode);

		// the thruster pushes along its direction for a pulse
		ConstantForce thrust = designer.findComponentAt(1, 4).GetComponent<ConstantForce>();
		press("ControllerBtn1");
		Assert.Equal(new Vector3(0.0f, 240.0f, 0.0f), thrust.relativeForce);
		release("ControllerBtn1");
		// Three frames after release the thrust is back to zero, so the push lasts only while the
		// button is held.
		frames(3);
		Assert.Equal(Vector3.zero, thrust.relativeForce);

		// the shooter fires a projectile that the level keeps as an extra object
		press("ControllerBtn2");
		release("ControllerBtn2");
		// One press and release give exactly one extra object: the shot.
		Assert.Single(GameEngine.m_worldLevelSystem.m_extraObjects);
		Assert.Equal(4, ((PhysicsShooter)designer.findComponentAt(2, 4)).m_nShots);

		// the rope fires its hook, pulls once the hook catches the terrain, and retracts on release
		PhysicsHastyRope rope = (PhysicsHastyRope)designer.findComponentAt(3, 4);
		press("ControllerBtn3");
		Assert.Same(rope.m_stateActivate, rope.m_stateMachine.m_currentState);
		Assert.Contains(rope.m_current_bullet.gameObject, GameEngine.m_worldLevelSystem.m_extraObjects);
		// The hook's child collider touching the terrain is what moves the rope from activate to
		// pull, two frames later.
		EngineLoop.sendMessage(rope.m_current_bullet.transform.FindChild("HookCollider").gameObject, "OnTriggerEnter", terrain().GetComponent<BoxCollider>());
		frames(2);
		Assert.Same(rope.m_statePull, rope.m_stateMachine.m_currentState);
		release("ControllerBtn3");
		// The state changes on release with no frame stepped.
		Assert.Same(rope.m_stateDeactivate, rope.m_stateMachine.m_currentState);

		// the gripper grabs the person it touches, keeps hold on release, and lets go on Release
		PhysicsGripperManual gripper = (PhysicsGripperManual)designer.findComponentAt(4, 4);
		press("ControllerBtn4");
		EngineLoop.sendMessage(gripper.transform.FindChild("GrabberCollider").gameObject, "OnTriggerEnter", levelPeople()[0].GetComponent<BoxCollider>());
		release("ControllerBtn4");
		// The grab is a SpringJoint on the gripper whose connected body is the person's Rigidbody;
		// releasing operation 0 leaves it in place.
		SpringJoint grab = gripper.GetComponent<SpringJoint>();
		Assert.Same(levelPeople()[0].GetComponent<Rigidbody>(), grab.connectedBody);
		press("ControllerBtn5");
		release("ControllerBtn5");
		frames(1);
		// The frame before this lets the joint's destruction take effect; == is Unity's null check
		// for destroyed components.
		Assert.True(grab == null);
		Assert.Empty(gripper.m_grabber.m_joints);
	}

	[Fact]
	public void onlyAPersonOfTheLevelIsCountedAndOnlyDuringTheRun()
	{
		startToDesignMode();
		build(2, 4, 5300);
		int rescued = GameEngine.m_playerSystem.m_rescued;
		PhysicsObject person = levelPeople()[0];

		// Before Play, a person entering the rescue point is not counted.
		EngineLoop.sendMessage(rescuePoint(), "OnTriggerEnter", person.GetComponent<BoxCollider>());
		Assert.Equal(rescued, GameEngine.m_playerSystem.m_rescued);

		click("MenuGUI", "MenuButtonEvents.OnClickPlay");
		frames(2);
		// During the run, a machine part entering the rescue point is not counted either, and the
		// run goes on.
		EngineLoop.sendMessage(rescuePoint(), "OnTriggerEnter", GameEngine.m_designerSystem.findComponentAt(2, 4).GetComponent<BoxCollider>());
		Assert.Equal(rescued, GameEngine.m_playerSystem.m_rescued);
		Assert.Equal("m_stateRunSimulation", Host.stateName(current));

		EngineLoop.sendMessage(rescuePoint(), "OnTriggerEnter", person.GetComponent<BoxCollider>());
		// A second report of the same person after the rescue does not raise the count again.
		EngineLoop.sendMessage(rescuePoint(), "OnTriggerEnter", person.GetComponent<BoxCollider>());
		Assert.Equal(rescued + 1, GameEngine.m_playerSystem.m_rescued);
	}

	[Fact]
	public void aChildColliderLeavingTheWaterTakesTheWaterDragOffItsRoot()
	{
		startToDesignMode();
		GameObject water = new GameObject("Water");
		// Test-made objects: a water trigger, and a crate whose collider sits on a child while the
		// Rigidbody is on the root.
		water.AddComponent<WaterCollider>();
		GameObject root = new GameObject("Crate");
		Rigidbody body = root.AddComponent<Rigidbody>();
		GameObject child = new GameObject("Side");
		child.transform.parent = root.transform;
		BoxCollider side = child.AddComponent<BoxCollider>();

		EngineLoop.sendMessage(water, "OnTriggerEnter", side);
		// The drag lands on the root's Rigidbody even though the contact came from the child's
		// collider.
		Assert.Equal(WaterCollider.WATER_VELOCITY_DRAG, body.drag);
		EngineLoop.sendMessage(water, "OnTriggerExit", side);
		Assert.Equal(0.0f, body.drag);
	}

	// ==========================================================================
	// Helpers

	/// <summary>
	/// A part on the cell, as the designer builds a loaded machine (a new player owns no parts to
	/// place from the list).
	/// </summary>
	private void build(int x, int y, int type)
	{
		// The part is written into the map data and then the display is updated; bind and
		// findComponentAt look the part up afterwards by the same cell.
		GameEngine.m_designerSystem.setMapDataAt(x, y, type);
		GameEngine.m_designerSystem.updateMapDisplay();
	}

	private void bind(int x, int y, int operationID, string button)
	{
		// operationID picks which of the part's operations the button triggers: 0 is the first,
		// and 1 is a second such as the wheel's reverse or the gripper's release.
		GameEngine.m_controllerSystem.addTriggerTarget(button, GameEngine.m_designerSystem.findComponentAt(x, y), operationID);
	}

	/// <summary>
	/// Controller mode: tap the part, pick its first operation, then the button.
	/// </summary>
	private void bindByTaps(int x, int y, string button)
	{
		click("MenuGUI", "MenuButtonEvents.OnClickController");
		frames(2);
		// k is world units per screen pixel at the camera's current zoom.
		float k = PixelPerfectCamera.inversePixelsToUnits * GameEngine.m_CameraMain.orthographicSize / PixelPerfectCamera.defaultCameraSize;
		Vector3 camera = GameEngine.m_CameraMain.transform.position;
		// Turns the cell into a screen point: the offset from the camera divided by k, plus half
		// the screen. With the camera at (2, 4), cell (2, 4) is tapped at the screen centre.
		Host.tap((x - camera.x) / k + Screen.width / 2, (y - camera.y) / k + Screen.height / 2);
		click("ControllerGUI", "ControllerButtonEvents.OnClickOperationA");
		click(button, "ControllerButtonEvents.OnClickControllerButton");
		click("ControllerGUI", "ControllerButtonEvents.OnClickClose");
	}

	private void press(string button)
	{
		click(button, "ControllerButtonEvents.OnPointerDown");
		// The press steps one frame so its effect can be read straight away; release steps none,
		// and callers step frames themselves when they need one.
		frames(1);
	}

	private void release(string button)
	{
		click(button, "ControllerButtonEvents.OnPointerUp");
	}

	private List<PhysicsObject> levelPeople()
	{
		// The live list of the current world's waiting people, which the rescue shrinks; a later
		// call sees the change.
		return GameEngine.m_worldLevelSystem.m_worldLevels[GameEngine.m_worldLevelSystem.m_currentWorld].m_currentObjects;
	}

	private GameObject rescuePoint()
	{
		// The first object with the tag; if nothing carries it, the [0] index throws.
		return GameObject.FindGameObjectsWithTag("RescuePointCollider")[0];
	}

	private GameObject terrain()
	{
		return GameObject.FindGameObjectsWithTag("TerrainCollider")[0];
	}

	private float cameraGapToTarget()
	{
		// The target point sits 1.5 units below the tracked object, and only the X and Y distance
		// is returned.
		Vector3 gap = GameEngine.m_cameraTrackingTarget.transform.position + Vector3.down * 1.5f - GameEngine.m_CameraMain.transform.position;
		return new Vector2(gap.x, gap.y).magnitude;
	}
}
