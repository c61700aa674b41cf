/*
 * Each effect goes through spawn, which loads its prefab from Resources by path, instantiates it
 * and moves it to the given position; rain and snow hand the instance back, while the four bursts
 * pass it straight to a delayed Destroy.
 */
using UnityEngine;

/// <summary>
/// Spawns the particle effects from their prefabs. Rain and snow loop until their owner destroys
/// them; the others are one-shots that destroy themselves once played.
/// </summary>
public class ParticleEffectSystem
{
	/// <summary>
	/// Seconds each one-shot instance lives before the delayed Destroy removes it from the scene.
	/// </summary>
	public const float WATER_DURATION = 2.0f;
	public const float SPARKS_DURATION = 1.0f;
	public const float MINE_BURST_DURATION = 3.0f;
	public const float CHEST_OPEN_DURATION = 3.0f;

	// ==========================================================================

	GameObject spawn(string prefabName, Vector3 position)
	{
		// If the path is missing from Resources, the load returns null and Instantiate then
		// throws.
		GameObject effect = GameObject.Instantiate(Resources.Load<GameObject>(prefabName));
		effect.transform.position = position;
		return effect;
	}

	// --------------------------------------------------------------------------

	public GameObject spawnRain(Vector3 position)
	{
		return spawn("Particles/Rain", position);
	}

	public GameObject spawnSnow(Vector3 position)
	{
		return spawn("Particles/Snow", position);
	}

	// --------------------------------------------------------------------------

	public void spawnWater(Vector3 position)
	{
		GameObject.Destroy(spawn("Particles/WaterSplash", position), WATER_DURATION);
	}

	public void spawnSparks(Vector3 position)
	{
		GameObject.Destroy(spawn("Particles/Sparks", position), SPARKS_DURATION);
	}

	public void spawnMineBurst(Vector3 position)
	{
		GameObject.Destroy(spawn("Particles/MineBurst", position), MINE_BURST_DURATION);
	}

	public void spawnChestOpen(Vector3 position)
	{
		GameObject.Destroy(spawn("Particles/ChestOpen", position), CHEST_OPEN_DURATION);
	}
}
