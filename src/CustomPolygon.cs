using UnityEngine;

/// <summary>
/// A mesh built from code: the vertices, triangle indices and vertex colours go into a new mesh on
/// this object's MeshFilter, drawn with the given materials (one per submesh). The mesh stays
/// writable through GetComponent&lt;MeshFilter&gt;().mesh.
/// </summary>
public class CustomPolygon : MonoBehaviour
{
	// --------------------------------------------------------------------------

	/// <summary>
	/// The first vertexCount vertices and indexCount indices are used; the indices are shared out
	/// evenly and in order among the nSubmeshes submeshes.
	/// </summary>
	public void createPolygon(int vertexCount, int indexCount, int nSubmeshes, Vector3[] vertices, int[] triangles, Color[] colors, Material[] materials)
	{
		Vector3[] meshVertices = new Vector3[vertexCount];
		Color[] meshColors = new Color[vertexCount];
		for(int i = 0; i < vertexCount; i++)
		{
			meshVertices[i] = vertices[i];
			meshColors[i] = colors[i];
		}

		Mesh mesh = new Mesh();
		mesh.vertices = meshVertices;
		mesh.colors = meshColors;
		mesh.subMeshCount = nSubmeshes;

		int indicesPerSubmesh = indexCount / nSubmeshes;
		for(int s = 0; s < nSubmeshes; s++)
		{
			int[] submeshTriangles = new int[indicesPerSubmesh];
			for(int i = 0; i < indicesPerSubmesh; i++)
			{
				submeshTriangles[i] = triangles[s * indicesPerSubmesh + i];
			}
			mesh.SetTriangles(submeshTriangles, s);
		}

		MeshFilter meshFilter = gameObject.AddComponent<MeshFilter>();
		meshFilter.mesh = mesh;

		MeshRenderer meshRenderer = gameObject.AddComponent<MeshRenderer>();
		meshRenderer.materials = materials;
	}
}
