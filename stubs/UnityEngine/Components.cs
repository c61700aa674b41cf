// Stand-in for the Unity engine's camera, canvas, audio, animation and rendering components and assets (UnityEngine.Camera, Canvas, AudioSource, Animator, Renderer, Material, Mesh, Texture2D, Sprite, Font, …): not the engine; written for this project's build. They hold the values set on them; nothing is drawn or played.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum CameraClearFlags { Skybox = 1, SolidColor = 2, Depth = 3, Nothing = 4 }
	public enum FontStyle { Normal, Bold, Italic, BoldAndItalic }
	public enum TextureFormat { Alpha8 = 1, RGB24 = 3, RGBA32 = 4, ARGB32 = 5 }

	public class Camera : Behaviour
	{
		public bool orthographic { get; set; }
		public float orthographicSize { get; set; } = 5f;
		public float fieldOfView { get; set; } = 60f;
		public float depth { get; set; }
		public float nearClipPlane { get; set; } = 0.3f;
		public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;
		/// <summary>
		/// Always the screen's width over its height and read-only in this stub, unlike Unity,
		/// where aspect can be set and follows the camera's viewport.
		/// </summary>
		public float aspect { get { return (float)Screen.width / Screen.height; } }

		// The camera whose GameObject is tagged "MainCamera" (first enabled one in the scene).
		public static Camera main
		{
			get
			{
				foreach (GameObject go in SceneRegistry.s_objects.ToArray())
				{
					if (go.m_destroyed || go.tag != "MainCamera" || !go.activeInHierarchy) continue;
					Camera c = (Camera)go.find(typeof(Camera));
					if (c != null && c.enabled) return c;
				}
				return null;
			}
		}

		// Screen point -> camera-space offsets of the view plane at distance 1 (perspective) or of the ortho box.
		Vector2 viewOffset(Vector3 screen)
		{
			float nx = screen.x / Screen.width * 2f - 1f, ny = screen.y / Screen.height * 2f - 1f;
			float h = orthographic ? orthographicSize : Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
			return new Vector2(nx * h * aspect, ny * h);
		}
		public Ray ScreenPointToRay(Vector3 screen)
		{
			Transform t = transform;
			Vector2 o = viewOffset(screen);
			if (orthographic) return new Ray(t.position + t.rotation * new Vector3(o.x, o.y, nearClipPlane), t.forward);
			Vector3 dir = t.rotation * new Vector3(o.x, o.y, 1f);
			return new Ray(t.position + dir * nearClipPlane, dir);
		}
		public Vector3 WorldToScreenPoint(Vector3 world)
		{
			Transform t = transform;
			Vector3 l = Quaternion.Inverse(t.rotation) * (world - t.position);
			float h = orthographic ? orthographicSize : Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
			float px = l.x, py = l.y;
			if (!orthographic) { if (Mathf.Abs(l.z) < 1E-6f) return new Vector3(0f, 0f, l.z); px /= l.z; py /= l.z; }
			return new Vector3((px / (h * aspect) + 1f) * 0.5f * Screen.width, (py / h + 1f) * 0.5f * Screen.height, l.z);
		}
	}

	public class Canvas : Behaviour
	{
		public Camera worldCamera { get; set; }
		public int sortingOrder { get; set; }
	}

	public class AudioClip : Object
	{
		/// <summary>
		/// Always 0 in this stub, unlike Unity, which gives the clip's length in seconds.
		/// </summary>
		public float length { get { return 0f; } }
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip { get; set; }
		public float volume { get; set; } = 1f;
		public float pitch { get; set; } = 1f;
		public bool loop { get; set; }
		public bool isPlaying { get; private set; }
		public float time { get; set; }
		/// <summary>
		/// Here isPlaying stays true until Stop or Pause, unlike Unity, where it turns false once a
		/// clip that does not loop has ended.
		/// </summary>
		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
		public void Pause() { isPlaying = false; }
		public void PlayOneShot(AudioClip clip) { isPlaying = true; }
		public void PlayOneShot(AudioClip clip, float volumeScale) { isPlaying = true; }
	}

	public class Animator : Behaviour
	{
		readonly Dictionary<string, object> m_params = new Dictionary<string, object>();
		public float speed { get; set; } = 1f;
		public string currentState { get; private set; }
		public void Play(string stateName) { currentState = stateName; }
		public void Play(string stateName, int layer) { currentState = stateName; }
		public void Play(string stateName, int layer, float normalizedTime) { currentState = stateName; }
		public void SetBool(string name, bool value) { m_params[name] = value; }
		public bool GetBool(string name) { object v; return m_params.TryGetValue(name, out v) && v is bool && (bool)v; }
		public void SetFloat(string name, float value) { m_params[name] = value; }
		public float GetFloat(string name) { object v; return m_params.TryGetValue(name, out v) && v is float ? (float)v : 0f; }
	}

	public class Material : Object
	{
		Dictionary<string, Color> m_colors = new Dictionary<string, Color>();
		Dictionary<string, float> m_floats = new Dictionary<string, float>();
		Dictionary<string, Texture> m_textures = new Dictionary<string, Texture>();
		public Material() { m_name = "New Material"; }
		public Material(Material source)
		{
			m_name = source.m_name;
			m_colors = new Dictionary<string, Color>(source.m_colors);
			m_floats = new Dictionary<string, float>(source.m_floats);
			m_textures = new Dictionary<string, Texture>(source.m_textures);
		}
		internal override Object cloneAsset() { Material m = new Material(this); return m; }
		public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }
		public Color GetColor(string name) { Color c; return m_colors.TryGetValue(name, out c) ? c : Color.white; }
		public void SetColor(string name, Color value) { m_colors[name] = value; }
		public float GetFloat(string name) { float f; return m_floats.TryGetValue(name, out f) ? f : 0f; }
		public void SetFloat(string name, float value) { m_floats[name] = value; }
		public int GetInt(string name) { return (int)GetFloat(name); }
		public void SetInt(string name, int value) { SetFloat(name, value); }
	}

	public static class RenderSettings
	{
		public static Material skybox { get; set; }
		internal static void reset() { skybox = null; }
	}

	public class Renderer : Component
	{
		internal Material[] m_materials = new Material[1];
		public bool enabled { get; set; } = true;
		public int sortingOrder { get; set; }
		public Material sharedMaterial { get { return m_materials.Length > 0 ? m_materials[0] : null; } set { if (m_materials.Length == 0) m_materials = new Material[1]; m_materials[0] = value; } }
		public Material material
		{
			// Hands back the shared material itself, unlike Unity, where the first read gives the
			// renderer its own copy, so edits here reach every renderer sharing it.
			get { if (m_materials.Length == 0) m_materials = new Material[1]; if (m_materials[0] == null) m_materials[0] = new Material(); return m_materials[0]; }
			set { sharedMaterial = value; }
		}
		/// <summary>
		/// Copies the array but not the materials in it, unlike Unity, which gives the renderer its
		/// own copy of each material.
		/// </summary>
		public Material[] materials { get { return (Material[])m_materials.Clone(); } set { m_materials = value == null ? new Material[0] : (Material[])value.Clone(); } }
		/// <summary>
		/// A box at the position, sized by the scale, unlike Unity, whose bounds enclose what the
		/// renderer draws in world space.
		/// </summary>
		public Bounds bounds { get { Transform t = transform; return new Bounds(t.position, t.lossyScale); } }
	}
	public class MeshRenderer : Renderer { }
	public class SkinnedMeshRenderer : Renderer
	{
		public Mesh sharedMesh { get; set; }
	}
	public class SpriteRenderer : Renderer
	{
		public Sprite sprite { get; set; }
		public Color color { get; set; } = Color.white;
	}

	public class Mesh : Object
	{
		Vector3[] m_vertices = new Vector3[0], m_normals = new Vector3[0];
		Vector2[] m_uv = new Vector2[0];
		Color[] m_colors = new Color[0];
		int[] m_triangles = new int[0];
		List<int[]> m_submeshes = new List<int[]> { new int[0] };
		Bounds m_bounds;
		internal override Object cloneAsset()
		{
			Mesh m = (Mesh)base.cloneAsset();
			m.m_vertices = (Vector3[])m_vertices.Clone(); m.m_normals = (Vector3[])m_normals.Clone(); m.m_uv = (Vector2[])m_uv.Clone(); m.m_colors = (Color[])m_colors.Clone();
			m.m_submeshes = m_submeshes.ConvertAll(t => (int[])t.Clone()); m.m_triangles = (int[])m_triangles.Clone();
			return m;
		}
		public Vector3[] vertices { get { return (Vector3[])m_vertices.Clone(); } set { m_vertices = value == null ? new Vector3[0] : (Vector3[])value.Clone(); RecalculateBounds(); } }
		public Vector2[] uv { get { return (Vector2[])m_uv.Clone(); } set { m_uv = value == null ? new Vector2[0] : (Vector2[])value.Clone(); } }
		public Color[] colors { get { return (Color[])m_colors.Clone(); } set { m_colors = value == null ? new Color[0] : (Color[])value.Clone(); } }
		public int[] triangles { get { return (int[])m_triangles.Clone(); } set { m_triangles = value == null ? new int[0] : (int[])value.Clone(); m_submeshes = new List<int[]> { (int[])m_triangles.Clone() }; } }
		public int subMeshCount
		{
			get { return m_submeshes.Count; }
			set { while (m_submeshes.Count < value) m_submeshes.Add(new int[0]); if (value >= 1 && m_submeshes.Count > value) m_submeshes.RemoveRange(value, m_submeshes.Count - value); joinSubmeshes(); }
		}
		public void SetTriangles(int[] triangles, int submesh) { m_submeshes[submesh] = triangles == null ? new int[0] : (int[])triangles.Clone(); joinSubmeshes(); }
		void joinSubmeshes() { List<int> all = new List<int>(); foreach (int[] t in m_submeshes) all.AddRange(t); m_triangles = all.ToArray(); }
		public int vertexCount { get { return m_vertices.Length; } }
		public Bounds bounds { get { return m_bounds; } set { m_bounds = value; } }
		public void Clear() { m_vertices = new Vector3[0]; m_normals = new Vector3[0]; m_uv = new Vector2[0]; m_colors = new Color[0]; m_triangles = new int[0]; m_submeshes = new List<int[]> { new int[0] }; m_bounds = new Bounds(); }
		public void RecalculateBounds()
		{
			if (m_vertices.Length == 0) { m_bounds = new Bounds(); return; }
			Bounds b = new Bounds(m_vertices[0], Vector3.zero);
			foreach (Vector3 v in m_vertices) b.Encapsulate(v);
			m_bounds = b;
		}
	}

	public class MeshFilter : Component
	{
		Mesh m_mesh;
		/// <summary>
		/// Returns the assigned mesh itself, unlike Unity, where the first read copies an assigned
		/// mesh, so edits here reach every holder of it.
		/// </summary>
		public Mesh mesh { get { if (m_mesh == null) m_mesh = new Mesh(); return m_mesh; } set { m_mesh = value; } }
		public Mesh sharedMesh { get { return m_mesh; } set { m_mesh = value; } }
	}

	public class Texture : Object
	{
		public virtual int width { get; set; }
		public virtual int height { get; set; }
	}

	public class Texture2D : Texture
	{
		Color[] m_pixels;
		internal Texture2D() : this(4, 4) { }
		public Texture2D(int width, int height) { this.width = width; this.height = height; m_pixels = new Color[width * height]; }
		/// <summary>
		/// The format and mipmap arguments are ignored in this stub, while Unity builds the texture
		/// with them.
		/// </summary>
		public Texture2D(int width, int height, TextureFormat format, bool mipmap) : this(width, height) { }
		internal override Object cloneAsset() { Texture2D t = (Texture2D)base.cloneAsset(); t.m_pixels = (Color[])m_pixels.Clone(); return t; }
		public Color[] GetPixels() { return (Color[])m_pixels.Clone(); }
		public void SetPixels(Color[] colors) { if (colors.Length != m_pixels.Length) throw new ArgumentException("Array size must be at least width*height"); m_pixels = (Color[])colors.Clone(); }
		public void Apply() { }
	}

	public class Sprite : Object
	{
		internal Sprite() { }
		public Texture2D texture { get; private set; }
		public Rect rect { get; private set; }
		public Vector2 pivot { get; private set; }
		public float pixelsPerUnit { get; private set; } = 100f;
		public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) { return Create(texture, rect, pivot, 100f); }
		public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit)
		{
			Sprite s = new Sprite();
			s.texture = texture; s.rect = rect; s.pivot = new Vector2(pivot.x * rect.width, pivot.y * rect.height); s.pixelsPerUnit = pixelsPerUnit;
			s.m_name = texture != null ? texture.name : "";
			return s;
		}
		internal static Sprite blank(string name) { Sprite s = Create(new Texture2D(4, 4), new Rect(0f, 0f, 4f, 4f), new Vector2(0.5f, 0.5f)); s.m_name = name; s.texture.m_name = name; return s; }
	}

	public class Font : Object { }
}
