/*
 * Relays trigger contacts between this object and colliders tagged "ControllerButtonCollider" to
 * the controller system. It fires the control event named after the touched collider on enter and
 * again on every stay callback, and releases it on exit. It also keeps the sibling
 * ControllerJoystickEvent's list of touched button names in step, so that component can later
 * release them all at once.
 */
using UnityEngine;

public class ControllerJoystickCollider : MonoBehaviour
{
    private void OnTriggerEnter(Collider collideObject)
    {
        if (collideObject.tag == "ControllerButtonCollider")
        {
			GameEngine.m_controllerSystem.triggerControlEvent(collideObject.name);
			addTriggerButton(collideObject.name);
        }
    }

	/// <summary>
	/// Runs for every physics step of contact, so the event is re-fired repeatedly; the list side
	/// ignores repeats because addTriggerButton skips names already held.
	/// </summary>
	private void OnTriggerStay(Collider collideObject)
    {
        if (collideObject.tag == "ControllerButtonCollider")
        {
            GameEngine.m_controllerSystem.triggerControlEvent(collideObject.name);
            addTriggerButton(collideObject.name);
        }
    }

    private void OnTriggerExit(Collider collideObject)
    {
        if (collideObject.tag == "ControllerButtonCollider")
        {
            GameEngine.m_controllerSystem.untriggerControlEvent(collideObject.name);
            removeTriggerButton(collideObject.name);
        }
    }

    private void addTriggerButton(string buttonName)
    {
        // Expects a ControllerJoystickEvent on the same GameObject, looked up again on each call.
        ControllerJoystickEvent controllerJS = GetComponent<ControllerJoystickEvent>();
        controllerJS.addTriggerButton(buttonName);
    }

    private void removeTriggerButton(string buttonName)
    {
        ControllerJoystickEvent controllerJS = GetComponent<ControllerJoystickEvent>();
        controllerJS.removeTriggerButton(buttonName);
    }
}
