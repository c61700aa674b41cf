/*
 * Draws the rope as a strip of vertex pairs that stretches to the hook and wobbles.
 * setFacingToObject rewrites the mesh vertices to span the distance to the target, then turns the
 * line about z so its local up points at the target. restartAnimation picks a new wobble
 * amplitude, which shrinks with each stretch.
 */
using UnityEngine;

public class PhysicsHastyRopeLine3D : CustomPolygonLine3D
{
	public const float radToDegree = 57.2957795f ;
    public float m_animLength;
	public float m_animDecayFactor = 0.85f;

	public virtual void setFacingToObject(GameObject target)
	{
		extendLengthTo(target);
		Vector3 dir = (transform.rotation * Vector3.left);
		Vector3 dirTarget = (target.transform.position - transform.position);

		// Atan2 measures from the x axis, and subtracting 90 aims local up instead: a target
		// straight right gives -90 degrees and one straight above gives 0.
		float usedAngle = (Mathf.Atan2(dirTarget.y, dirTarget.x) * radToDegree) - 90.0f;
		transform.rotation = Quaternion.Euler (0.0f, 0.0f, usedAngle);
	}
	
	public virtual void restartAnimation()
	{
		m_animLength = Random.Range(1.0f, 4.5f);
	}
	
	public virtual void extendLengthTo(GameObject target)
	{
		// With zero segments there is nothing to divide the length by.
		if(m_nSegments == 0)
	    {
		   return;
	    }
		
		Vector3[] points = GetComponent<MeshFilter>().mesh.vertices;
		
		// This is the row spacing along local y. A target 6 units away with 3 segments puts rows
		// at 0, 2, 4 and 6, eight vertices in all; the mesh must hold at least two vertices per
		// row.
		Vector3 sizeToAdd = Vector3.up * ((target.transform.position - transform.position).magnitude / m_nSegments);

		float halfW = m_lineWidth * 0.5f;

		int vIndex = 0;
		
		Vector3 currentPoint = Vector3.zero;
		
		float randomOffsetX = 0.0f;

		// The first and last rows are never shifted, so the ends stay put while the middle
		// wobbles.
		points[vIndex] = new Vector3(-halfW, currentPoint.y, points[vIndex].z);
		vIndex++; 
		points[vIndex] = new Vector3(halfW, currentPoint.y, points[vIndex].z);
		vIndex++; 
		
		currentPoint += sizeToAdd;

		for (int i = 1; i < m_nSegments; i++)
		{
			// The difference of two uniform draws lies between minus and plus the amplitude and
			// falls most often near 0.
			randomOffsetX = (Random.Range(0.0f, 1.0f) - Random.Range(0.0f, 1.0f)) * m_animLength;
			points[vIndex] = new Vector3(-halfW + randomOffsetX, currentPoint.y, points[vIndex].z);

			vIndex++; 
			points[vIndex] = new Vector3(halfW + randomOffsetX, currentPoint.y, points[vIndex].z);

			vIndex++; 
			
			
			currentPoint += sizeToAdd;
		}

		points[vIndex] = new Vector3(-halfW, currentPoint.y, points[vIndex].z);
		vIndex++; 
		points[vIndex] = new Vector3(halfW, currentPoint.y, points[vIndex].z);
		vIndex++; 
		
		currentPoint += sizeToAdd;
		
		// The amplitude decays on each call: 4 falls to about 0.79 after ten stretches.
		m_animLength *= m_animDecayFactor;
		
		GetComponent<MeshFilter>().mesh.vertices = points;
	}
}
