/*
 * Builds a randomly tinted water mesh over a grid of points and animates it as a wave in
 * FixedUpdate. createWaterSurface gives every triangle its own three vertices and adds vertical
 * walls along the four outer edges. It records in m_sharedIndex the grid point each vertex belongs
 * to, or -1 for a vertex that must stay still, and seeds a random phase per grid point in
 * m_lowerSurfaceDegree. simulateWave uses both arrays to move the mapped vertices up and down, so
 * createWaterSurface must run before the first FixedUpdate.
 */
using System;

using UnityEngine;
using UnityEngine.SceneManagement;

public class WaterSurface : MonoBehaviour
{
    public const float WAVE_MAX_DEGREE      = 2 * Mathf.PI;
   
    /// <summary>
    /// These are grid sizes in points, not cells: the mesh has (m_width - 1) × (m_height - 1)
    /// cells, and grid point (x, z) has index x + z * m_width.
    /// </summary>
    int m_width;
    int m_height;
    float m_borderHeight;

    //Water Surfaces
    public CustomPolygon m_upperSurface;
    public CustomPolygon m_lowerSurface;
    public CustomPolygon m_waterBorder;

    /// <summary>
    /// Wave phase in whole degrees, one per grid point; simulateWave keeps each value within 0 to
    /// 359.
    /// </summary>
    public int[] m_lowerSurfaceDegree;

    /// <summary>
    /// Holds one entry per mesh vertex: the grid index whose phase drives that vertex, or -1 for
    /// the bottom of a wall, which simulateWave skips.
    /// </summary>
    public int[] m_sharedIndex;
    public int[] m_sharedBorderIndex;



    /// <summary>
    /// Two points along each axis give a single cell of 133.2 by 49.95, so the mesh holds 6 surface
    /// vertices and 24 wall vertices.
    /// </summary>
    public void createLowQualityWaterSurface(Vector3 position, float borderHeight)
    {
        float width = 133.2f;
        float height = 49.95f;

        createWaterSurface(2, 2, position, width, height, borderHeight);
    }

    public void createWaterSurface(int width, int height, Vector3 position, float gridWidth, float gridHeight, float borderHeight)
    {
        m_width = width;
        m_height = height;

        // Each of the 2 × (width - 1) + 2 × (height - 1) edge cells gets a wall of two triangles,
        // which is 6 vertices. That gives 12 × (width + height - 2) vertices; a 3 × 4 grid has 10
        // edge cells and 60 wall vertices.
        int borderVertexCount = (4 + 8) * (width + height - 2);

        // Each cell adds two triangles with six unshared vertices, so the 3 × 4 grid has 6 cells,
        // 36 vertices and 96 vertices in all. The index count equals the vertex count because no
        // vertex is reused.
        int totalVertexCount = (((width - 1) * (height - 1)) * 6) + borderVertexCount;
        int totalPoly = totalVertexCount;

        int numOfPolys = 1;

        //create vertices for upper plane only      
        Vector3[] ver = new Vector3[totalVertexCount];              // Vertex Positions
        int[] ind = new int[totalPoly];                             // Triangle Index
        Vector2[] uv = new Vector2[totalVertexCount];               // UV Coordinates
        Color[] colors = new Color[totalVertexCount];               // Colors for Water only

        m_sharedIndex = new int[totalVertexCount];                  // Shared Smooth Index for Waves
        Material[] mats = new Material[numOfPolys];                 // Waves Mats

        mats[0] = Resources.Load<Material>("WaterMaterial");

        int verticesIndex = 0;
        int sharedIndicesIndex = 0;
        for (int i = 0; i < width - 1; i++)
        {
            for (int j = 0; j < height - 1; j++)
            {
                //Position
                Vector3 BL = position + new Vector3(i * gridWidth, 0, j * gridHeight);
                Vector3 BR = position + new Vector3((i + 1) * gridWidth, 0, j * gridHeight);
                Vector3 FR = position + new Vector3((i + 1) * gridWidth, 0, (j + 1) * gridHeight);
                Vector3 FL = position + new Vector3((i + 0) * gridWidth, 0, (j + 1) * gridHeight);

                int a = i + (j + 0) * m_width;
                int b = (i + 1) + (j + 0) * m_width;
                int c = (i + 1) + (j + 1) * m_width;
                int d = (i + 0) + (j + 1) * m_width;

                // Every corner is pushed away from the cell's centre by a random 0.1 to 0.2 on
                // both x and z. Neighbouring cells therefore overlap a little instead of meeting
                // at an edge.
                float spread = UnityEngine.Random.Range(0.1f, 0.2f);
                BL += Vector3.back * spread + Vector3.left * spread;
                BR += Vector3.back * spread + Vector3.right * spread;
                FR += Vector3.forward * spread + Vector3.right * spread;
                FL += Vector3.forward * spread + Vector3.left * spread;

                float magnitude = 0.01f;
                // The triangles are (BL, FL, BR) and (FL, FR, BR). The two copies of FL and the
                // two copies of BR are moved 0.01 along x to opposite sides.
                Vector3 FRLeft = BR + Vector3.right * magnitude;
                Vector3 FRRight = BR + Vector3.left * magnitude;
                Vector3 FLLeft = FL + Vector3.right * magnitude;
                Vector3 FLRight = FL + Vector3.left * magnitude;

                // m_sharedIndex below gets the matching grid indices a, d, b, d, c, b. Both copies
                // of a corner therefore read the same phase entry.
                ver[verticesIndex++] = BL;
                ver[verticesIndex++] = FLLeft;

                ver[verticesIndex++] = FRLeft;
                ver[verticesIndex++] = FLRight;

                ver[verticesIndex++] = FR;
                ver[verticesIndex++] = FRRight;

                // Fill Index
                m_sharedIndex[sharedIndicesIndex++] = a;
                m_sharedIndex[sharedIndicesIndex++] = d;
                m_sharedIndex[sharedIndicesIndex++] = b;
                m_sharedIndex[sharedIndicesIndex++] = d;
                m_sharedIndex[sharedIndicesIndex++] = c;
                m_sharedIndex[sharedIndicesIndex++] = b;
            }
        }

        //Border
        {
            //Left
            int loopRange = 0;
            // This is the wall along the x = 0 edge. Each cell hangs two triangles from its top
            // edge BL–FL, down by borderHeight. Only the top vertices get grid indices, so the top
            // of the wall follows the wave while its bottom stays put.
            for (int j = 0; j < m_height - 1; j++)
            {
                //Position
                Vector3 BL = position + new Vector3(loopRange * gridWidth, 0, j * gridHeight);
                Vector3 BR = position + new Vector3((loopRange + 1) * gridWidth, 0, j * gridHeight);
                Vector3 FR = position + new Vector3((loopRange + 1) * gridWidth, 0, (j + 1) * gridHeight);
                Vector3 FL = position + new Vector3((loopRange + 0) * gridWidth, 0, (j + 1) * gridHeight);

                int a = loopRange + (j + 0) * m_width;
                int b = (loopRange + 1) + (j + 0) * m_width;
                int c = (loopRange + 1) + (j + 1) * m_width;
                int d = (loopRange + 0) + (j + 1) * m_width;

                Vector3 BLDown = BL + Vector3.down * borderHeight;
                Vector3 FLDown = FL + Vector3.down * borderHeight;

                ver[verticesIndex++] = BL;
                ver[verticesIndex++] = BLDown;
                ver[verticesIndex++] = FL;
                ver[verticesIndex++] = FL;
                ver[verticesIndex++] = BLDown;
                ver[verticesIndex++] = FLDown;


                // Fill Index
                m_sharedIndex[sharedIndicesIndex++] = a;
                m_sharedIndex[sharedIndicesIndex++] = -1;
                m_sharedIndex[sharedIndicesIndex++] = d;
                m_sharedIndex[sharedIndicesIndex++] = d;
                m_sharedIndex[sharedIndicesIndex++] = -1;
                m_sharedIndex[sharedIndicesIndex++] = -1;
            }

            //right
            loopRange = m_width - 1;
            // This is the wall along the far x edge, at x = (m_width - 1) × gridWidth. It uses the
            // same corners as the x = 0 wall but the opposite winding, so the two walls face
            // opposite ways.
            for (int j = 0; j < m_height - 1; j++)
            {
                //Position
                Vector3 BL = position + new Vector3(loopRange * gridWidth, 0, j * gridHeight);
                Vector3 BR = position + new Vector3((loopRange + 1) * gridWidth, 0, j * gridHeight);
                Vector3 FR = position + new Vector3((loopRange + 1) * gridWidth, 0, (j + 1) * gridHeight);
                Vector3 FL = position + new Vector3((loopRange + 0) * gridWidth, 0, (j + 1) * gridHeight);

                int a = loopRange + (j + 0) * m_width;
                int b = (loopRange + 1) + (j + 0) * m_width;
                int c = (loopRange + 1) + (j + 1) * m_width;
                int d = (loopRange + 0) + (j + 1) * m_width;

                Vector3 BLDown = BL + Vector3.down * borderHeight;
                Vector3 FLDown = FL + Vector3.down * borderHeight;
                

                ver[verticesIndex++] = FL;
                ver[verticesIndex++] = BLDown;
                ver[verticesIndex++] = BL;

                ver[verticesIndex++] = FLDown;
                ver[verticesIndex++] = BLDown;
                ver[verticesIndex++] = FL;

                // Fill Index
                m_sharedIndex[sharedIndicesIndex++] = d;
                m_sharedIndex[sharedIndicesIndex++] = -1;
                m_sharedIndex[sharedIndicesIndex++] = a;
                m_sharedIndex[sharedIndicesIndex++] = -1;
                m_sharedIndex[sharedIndicesIndex++] = -1;
                m_sharedIndex[sharedIndicesIndex++] = d;
            }

            //Forward
            loopRange = 0;
            // The walls along the z = 0 edge and, below it, the far z edge hang from BL–BR
            // instead. They also have opposite winding to each other.
            for (int i = 0; i < m_width - 1; i++)
            {
                //Position
                Vector3 BL = position + new Vector3(i * gridWidth, 0, loopRange * gridHeight);
                Vector3 BR = position + new Vector3((i + 1) * gridWidth, 0, loopRange * gridHeight);
                Vector3 FR = position + new Vector3((i + 1) * gridWidth, 0, (loopRange + 1) * gridHeight);
                Vector3 FL = position + new Vector3((i + 0) * gridWidth, 0, (loopRange + 1) * gridHeight);

                int a = i + (loopRange + 0) * m_width;
                int b = (i + 1) + (loopRange + 0) * m_width;
                int c = (i + 1) + (loopRange + 1) * m_width;
                int d = (i + 0) + (loopRange + 1) * m_width;

                Vector3 BLDown = BL + Vector3.down * borderHeight;
                Vector3 BRDown = BR + Vector3.down * borderHeight;


                ver[verticesIndex++] = BR;
                ver[verticesIndex++] = BLDown;
                ver[verticesIndex++] = BL;

                ver[verticesIndex++] = BRDown;
                ver[verticesIndex++] = BLDown;
                ver[verticesIndex++] = BR;

                // Fill Index
                m_sharedIndex[sharedIndicesIndex++] = b;
                m_sharedIndex[sharedIndicesIndex++] = -1;
                m_sharedIndex[sharedIndicesIndex++] = a;
                m_sharedIndex[sharedIndicesIndex++] = -1;
                m_sharedIndex[sharedIndicesIndex++] = -1;
                m_sharedIndex[sharedIndicesIndex++] = b;
            }

            //Backward
            loopRange = m_height - 1;
            for (int i = 0; i < m_width - 1; i++)
            {
                //Position
                Vector3 BL = position + new Vector3(i * gridWidth, 0, loopRange * gridHeight);
                Vector3 BR = position + new Vector3((i + 1) * gridWidth, 0, loopRange * gridHeight);
                Vector3 FR = position + new Vector3((i + 1) * gridWidth, 0, (loopRange + 1) * gridHeight);
                Vector3 FL = position + new Vector3((i + 0) * gridWidth, 0, (loopRange + 1) * gridHeight);

                int a = i + (loopRange + 0) * m_width;
                int b = (i + 1) + (loopRange + 0) * m_width;
                int c = (i + 1) + (loopRange + 1) * m_width;
                int d = (i + 0) + (loopRange + 1) * m_width;

                Vector3 BLDown = BL + Vector3.down * borderHeight;
                Vector3 BRDown = BR + Vector3.down * borderHeight;


                ver[verticesIndex++] = BL;
                ver[verticesIndex++] = BLDown;
                ver[verticesIndex++] = BR;

                ver[verticesIndex++] = BR;
                ver[verticesIndex++] = BLDown;
                ver[verticesIndex++] = BRDown;

                // Fill Index
                m_sharedIndex[sharedIndicesIndex++] = a;
                m_sharedIndex[sharedIndicesIndex++] = -1;
                m_sharedIndex[sharedIndicesIndex++] = b;
                m_sharedIndex[sharedIndicesIndex++] = b;
                m_sharedIndex[sharedIndicesIndex++] = -1;
                m_sharedIndex[sharedIndicesIndex++] = -1;
            }
        }

        //Fill indices 
        for (int j = 0; j < totalPoly; j++)
        {
            // Index j points at vertex j, so each triangle is just three consecutive vertices in
            // the order written above.
            ind[j] = j;
        }

        // Fill Colors
        float red = UnityEngine.Random.Range(0f, 0.4f);
        float green = UnityEngine.Random.Range(0.7f, 0.85f);
        float blue = UnityEngine.Random.Range(0.9f, 1.0f);
        float alpha = UnityEngine.Random.Range(0.3f, 0.5f);

        int borderStart = totalVertexCount - borderVertexCount;
        
        for (int i = 0; i < totalVertexCount; i++)
        {
            // A new color is drawn at every third vertex, which is once per triangle, so each
            // triangle has a single color. Wall triangles from borderStart on use a less green,
            // slightly more transparent range; borderStart is a multiple of 6, so the switch falls
            // on a triangle boundary.
            if (i % 3 == 0)
            {
                red = UnityEngine.Random.Range(0f, 0.2f);
                green = UnityEngine.Random.Range(0.6f, 0.75f);
                blue = UnityEngine.Random.Range(0.9f, 1.0f);
                alpha = UnityEngine.Random.Range(0.3f, 0.4f);

                if (i >= borderStart)
                {
                    red = UnityEngine.Random.Range(0f, 0.2f);
                    green = UnityEngine.Random.Range(0.5f, 0.6f);
                    blue = UnityEngine.Random.Range(0.95f, 1f);
                    alpha = UnityEngine.Random.Range(0.25f, 0.4f);
                }
            }
            colors[i] = new Color(red, green, blue, alpha);
        }

        // Instantiate 
        GameObject lowerSurface = new GameObject();
        lowerSurface.name = "lower_water_surface";
        lowerSurface.transform.SetParent(this.transform);
        lowerSurface.transform.localPosition = Vector3.down * 0.05f;
        m_lowerSurface = lowerSurface.gameObject.AddComponent<CustomPolygon>();
        m_lowerSurface.createPolygon(totalVertexCount, totalPoly, numOfPolys, ver, ind, colors, mats);

        //Degree
        int degreeRange = m_width * m_height;
        // The array has an entry for every grid point, so each non-negative value in m_sharedIndex
        // is in range. The int overload of Random.Range(0, 360) gives 0 to 359.
        m_lowerSurfaceDegree = new int[degreeRange];
        for (int i = 0; i < degreeRange; i++)
        {
            m_lowerSurfaceDegree[i] = UnityEngine.Random.Range(0, 360);
        }
    }

    /// <summary>
    /// Advances and applies the wave for one step. Each vertex copy with a grid index adds
    /// waveSpeed to that point's phase, wraps it once at 360, and takes waveAmplitude times
    /// m_sinTable at that phase as its height. With phase 359 and speed 1, the index becomes 0. A
    /// single subtraction keeps the index within 0 to 359 only while waveSpeed is at most 360, and
    /// m_sinTable needs 360 entries.
    /// </summary>
    void simulateWave(CustomPolygon surface, int[] surfaceDegree, int waveSpeed, float waveAmplitude)
    {
        // Mesh.vertices returns a copy, so the edited array is assigned back at the end for the
        // mesh to change.
        Vector3[] ver = surface.GetComponent<MeshFilter>().mesh.vertices;

        Vector3 v;
        int vertexCount = surface.GetComponent<MeshFilter>().mesh.vertexCount;
        int smoothIndx = 0;
        for (int i = 0; i < vertexCount; i++)
        {
            v = ver[i];
            smoothIndx = m_sharedIndex[i];
            if (smoothIndx < 0)
            {
                continue;
            }

            surfaceDegree[smoothIndx] += waveSpeed;
            if (surfaceDegree[smoothIndx] >= 360)
            {
                surfaceDegree[smoothIndx] -= 360;
            }
            // y is replaced, not offset, so moved vertices lose any height taken from position.y.
            // The skipped wall bottoms keep theirs.
            v.y = waveAmplitude * GameEngine.m_sinTable[surfaceDegree[smoothIndx]];
            ver[i] = v;
        }
        surface.GetComponent<MeshFilter>().mesh.vertices = ver;
    }

    void FixedUpdate()
    {
        // FixedUpdate ties the wave to the physics step rate rather than the frame rate; speed is
        // in degrees per vertex update.
        int waveSpeed = 1;
        float waveAmplitude = 0.25f;
        simulateWave(m_lowerSurface, m_lowerSurfaceDegree, waveSpeed, waveAmplitude);
    }

    public void Destroy()
    {
        // Removes the mesh object at once. FixedUpdate must not run after this, because
        // m_lowerSurface would then refer to a destroyed object.
        GameObject.DestroyImmediate(m_lowerSurface.gameObject);
    }
   
}
