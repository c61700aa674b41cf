using UnityEngine;

/// <summary>
/// A flat strip mesh along a line: m_nSegments + 1 vertex pairs (left, right) from start to end,
/// m_lineWidth wide, all in one colour.
/// </summary>
public class CustomPolygonLine3D : CustomPolygon
{
	public int m_nSegments;
	public float m_lineWidth;

	// --------------------------------------------------------------------------

	/// <summary>
	/// Pair i sits at start + (end - start) * i / segments, offset half the width to each side
	/// along local X; each segment is two triangles.
	/// </summary>
	public void createLine3D(string name, Vector3 start, Vector3 end, int segments, float width, Material[] materials, Color color)
	{
		m_nSegments = segments;
		m_lineWidth = width;

		int vertexCount = 2 * (segments + 1);
		int indexCount = 6 * segments;
		float halfW = width * 0.5f;

		Vector3[] vertices = new Vector3[vertexCount];
		Color[] colors = new Color[vertexCount];
		for(int i = 0; i <= segments; i++)
		{
			Vector3 point = start + (end - start) * ((float)i / segments);
			vertices[2 * i] = point + new Vector3(-halfW, 0.0f, 0.0f);
			vertices[2 * i + 1] = point + new Vector3(halfW, 0.0f, 0.0f);
			colors[2 * i] = color;
			colors[2 * i + 1] = color;
		}

		int[] triangles = new int[indexCount];
		for(int i = 0; i < segments; i++)
		{
			int left = 2 * i;
			triangles[6 * i] = left;
			triangles[6 * i + 1] = left + 2;
			triangles[6 * i + 2] = left + 1;
			triangles[6 * i + 3] = left + 1;
			triangles[6 * i + 4] = left + 2;
			triangles[6 * i + 5] = left + 3;
		}

		createPolygon(vertexCount, indexCount, 1, vertices, triangles, colors, materials);

		GetComponent<MeshFilter>().mesh.name = name;
	}
}
