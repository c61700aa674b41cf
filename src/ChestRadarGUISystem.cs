using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The arrow at the screen edge that points from the camera to the nearest treasure chest; the
/// twin of RadarGUISystem.
/// </summary>
public class ChestRadarGUISystem : PromptGUISystem
{
	public ChestRadarGUISystem(Camera camera)
	{
		Init("ChestRadarGUI", camera);
	}

	// --------------------------------------------------------------------------

	public void setupGUIPosition()
	{
		Transform transform = m_prefabGUI.transform;

		// The arrow background sits 2.75 units along local x, so rotating the GUI swings it
		// around the pivot.
		Vector3 bgLocalPos = new Vector3(2.75f, 0.0f, 0.0f);
		transform.FindChild("Background").GetComponent<RectTransform>().localPosition = bgLocalPos;
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Turns the arrow toward the target; within 5 units of the camera the arrow is hidden.
	/// </summary>
	public void setTargetOrientation(Vector3 targetPosition)
	{
		Vector3 direction = targetPosition - GameEngine.m_CameraMain.transform.position;
		direction = new Vector3(direction.x, direction.y, 0.0f);

		if(direction.sqrMagnitude <= 25)
		{
			base.hideGUI();
			return;
		}

		float angle = Mathf.Atan2(direction.y, direction.x) * 180 / Mathf.PI;
		Quaternion angleEulerRotation = Quaternion.identity;
		angleEulerRotation.eulerAngles = new Vector3(0.0f, 0.0f, angle);
		m_prefabGUI.transform.rotation = angleEulerRotation;
	}
}
