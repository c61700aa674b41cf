/*
 * A radar arrow GUI that turns about its z axis to point from the main camera toward a target in
 * the XY plane, and hides itself when the target is within 5 units.
 */
using UnityEngine;
using UnityEngine.UI;

public class RadarGUISystem : PromptGUISystem
{
	public RadarGUISystem(Camera camera)
	{
		Init("RadarGUI", camera);
	}

	public void setupGUIPosition()
	{
		Transform transform = m_prefabGUI.transform;
		
		Vector3 bgLocalPos = new Vector3(2.75f, 0.0f, 0.0f);
		// The background is offset 2.75 units along local x, so rotating the prefab swings it
		// around the target direction.
		transform.FindChild("Background").GetComponent<RectTransform>().localPosition = bgLocalPos;
	}
	
	public override void showGUI()
	{
		base.showGUI();
	}

	public void setTargetOrientation(Vector3 targetPosition)
	{
		Vector3 direction = targetPosition - GameEngine.m_CameraMain.transform.position;
		direction = new Vector3(direction.x, direction.y, 0.0f);

		// Depth is ignored, and the squared length is compared, so 25 means a distance of 5 units
		// or less hides the arrow.
		if(direction.sqrMagnitude <= 25)
		{
			base.hideGUI();
			return;
		}

		// Converts to degrees, e.g. direction (0, 10) gives 90, which becomes the z rotation.
		float angle = Mathf.Atan2(direction.y, direction.x) * 180 / Mathf.PI;
		Quaternion angleEulerRotation = Quaternion.identity;
		angleEulerRotation.eulerAngles = new Vector3(0.0f, 0.0f, angle);
		m_prefabGUI.transform.rotation = angleEulerRotation;
	}
}
