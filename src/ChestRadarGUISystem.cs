using UnityEngine;

/// <summary>
/// The arrow at the screen edge that points from the camera to the nearest treasure chest: the
/// people radar's arrow on its own prefab.
/// </summary>
public class ChestRadarGUISystem : RadarGUISystem
{
	public ChestRadarGUISystem(Camera camera) : base(camera)
	{
		Init("ChestRadarGUI", camera);
	}
}
