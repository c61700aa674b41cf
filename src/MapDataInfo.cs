/*
 * Holds lists of types, positions and rotations plus a map width and height, all starting empty or
 * zero. Clear restores that state and keeps the same list objects.
 */
using System.Collections.Generic;
using UnityEngine;

public		class		MapDataInfo
{
	public				List<int>				m_primaryType;
	public				List<Vector3>			m_position;
	public				List<Quaternion>		m_rotation;
	public				int						m_mapWidth;
	public				int						m_mapHeight;

	public				MapDataInfo				()
	{
		m_primaryType = new List<int>();
		m_position = new List<Vector3>();
		m_rotation = new List<Quaternion>();
		
		m_mapWidth = 0 ;
		m_mapHeight = 0;
	}
	
	public void			Clear				()
	{
		m_mapWidth = 0;
		m_mapHeight = 0;
		
		m_primaryType.Clear();
		m_position.Clear();
		m_rotation.Clear();
	}
	
}
