/*
 * Drives an on-screen joystick knob. Drags move the knob toward the finger, clamped to a circle of
 * radius m_radiusf around m_defaultPosition, and the knob's BoxCollider touches button colliders
 * handled by ControllerJoystickCollider. Pressing enables that collider; releasing disables it,
 * releases every button recorded in m_buttonsTriggered, and lets Update ease the knob home. Press
 * and release do nothing outside the run-simulation and racing states, while paused, or when
 * controller triggering is disallowed. setupDefaultPosition creates the button list if it is null
 * and empties it, so it should run before buttons are added.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;


public class ControllerJoystickEvent : MonoBehaviour , IBeginDragHandler, IDragHandler, IEndDragHandler {

    public static float m_radiusf = 0.6f;
    /// <summary>
    /// Computed once from the initial radius (0.6 gives 0.36); later changes to m_radiusf do not
    /// update it.
    /// </summary>
    public static float m_radiusSqrf = m_radiusf * m_radiusf;
    
	public Vector3 m_defaultPosition;
	public Vector3 m_offsetPosition;
	public bool m_bRestorePosition = false;
	public List<string> m_buttonsTriggered;

	public void setupDefaultPosition(Vector3 position)
	{
		m_defaultPosition = position;

		float controllerOffsetAdjustX = 0.75f;
		float controllerOffsetAdjustY = 0.75f;
		// Shifts every finger point 0.75 left and 0.75 down before clamping, applied in
		// followFingerPosition.
		m_offsetPosition = new Vector3(-controllerOffsetAdjustX, -controllerOffsetAdjustY, 0.0f);


		if (m_buttonsTriggered == null)
		{
			m_buttonsTriggered = new List<string>();
		}

		m_buttonsTriggered.Clear();
	}

	public void OnJoystickUpControllerEvent()
	{
		untriggerJoystickEvent();
	}
	
	public void OnJoystickDownControllerEvent()
	{
		triggerJoystickEvent();
	}


    public void OnBeginDrag(PointerEventData data)
    {
    }
    public void OnDrag(PointerEventData data)
    {
        followFingerPosition(data.position);
    }
    public void OnEndDrag(PointerEventData data)
    {
    }
	
	public void untriggerJoystickEvent()
	{	
              if (GameEngine.m_stateMachine.m_currentState == GameEngine.m_stateRunSimulation ||
             GameEngine.m_stateMachine.m_currentState == GameEngine.m_stateRacing)
        {
			if (GameEngine.m_bGamePause) return;
			if (!GameEngine.m_bAllowControllerTrigger) return;
			
            setJoystickButtonColliderEnabled(false);
			// Makes Update start pulling the knob back toward its default position each frame
			// until the next press.
			m_bRestorePosition = true;
			
			// Each button recorded while the collider was active gets an explicit untrigger here,
			// and the list is emptied afterwards.
			untriggerAllTriggeredButtons();
        }
	}
	
	public void triggerJoystickEvent()
	{
        if (GameEngine.m_stateMachine.m_currentState == GameEngine.m_stateRunSimulation ||
            GameEngine.m_stateMachine.m_currentState == GameEngine.m_stateRacing)
        {
			if (GameEngine.m_bGamePause) return;
			if (!GameEngine.m_bAllowControllerTrigger) return;
			
			setJoystickButtonColliderEnabled(true);
			m_bRestorePosition = false;
        }
	}

	public void untriggerAllTriggeredButtons()
	{
		for (int i = 0; i < m_buttonsTriggered.Count; i++)
		{
			GameEngine.m_controllerSystem.untriggerControlEvent(m_buttonsTriggered[i]);
		}
		
		m_buttonsTriggered.Clear();
	}

	public void addTriggerButton(string buttonName)
	{
		// Keeps each name at most once, since OnTriggerStay re-adds it every step.
		if (!m_buttonsTriggered.Contains(buttonName))
		{
			m_buttonsTriggered.Add(buttonName);
		}
	}

	public void removeTriggerButton(string buttonName)
	{
		// Removes the first match; an absent name is a no-op.
		m_buttonsTriggered.Remove(buttonName);
	}
	
	public void setJoystickButtonColliderEnabled(bool bEnabled)
	{
	    GetComponent<BoxCollider>().enabled = bEnabled;
	}

    
    public void followFingerPosition(Vector3 position)
    {
        position = PixelPerfectCamera.guiToPixelWorldCoord(position) + m_offsetPosition;
        Vector3 displacement = position - m_defaultPosition;
        
        // Example: default (0,0) and adjusted finger point (0.6,0.8) has squared length 1 > 0.36,
        // so it is normalised to (0.6,0.8) and scaled to (0.36,0.48) on the circle's edge.
        if (displacement.sqrMagnitude > m_radiusSqrf)
        {
            displacement.Normalize();
            position = m_defaultPosition + (displacement * m_radiusf);
        }
        
        transform.localPosition = position;
    }
     
    public virtual void Update()
	{
		// restore
		if (m_bRestorePosition)
		{
			Vector3 displacement = m_defaultPosition - transform.localPosition;
			// Covers half the remaining distance each frame, e.g. 0.6 away becomes 0.3 then 0.15,
			// so the return speed depends on frame rate.
			transform.localPosition += displacement * 0.5f;
		}
	}
}
