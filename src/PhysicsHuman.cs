/*
 * Makes a character that flashes a help icon from time to time while the simulation runs. Init
 * replaces its connection directions, finds the Animator under its Visual child and gives it a
 * random speed, wires its states to PhysicsHumanStateMachine and enters idle. It then finds the
 * child Canvas and loads the two help sprites from Resources. The state machine drives the icon
 * through showHelpIcon and hideHelpIcon, which only toggle that canvas.
 */
using UnityEngine;
using UnityEngine.UI;

public class PhysicsHuman : PhysicsObject
{
	public Canvas m_helpCanvas;
    public int m_transitionTimer;
    public int m_transitionDuration;

    public Sprite m_sprite_help_0;
    public Sprite m_sprite_help_1;
    
    public override void Init(int primaryType, int secondaryType, int direction, Vector3 relativeForce, int primaryConnectionDirection = 0, int secondaryConnectionDirection = 0)
	{
		primaryConnectionDirection = 4;
		secondaryConnectionDirection = 0;
		
		// call parent
		base.Init (primaryType, secondaryType, direction, relativeForce, primaryConnectionDirection, secondaryConnectionDirection);

		m_animator = transform.FindChild("Visual").GetComponentInChildren<Animator>();
		// Each human gets its own animation speed between 1.5 and 3.5.
		m_animator.speed = Random.Range(1.5f,3.5f);;
		
		// configure states
		m_stateIdle.m_lpfnEntry 	= PhysicsHumanStateMachine.state_idle_entry;
		m_stateIdle.m_lpfnExec 		= PhysicsHumanStateMachine.state_idle_exec;
		m_stateIdle.m_lpfnExit 		= PhysicsHumanStateMachine.state_idle_exit;
		
		m_stateActivate.m_lpfnEntry = PhysicsHumanStateMachine.state_activate_entry;
		m_stateActivate.m_lpfnExec 	= PhysicsHumanStateMachine.state_activate_exec;
		m_stateActivate.m_lpfnExit 	= PhysicsHumanStateMachine.state_activate_exit;
		
		m_stateDeactivate.m_lpfnEntry = PhysicsHumanStateMachine.state_deactivate_entry;
		m_stateDeactivate.m_lpfnExec = PhysicsHumanStateMachine.state_deactivate_exec;
		m_stateDeactivate.m_lpfnExit = PhysicsHumanStateMachine.state_deactivate_exit;
		
		// init statemachine
		m_stateMachine.m_prevState = null;
		m_stateMachine.m_currentState = m_stateIdle;
		m_stateMachine.entry(this.gameObject);

        // The canvas is looked up only after entry has run, so idle entry must not touch it; idle
        // exec does, from the next update on.
        m_helpCanvas = this.GetComponentInChildren<Canvas>();

        loadResources();
	}

    public void loadResources()
    {
        m_sprite_help_0 = Resources.Load<Sprite>("help_icon_0");
        m_sprite_help_1 = Resources.Load<Sprite>("help_icon_1");
    }

    public void showHelpIcon()
    {
        m_helpCanvas.enabled = true;
    }

    public void hideHelpIcon()
    {
        m_helpCanvas.enabled = false;
    }
}
