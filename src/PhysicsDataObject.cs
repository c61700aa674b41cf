/// <summary>
/// One part of a stored machine: its grid cell, type and direction (0..3). Blueprints, saved slots
/// and undo snapshots share these objects, so they are never changed after they are made.
/// </summary>
public class PhysicsDataObject
{
	public int m_gridX;
	public int m_gridY;
	public int m_primaryBodyType;
	public int m_direction;

	// --------------------------------------------------------------------------

	public PhysicsDataObject(int gridX, int gridY, int primaryBodyType, int direction)
	{
		m_gridX = gridX;
		m_gridY = gridY;
		m_primaryBodyType = primaryBodyType;
		m_direction = direction;
	}
}
