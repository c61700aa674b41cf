/*
 * Binds controller buttons to numbered operations on placed parts, fires those operations when a
 * button is pressed or released, and keeps the controller panels and per-part indicators in step
 * with the bindings. Every binding is a ControllerPair in m_controllerPairs, holding a button
 * name, a target object, an operation index and the grid cell the target sat on when bound. The
 * cell is what lets bindings be found again by position and re-pointed at new objects by
 * reattachControllerToAllObjects. Edits made through generateControllerInput are recorded as one
 * undo batch and then shown on the part's indicators. The static sprites must be filled by
 * loadResources before construction, because the constructor reads them to paint the eight
 * buttons, and Update runs the current state of the state machine on each call.
 */
using UnityEngine;
using System.Collections.Generic;

public class ControllerSystem
{
	/// <summary>
	/// Value type: a pair read from the list is a copy, so changing one means copying it out,
	/// editing it and writing it back to the same index, as addTriggerTarget and
	/// reattachControllerToAllObjects do.
	/// </summary>
	public struct ControllerPair
	{
		public string m_btnName;
		public PhysicsObject m_triggerTarget;
		public int m_operationID;
		/// <summary>
		/// Cell of the target at the time the pair was created; position lookups and reattachment
		/// rely on it, and it is not updated if the object moves.
		/// </summary>
		public int m_gridX;
		public int m_gridY;

		public ControllerPair( string btnName, PhysicsObject triggerTarget, int operationID, int gridX, int gridY )
		{
			this.m_btnName = btnName;
			this.m_triggerTarget = triggerTarget;
			this.m_operationID = operationID;
			this.m_gridX = gridX;
			this.m_gridY = gridY;
		}
	}

    /// <summary>
    /// The four modes are consecutive values 1 to 4; changeControllerMode relies on this to cycle
    /// by incrementing and wrapping back to the first mode.
    /// </summary>
    public const int CONTROLLER_MODE_ALL_CLASSIC				= 1;
    public const int CONTROLLER_MODE_ALL_JOYSTICK				= 2;
    public const int CONTROLLER_MODE_LEFT_JOYSTICK_RIGHT_CLASSIC	= 3;
    public const int CONTROLLER_MODE_LEFT_CLASSIC_RIGHT_JOYSTICK	= 4;

    /// <summary>
    /// Shared by all instances and null until loadResources runs; getButtonSprite returns these
    /// fields directly.
    /// </summary>
    public static Sprite m_sprite_btnUp;
    public static Sprite m_sprite_btnDown;
    public static Sprite m_sprite_btnLeft;
    public static Sprite m_sprite_btnRight;
    public static Sprite m_sprite_btnA;
    public static Sprite m_sprite_btnB;
    public static Sprite m_sprite_btnX;
    public static Sprite m_sprite_btnY;


    public GameObject m_controllerGUI;
	public GameObject m_controllerControlPanel;
	public GameObject m_controllerInputPanelGUI;

	/// <summary>
	/// Operation index chosen in the UI; generateControllerInput binds the button to this
	/// operation.
	/// </summary>
	public int m_controllerSelectedOperationID;
	/// <summary>
	/// Channel count read by updateControllerInputPanelDisplay; only the values 1 and 2 change the
	/// button layout.
	/// </summary>
	public int m_controllerSelectedNumOfChannels;
	public int m_controllerMode;

	public int m_transitionTimer;
	public int m_transitionDuration;

	public List<ControllerPair> m_controllerPairs;

	/// <summary>
	/// Each State holds entry, exec and exit callbacks taken from ControllerStateMachine, wired in
	/// the constructor.
	/// </summary>
	public State m_stateIdle;
	public State m_stateRunSimulation;

	public State m_statePreSelectParts;
	public State m_stateSelectParts;
	public State m_stateSelectOperation;
	public State m_stateSelectInput;
	public State m_stateDeleteInput;
	public StateMachine m_stateMachine;

	public ControllerSystem()
	{
		// The lookups are chained, so the scene must contain ControllerGUI with a ControllerPanel
		// child and a ControllerInputPanel/PrimaryPanel child, or construction throws a null
		// reference.
		m_controllerGUI = GameObject.Find( "ControllerGUI" );
		m_controllerControlPanel = m_controllerGUI.transform.FindChild( "ControllerPanel" ).gameObject;
		m_controllerInputPanelGUI = m_controllerGUI.transform.FindChild( "ControllerInputPanel" ).transform.FindChild( "PrimaryPanel" ).gameObject;
		
		m_controllerPairs = new List<ControllerPair>();

		m_controllerSelectedOperationID = 0;
		m_controllerSelectedNumOfChannels = 0;

		m_transitionTimer = 0;
		m_transitionDuration = 0;

		m_controllerMode = ControllerSystem.CONTROLLER_MODE_ALL_CLASSIC;

        // Control state
        m_stateIdle = new State();
		m_stateIdle.m_lpfnEntry = ControllerStateMachine.state_idle_entry;
		m_stateIdle.m_lpfnExec = ControllerStateMachine.state_idle_exec;
		m_stateIdle.m_lpfnExit = ControllerStateMachine.state_idle_exit;

		m_stateRunSimulation = new State();
		m_stateRunSimulation.m_lpfnEntry = ControllerStateMachine.state_run_simulation_entry;
		m_stateRunSimulation.m_lpfnExec = ControllerStateMachine.state_run_simulation_exec;
		m_stateRunSimulation.m_lpfnExit = ControllerStateMachine.state_run_simulation_exit;

		m_statePreSelectParts = new State();
		m_statePreSelectParts.m_lpfnEntry = ControllerStateMachine.state_pre_selectParts_entry;
		m_statePreSelectParts.m_lpfnExec = ControllerStateMachine.state_pre_selectParts_exec;
		m_statePreSelectParts.m_lpfnExit = ControllerStateMachine.state_pre_selectParts_exit;

		m_stateSelectParts = new State();
		m_stateSelectParts.m_lpfnEntry = ControllerStateMachine.state_selectParts_entry;
		m_stateSelectParts.m_lpfnExec = ControllerStateMachine.state_selectParts_exec;
		m_stateSelectParts.m_lpfnExit = ControllerStateMachine.state_selectParts_exit;

		m_stateSelectOperation = new State();
		m_stateSelectOperation.m_lpfnEntry = ControllerStateMachine.state_selectOperation_entry;
		m_stateSelectOperation.m_lpfnExec = ControllerStateMachine.state_selectOperation_exec;
		m_stateSelectOperation.m_lpfnExit = ControllerStateMachine.state_selectOperation_exit;

		m_stateSelectInput = new State();
		m_stateSelectInput.m_lpfnEntry = ControllerStateMachine.state_selectInput_entry;
		m_stateSelectInput.m_lpfnExec = ControllerStateMachine.state_selectInput_exec;
		m_stateSelectInput.m_lpfnExit = ControllerStateMachine.state_selectInput_exit;

		m_stateDeleteInput = new State();
		m_stateDeleteInput.m_lpfnEntry = ControllerStateMachine.state_deleteInput_entry;
		m_stateDeleteInput.m_lpfnExec = ControllerStateMachine.state_deleteInput_exec;
		m_stateDeleteInput.m_lpfnExit = ControllerStateMachine.state_deleteInput_exit;


		// The machine starts in idle with no previous state, and entry is called once here before
		// any Update call reaches exec.
		m_stateMachine = new StateMachine();
		m_stateMachine.m_prevState = null;
		m_stateMachine.m_currentState = m_stateIdle;

		m_stateMachine.entry( null );

		// Default controllerControlButtons values
		string btnName = string.Empty;

		// Paints ControllerBtn0 to ControllerBtn7 with their fixed sprites; each named child must
		// exist under the control panel.
		for( int i=0 ; i<8 ; i++ )
		{
			btnName = "ControllerBtn" + i.ToString();
			m_controllerControlPanel.transform.FindChild( btnName ).GetComponent<UnityEngine.UI.Image>().sprite = getButtonSprite( btnName );
		}
	}

    public static void loadResources()
    {
        m_sprite_btnA = Resources.Load<Sprite>("btnA");
        m_sprite_btnB = Resources.Load<Sprite>("btnB");
        m_sprite_btnX = Resources.Load<Sprite>("btnX");
        m_sprite_btnY = Resources.Load<Sprite>("btnY");
        m_sprite_btnUp = Resources.Load<Sprite>("btnUp");
        m_sprite_btnDown = Resources.Load<Sprite>("btnDown");
        m_sprite_btnLeft = Resources.Load<Sprite>("btnLeft");
        m_sprite_btnRight = Resources.Load<Sprite>("btnRight");
    }

    /// <summary>
    /// Static, but it reads GameEngine.m_controllerSystem, so it works only after that instance has
    /// been assigned.
    /// </summary>
    public static void setupControllerButtonPosition()
    {
        float x_margin = 1.6f;
        float y_margin = 1.6f;


        // Setup Controller GUI Position
        Transform trans_controllerGUI = GameEngine.m_controllerSystem.m_controllerGUI.GetComponent<Transform>();

        // Negating half the native resolution puts the GUI at the lower-left corner of the native
        // area, measured from the origin.
        float x = -PixelPerfectCamera.nativeHalfResolution.x;
        float y = -PixelPerfectCamera.nativeHalfResolution.y;

        trans_controllerGUI.GetComponent<RectTransform>().position = new Vector3( x, y, -4f );
    }

    public void removeAllControllers()
	{
		m_controllerPairs.Clear();
	}

	/// <summary>
	/// True if any pair matches both the button name and the target; the same button may also be
	/// bound on other targets.
	/// </summary>
	public bool checkControllerExists( string btnName, PhysicsObject triggerTarget )
	{
		for( int i=0 ; i<this.m_controllerPairs.Count ; ++i )
        {
			if( this.m_controllerPairs[i].m_btnName == btnName )
            {
				if( this.m_controllerPairs[i].m_triggerTarget == triggerTarget )
                {
					return true;
				}
			}
		}

		return false;
	}

	/// <summary>
	/// True if the target already has some button bound to this operation.
	/// </summary>
	public bool checkControllerExists( int operationID, PhysicsObject triggerTarget )
	{
		for( int i=0 ; i<this.m_controllerPairs.Count ; ++i )
        {
			if( this.m_controllerPairs[i].m_triggerTarget == triggerTarget )
            {
				if( this.m_controllerPairs[i].m_operationID == operationID )
                {
					return true;
				}
			}
		}

		return false;
	}

	/// <summary>
	/// Keeps at most one pair per target and operation: a match is rebound to the new button in
	/// place, otherwise a pair is appended. For example, with (Btn4, T, 0) present, adding (Btn5,
	/// T, 0) turns it into (Btn5, T, 0), while adding (Btn4, T, 1) appends a second pair.
	/// </summary>
	public void addTriggerTarget( string btnName, PhysicsObject triggerTarget, int operationID )
	{
		for( int i=0 ; i<this.m_controllerPairs.Count ; ++i )
        {
			if( this.m_controllerPairs[i].m_triggerTarget == triggerTarget )
            {
				if( this.m_controllerPairs[i].m_operationID == operationID )
                {
					ControllerPair pair = this.m_controllerPairs[i];
					pair.m_btnName = btnName;
					this.m_controllerPairs[i] = pair;

					return;
				}
			}
		}

		// Reads the target's grid position, so the target must not be null.
		this.m_controllerPairs.Add( new ControllerPair( btnName, triggerTarget, operationID, triggerTarget.m_gridX, triggerTarget.m_gridY ) );
	}

	/// <summary>
	/// Returns the first matching index, or -1 when no pair matches; callers that index the list
	/// with the result must check for -1.
	/// </summary>
	public int getControllerPairIndex( int operationID, PhysicsObject triggerTarget )
	{
		for( int i=0 ; i<this.m_controllerPairs.Count ; ++i )
        {
			if( this.m_controllerPairs[i].m_operationID == operationID )
            {
				if( this.m_controllerPairs[i].m_triggerTarget == triggerTarget )
                {
					return i;
				}
			}
		}

		return -1;
	}

	public int getControllerPairIndex( string btnName, PhysicsObject triggerTarget )
	{
		for( int i=0 ; i<this.m_controllerPairs.Count ; ++i )
        {
			if( this.m_controllerPairs[i].m_btnName == btnName )
            {
				if( this.m_controllerPairs[i].m_triggerTarget == triggerTarget )
                {
					return i;
				}
			}
		}

		return -1;
	}

	

	/// <summary>
	/// Removes every pair that matches, not just the first.
	/// </summary>
	public void removeTriggerTarget( string btnName, PhysicsObject triggerTarget )
	{
		for( int i=0 ; i<this.m_controllerPairs.Count ; ++i )
        {
			if( this.m_controllerPairs[i].m_btnName == btnName )
            {
				if( this.m_controllerPairs[i].m_triggerTarget == triggerTarget )
                {
					this.m_controllerPairs.RemoveAt( i );
					// RemoveAt shifts the next element into slot i; stepping back makes the loop
					// test that slot instead of skipping it.
					i--;
				}
			}
		}
	}

	public void removeTriggerTarget( PhysicsObject triggerTarget )
	{
		for( int i=0 ; i<this.m_controllerPairs.Count ; ++i )
        {
			if( this.m_controllerPairs[i].m_triggerTarget == triggerTarget )
            {
				this.m_controllerPairs.RemoveAt( i );
				i--;
			}
		}
	}

	/// <summary>
	/// Returns null rather than an empty list when the cell has no pairs, so callers must check for
	/// null.
	/// </summary>
	public List<ControllerPair> getAllControllerPairsAt( int gridX, int gridY )
	{
		List<ControllerPair> foundControllerPairs = new List<ControllerPair>();
		for( int i=0 ; i<this.m_controllerPairs.Count ; ++i )
        {
			if( this.m_controllerPairs[i].m_gridX == gridX )
            {
				if( this.m_controllerPairs[i].m_gridY == gridY )
                {
					foundControllerPairs.Add( this.m_controllerPairs[i] );
				}
			}
		}

		if( foundControllerPairs.Count > 0 )
        {
			return foundControllerPairs;
		}
        else
        {
			return null;
		}
	}
	
	/// <summary>
	/// One button can drive several parts or operations: trigger is called on every pair bound to
	/// this name, in list order. The joystick knob names only log here and run the same loop.
	/// </summary>
	public void triggerControlEvent( string btnName )
	{
		if( btnName == "ControllerJoystickKnob_Left" ||
		   btnName == "ControllerJoystickKnob_Right" )
		{
			Debug.Log( "Joystick" );
		}

		for( int i=0 ; i<this.m_controllerPairs.Count ; ++i )
        {
			if( this.m_controllerPairs[i].m_btnName == btnName )
            {
				m_controllerPairs[i].m_triggerTarget.trigger( this.m_controllerPairs[i].m_operationID );
			}
		}
	}

	public void untriggerControlEvent( string btnName )
	{
		for( int i=0 ; i<this.m_controllerPairs.Count ; ++i )
        {
			if( this.m_controllerPairs[i].m_btnName == btnName )
            {
				m_controllerPairs[i].m_triggerTarget.untrigger( this.m_controllerPairs[i].m_operationID );
			}
		}
	}
	
	/// <summary>
	/// Resolves the cell through the designer system and matches the object found there, not the
	/// pair's stored cell.
	/// </summary>
	public ControllerPair getControllerPairAt( int gridX, int gridY, int operationID )
	{
		// Sentinel returned when no object or binding is found; callers detect it by an empty
		// m_btnName.
		ControllerPair pair = new ControllerPair( string.Empty, null, 0, 0, 0 );

		PhysicsObject phyObject = GameEngine.m_designerSystem.findComponentAt( gridX, gridY );
		if( phyObject == null )
		{
			return pair;
		}
		
		for( int i=0 ; i<this.m_controllerPairs.Count ; ++i )
        {
			if( this.m_controllerPairs[i].m_triggerTarget == phyObject )
            {
				if( this.m_controllerPairs[i].m_operationID == operationID )
                {
					return this.m_controllerPairs[i];
				}
			}
		}

		return pair;
	}

	/// <summary>
	/// Removes every pair for this target and operation, stepping back after each removal so the
	/// loop does not skip the shifted element.
	/// </summary>
	public void removeControllerIfOperationExists( PhysicsObject phyObject, int operationID )
    {
		for( int i=0 ; i<this.m_controllerPairs.Count ; ++i )
        {
			if( this.m_controllerPairs[i].m_triggerTarget == phyObject )
            {
				if( this.m_controllerPairs[i].m_operationID == operationID )
                {
					this.m_controllerPairs.RemoveAt( i );

					i--;
				}
			}
		}
	}

	/// <summary>
	/// Binds the given button to the selected operation of the selected part, recording one undo
	/// batch: each pair about to be overwritten before changing the list, then the new binding.
	/// </summary>
	public void generateControllerInput( string controllerName )
	{
		DesignerSystem designerSystem = GameEngine.m_designerSystem;

		int gridX = designerSystem.m_selectedGridX;
		int gridY = designerSystem.m_selectedGridY;

		int operationID = m_controllerSelectedOperationID;

		// Find the component
		PhysicsObject phyObject = designerSystem.findComponentAt( gridX, gridY );
		// Everything up to BATCH_END forms one undo batch. The selected cell must hold a
		// component, since the pair built later reads its grid position.
		GameEngine.m_designerSystem.m_undoSystem.addBatchStep( UndoSystem.OPERATION_BATCH_BEGIN );
		
		// If the controller does not exist on selected part
		if( !checkControllerExists( controllerName, phyObject ) )
        {
			// The button is not yet on this part. If the operation already has another button, its
			// removal is recorded first. For example, with op0 on Btn4, binding Btn5 records
			// removal of (Btn4, 0), drops it, and adds (Btn5, 0).
			ControllerPair controllerPair = GameEngine.m_controllerSystem.getControllerPairAt( gridX, gridY, operationID );
			if( controllerPair.m_btnName != string.Empty )
				GameEngine.m_designerSystem.m_undoSystem.addControllerStep( UndoSystem.OPERATION_REMOVE_CONTROLLER, controllerPair );
			
			removeControllerIfOperationExists( phyObject, operationID );			
			addTriggerTarget( controllerName, phyObject, operationID );
		}
		else
        {
			// The button is already on this part, possibly for another operation, so its pair is
			// recorded as removed before the list changes.
			int pairIndex0 = getControllerPairIndex( controllerName, phyObject );
			ControllerPair controllerPair = m_controllerPairs[pairIndex0];
			GameEngine.m_designerSystem.m_undoSystem.addControllerStep( UndoSystem.OPERATION_REMOVE_CONTROLLER, controllerPair );
			
            // The target operation may hold a different button, which the rebinding below
            // overwrites. For example, with Btn4 on op0 and Btn5 on op1, binding Btn4 to op1
            // records both pairs as removed. It then leaves only (Btn4, 1), and op0 becomes
            // unbound.
            if( checkControllerExists( operationID, phyObject ) )
            {
				int pairIndex1 = getControllerPairIndex( operationID, phyObject );
				ControllerPair controllerPair1 = m_controllerPairs[pairIndex1];
				GameEngine.m_designerSystem.m_undoSystem.addControllerStep( UndoSystem.OPERATION_REMOVE_CONTROLLER, controllerPair1 );
			}
            
			// Removing first and adding afterwards stops the button from staying on its old
			// operation. addTriggerTarget then rebinds any pair still holding the operation.
			removeTriggerTarget( controllerName, phyObject );
			addTriggerTarget( controllerName, phyObject, operationID );
		}
		// Looked up after the list has changed, so the recorded addition carries the final button
		// for the operation.
		GameEngine.m_designerSystem.m_undoSystem.addControllerStep( UndoSystem.OPERATION_ADD_CONTROLLER, m_controllerPairs[getControllerPairIndex( operationID, phyObject )] );
		GameEngine.m_designerSystem.m_undoSystem.addBatchStep( UndoSystem.OPERATION_BATCH_END );

		// Update controller display
		updateComponentControllerDisplay( phyObject, true );
	}

	/// <summary>
	/// Names 0 to 3 map to the direction sprites and 4 to 7 to the face-button sprites. Any other
	/// name, including the joystick knob names, gives null.
	/// </summary>
	public Sprite getButtonSprite( string controllerName )
	{
		Sprite controllerSprite = null;

		if( controllerName == "ControllerBtn0" ) controllerSprite = ControllerSystem.m_sprite_btnRight;
		else if( controllerName == "ControllerBtn1" ) controllerSprite = ControllerSystem.m_sprite_btnDown;
		else if( controllerName == "ControllerBtn2" ) controllerSprite = ControllerSystem.m_sprite_btnLeft;
		else if( controllerName == "ControllerBtn3" ) controllerSprite = ControllerSystem.m_sprite_btnUp;

		else if( controllerName == "ControllerBtn4" ) controllerSprite = ControllerSystem.m_sprite_btnA;
		else if( controllerName == "ControllerBtn5" ) controllerSprite = ControllerSystem.m_sprite_btnB;
		else if( controllerName == "ControllerBtn6" ) controllerSprite = ControllerSystem.m_sprite_btnY;
		else if( controllerName == "ControllerBtn7" ) controllerSprite = ControllerSystem.m_sprite_btnX;

		return controllerSprite;
	}

	/// <summary>
	/// Cycles through the modes in the order 1, 2, 3, 4 and back to 1, then asks the GUI system to
	/// redraw for the new mode.
	/// </summary>
	public void changeControllerMode()
    {
		m_controllerMode++;
        if (m_controllerMode > ControllerSystem.CONTROLLER_MODE_LEFT_CLASSIC_RIGHT_JOYSTICK)
        {
            m_controllerMode = ControllerSystem.CONTROLLER_MODE_ALL_CLASSIC;
        }

        GameEngine.m_controllerGUISystem.updateControllerModeDisplay();
    }

	/// <summary>
	/// The layout depends on the selected channel count, not on the part itself. With a count other
	/// than 1 or 2, only the part-name label is updated.
	/// </summary>
	public void updateControllerInputPanelDisplay( PhysicsObject phyObject )
	{
		int numOfChannels = GameEngine.m_controllerSystem.m_controllerSelectedNumOfChannels;
		
		// Spacing
		float screen_width = 1.6f;
		float screen_height = 1.6f;

		Transform trans_partsName = m_controllerInputPanelGUI.transform.FindChild( "PartsName" );
		Vector3 partsNamePos = new Vector3( 0f, 1.75f, -2f );
		
		trans_partsName.GetComponent<RectTransform>().localPosition = partsNamePos;
		
		UnityEngine.UI.Text txt_partsName = trans_partsName.GetComponent<UnityEngine.UI.Text>();
		txt_partsName.enabled = true;
		txt_partsName.text = GameEngine.m_designerSystem.getObjectNameByType( phyObject.m_primaryType );
		GameEngine.m_languageSystem.setLanguageFont( txt_partsName );



		// Single channel: button A sits centred with its label 1.5 units below it, and button B
		// and its label are hidden and disabled.
		if( numOfChannels == 1 )
		{

			// Update controller A button
			Vector3 posA = new Vector3( 0f, 0f, -2f );
			
			Transform trans_controllerA = m_controllerInputPanelGUI.transform.FindChild( "BtnInputA" );
			trans_controllerA.GetComponent<RectTransform>().localPosition = posA;
			trans_controllerA.GetComponent<UnityEngine.UI.Image>().enabled = true;

			Sprite controllerSprite = null;
			
			// Takes the first pair for this part whatever its operation; with one channel only
			// operation 0 is expected.
			for( int i=0 ; i < GameEngine.m_controllerSystem.m_controllerPairs.Count ; i++ )
			{
				if( GameEngine.m_controllerSystem.m_controllerPairs[i].m_triggerTarget == phyObject )
				{
					controllerSprite = GameEngine.m_controllerSystem.getButtonSprite( GameEngine.m_controllerSystem.m_controllerPairs[i].m_btnName );
					break;
				}
			}
			
			// controller sprite
			if( controllerSprite == null )
			{
				// With no binding the button's text is shown and the GUI system marks button A
				// inactive. The image sprite is left as it was.
				trans_controllerA.transform.FindChild( "Text" ).GetComponent<UnityEngine.UI.Text>().enabled = true;
				GameEngine.m_controllerGUISystem.displayOperationAButtonInactive( true );
			}
			else
            {
				trans_controllerA.transform.FindChild( "Text" ).GetComponent<UnityEngine.UI.Text>().enabled = false;
				trans_controllerA.GetComponent<UnityEngine.UI.Image>().sprite = controllerSprite;
			}
			
			Transform trans_operationA = m_controllerInputPanelGUI.transform.FindChild( "OperationA" );
			trans_operationA.GetComponent<RectTransform>().localPosition = new Vector3( posA.x, -1.5f, posA.z );
			UnityEngine.UI.Text txt_operationA = trans_operationA.GetComponent<UnityEngine.UI.Text>();
			txt_operationA.enabled = true;
			txt_operationA.text = GameEngine.m_designerSystem.getOperationNameByType( phyObject.m_primaryType, 0 );
			GameEngine.m_languageSystem.setLanguageFont( txt_operationA );

			// Disable controller B button
			Transform trans_controllerB = m_controllerInputPanelGUI.transform.FindChild( "BtnInputB" );
			trans_controllerB.GetComponent<UnityEngine.UI.Image>().enabled = false;
			trans_controllerB.GetComponent<UnityEngine.UI.Button>().enabled = false;
			trans_controllerB.transform.FindChild( "Text" ).GetComponent<UnityEngine.UI.Text>().enabled = false;
			
			Transform trans_operationB = m_controllerInputPanelGUI.transform.FindChild( "OperationB" );
			trans_operationB.GetComponent<UnityEngine.UI.Text>().enabled = false;
		}
		else if( numOfChannels == 2 )
		{
			Sprite controller0Sprite = null;
			Sprite controller1Sprite = null;

			// If a part has several pairs for the same operation, the later pair in the list
			// decides that operation's sprite.
			for( int i=0 ; i<GameEngine.m_controllerSystem.m_controllerPairs.Count; i++ )
            {
				if( GameEngine.m_controllerSystem.m_controllerPairs[i].m_triggerTarget == phyObject )
                {
					if( GameEngine.m_controllerSystem.m_controllerPairs[i].m_operationID == 0 )
                    {
						controller0Sprite = GameEngine.m_controllerSystem.getButtonSprite( GameEngine.m_controllerSystem.m_controllerPairs[i].m_btnName );
                    }
                    else if( GameEngine.m_controllerSystem.m_controllerPairs[i].m_operationID == 1 )
                    {
						controller1Sprite = GameEngine.m_controllerSystem.getButtonSprite( GameEngine.m_controllerSystem.m_controllerPairs[i].m_btnName );
					}
				}	
			}

			// Update controller A button
			Vector3 posA = new Vector3( -screen_width * 1.75f, 0f, -2f );
			
			// Two channels: A is placed at x = -1.6 × 1.75 = -2.8 and B at +2.8, each with its
			// operation label at y = -1.5.
			Transform trans_controllerA = m_controllerInputPanelGUI.transform.FindChild( "BtnInputA" );
			trans_controllerA.GetComponent<RectTransform>().localPosition = posA;
			trans_controllerA.GetComponent<UnityEngine.UI.Button>().enabled = true;
			trans_controllerA.GetComponent<UnityEngine.UI.Image>().enabled = true;
			
			// controller sprite
			if( controller0Sprite == null )
			{
				trans_controllerA.transform.FindChild( "Text" ).GetComponent<UnityEngine.UI.Text>().enabled = true;
				GameEngine.m_controllerGUISystem.displayOperationAButtonInactive( true );
			}
			else
            {
				trans_controllerA.transform.FindChild( "Text" ).GetComponent<UnityEngine.UI.Text>().enabled = false;
				trans_controllerA.GetComponent<UnityEngine.UI.Image>().sprite = controller0Sprite;
			}
			
			Transform trans_operationA = m_controllerInputPanelGUI.transform.FindChild( "OperationA" );
			trans_operationA.GetComponent<RectTransform>().localPosition = new Vector3( posA.x, -1.5f, posA.z );
			UnityEngine.UI.Text txt_operationA = trans_operationA.GetComponent<UnityEngine.UI.Text>();
			txt_operationA.enabled = true;
			txt_operationA.text = GameEngine.m_designerSystem.getOperationNameByType( phyObject.m_primaryType, 0 );
			GameEngine.m_languageSystem.setLanguageFont( txt_operationA );
			
			// Update controller B button
			Vector3 posB = new Vector3( screen_width * 1.75f, 0f, -2f ); 
			
			Transform trans_controllerB = m_controllerInputPanelGUI.transform.FindChild( "BtnInputB" );
			trans_controllerB.GetComponent<RectTransform>().localPosition = posB;
			trans_controllerB.GetComponent<UnityEngine.UI.Button>().enabled = true;
			trans_controllerB.GetComponent<UnityEngine.UI.Image>().enabled = true;
			
			if( controller1Sprite == null )
			{
				trans_controllerB.transform.FindChild( "Text" ).GetComponent<UnityEngine.UI.Text>().enabled = true;
				GameEngine.m_controllerGUISystem.displayOperationBButtonInactive( true );
			}
			else
            {
				trans_controllerB.transform.FindChild( "Text" ).GetComponent<UnityEngine.UI.Text>().enabled = false;
				trans_controllerB.GetComponent<UnityEngine.UI.Image>().sprite = controller1Sprite;
			}
			
			Transform trans_operationB = m_controllerInputPanelGUI.transform.FindChild( "OperationB" );
			trans_operationB.GetComponent<RectTransform>().localPosition = new Vector3( posB.x, -1.5f, posB.z );
			UnityEngine.UI.Text txt_operationB = trans_operationB.GetComponent<UnityEngine.UI.Text>();
			txt_operationB.enabled = true;
			txt_operationB.text = GameEngine.m_designerSystem.getOperationNameByType( phyObject.m_primaryType, 1 );
			GameEngine.m_languageSystem.setLanguageFont( txt_operationB );
		}
	}

	// Update all controller pairs
	public void updateAllComponentControllerDisplay()
    {
		// The view button is drawn active when the controller view is off and inactive when it is
		// on.
		if( GameEngine.m_bControllerView == false )
        {
			GameEngine.m_controllerGUISystem.displayViewButtonActive();
		}
        else
        {
			GameEngine.m_controllerGUISystem.displayViewButtonInactive();	
		}
		
		for( int i=0 ; i<m_controllerPairs.Count ; i++ )
		{
			// Each pair is resolved through its stored cell, so a part with several pairs is
			// refreshed once per pair; a cell with no object is skipped by the null check in
			// updateComponentControllerDisplay.
			int gridX = m_controllerPairs[i].m_gridX;
			int gridY = m_controllerPairs[i].m_gridY;
			PhysicsObject phyObject = GameEngine.m_designerSystem.findComponentAt( gridX, gridY );

			updateComponentControllerDisplay( phyObject, GameEngine.m_bControllerView );
		}
	}

	// Show/ Hide ControllerIndicator
	public void updateComponentControllerDisplay( PhysicsObject phyObject, bool bVisible )
	{
		// Null is accepted so callers can pass the result of a cell lookup directly.
		if( phyObject == null )
		{
			return;
		}

		// Channel i is shown by the child named ControllerIndicator followed by i, which must
		// exist for each input channel of the part's type.
		int numOfInputChannels = GameEngine.m_designerSystem.getNumOfInputChannels( phyObject.m_primaryType );

		string controllerIndicatorName = string.Empty;
		string controllerName = string.Empty;
		// For each channel the first pair with this part and operation i decides the sprite; a
		// channel without a binding has its indicator hidden whatever bVisible is.
		for( int i=0 ; i<numOfInputChannels ; i++ )
		{
			controllerIndicatorName = "ControllerIndicator" + i.ToString();
			Transform trans_controllerIndicator = phyObject.transform.FindChild( controllerIndicatorName );
			
			controllerName = string.Empty;
			// Find controllerName
			for( int j=0 ; j<m_controllerPairs.Count ; j++ )
			{
				if( m_controllerPairs[j].m_triggerTarget == phyObject )
				{
					if( m_controllerPairs[j].m_operationID == i )
					{
						controllerName = m_controllerPairs[j].m_btnName;
						break;
					}
				}
			}

			if( controllerName != string.Empty )
			{
				Sprite controllerIndicator_Sprite = getButtonSprite( controllerName );
				
				trans_controllerIndicator.GetComponent<SpriteRenderer>().enabled = bVisible;
				trans_controllerIndicator.GetComponent<SpriteRenderer>().sprite = controllerIndicator_Sprite;
			}
			else
            {
				trans_controllerIndicator.GetComponent<SpriteRenderer>().enabled = false;
			}
		}
	}

	/// <summary>
	/// Re-points each pair at whatever object now occupies its stored cell and shows its
	/// indicators. Pairs whose cell is empty are dropped, stepping back so the next pair is not
	/// skipped.
	/// </summary>
	public void reattachControllerToAllObjects()
	{
		for( int i=0 ; i<m_controllerPairs.Count ; i++ )
		{
			int gridX = m_controllerPairs[i].m_gridX;
			int gridY = m_controllerPairs[i].m_gridY;
			
			PhysicsObject phyObject = GameEngine.m_designerSystem.findComponentAt( gridX, gridY );
			
			if( phyObject != null )
			{
				ControllerPair pair = m_controllerPairs[i];
				pair.m_triggerTarget = phyObject;

				m_controllerPairs[i] = pair;

				updateComponentControllerDisplay( phyObject, true );
			}
			else
            {
				m_controllerPairs.RemoveAt( i );
				i--;
			}
		}
	}
	
	/// <summary>
	/// True only for the fixed set of primary type codes listed below; every other type is reported
	/// as not controllable.
	/// </summary>
	public bool checkControllableByType( int primaryType )
	{
		if( primaryType == 5300 ||
		    primaryType == 5301 ||
		    primaryType == 5200 ||
		    primaryType == 5201 ||
		    primaryType == 5400 ||
		    primaryType == 5401 ||
		    primaryType == 5600 ||
		    primaryType == 5601 ||
		    primaryType == 5700 ||
		    primaryType == 5701 ||
		    primaryType == 5800 ||
		    primaryType == 5801 ||
		    primaryType == 5710 ||
		    primaryType == 5500 ||
		    primaryType == 5550 ||
		    primaryType == 5750 ||
		    primaryType == 7100 ||
		    primaryType == 7200 ||
		    primaryType == 7000 ||
		    primaryType == 7001 )
		{
			return true;
		}
		
		return false;
	}

	/// <summary>
	/// Runs the exec step of the current state on each call.
	/// </summary>
	public void Update()
	{
		m_stateMachine.exec( null );
	}
}
