// Stand-in for the Unity engine's asset loading and coroutine yield types (UnityEngine.Resources, WWW, YieldInstruction, WaitForSeconds, CustomYieldInstruction, Coroutine, AsyncOperation): not the engine; written for this project's build. Art is blank: every load gives a placeholder.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Resources
	{
		static readonly Dictionary<string, Object> s_cache = new Dictionary<string, Object>();

		public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }
		public static Object Load(string path) { return Load(path, typeof(GameObject)); }
		// A blank placeholder of the asked type, named after the last path segment; the same one for the same path and type.
		// GameObjects are prefab placeholders: outside the scene, blank (their children and engine components come on first look-up).
		public static Object Load(string path, Type type)
		{
			if (path == null || type == null) return null;
			string key = type.FullName + "|" + path;
			Object o;
			if (s_cache.TryGetValue(key, out o) && !Object.isNull(o)) return o;
			string name = path.Substring(path.LastIndexOf('/') + 1);
			if (type == typeof(Object) || type == typeof(GameObject)) o = new GameObject(name, false, true, true);
			else if (typeof(Component).IsAssignableFrom(type))
			{
				GameObject go = new GameObject(name, false, true, true);
				o = go.GetComponent(type) ?? go.AddComponent(type);
			}
			else if (type == typeof(Sprite)) o = Sprite.blank(name);
			else if (type == typeof(Texture)) o = new Texture2D(4, 4);
			else o = (Object)Activator.CreateInstance(type, true);
			o.name = name;
			s_cache[key] = o;
			return o;
		}
		public static T[] LoadAll<T>(string path) where T : Object { return new T[0]; }
		public static void UnloadAsset(Object asset) { }
		internal static void reset() { s_cache.Clear(); }
	}

	public class YieldInstruction { }

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float m_seconds;
		public WaitForSeconds(float seconds) { m_seconds = seconds; }
	}

	public abstract class CustomYieldInstruction : IEnumerator
	{
		public abstract bool keepWaiting { get; }
		public object Current { get { return null; } }
		public bool MoveNext() { return keepWaiting; }
		public virtual void Reset() { }
	}

	public class WaitForSecondsRealtime : CustomYieldInstruction
	{
		readonly float m_until;
		public WaitForSecondsRealtime(float time) { m_until = Time.realtimeSinceStartup + time; }
		public override bool keepWaiting { get { return Time.realtimeSinceStartup < m_until; } }
	}

	public class AsyncOperation : YieldInstruction
	{
		public bool isDone { get { return true; } }
		public float progress { get { return 1f; } }
	}

	// Never contacts the network: done at once, with the error "offline".
	public class WWW : CustomYieldInstruction, IDisposable
	{
		public WWW(string url) { this.url = url; }
		public string url { get; private set; }
		public bool isDone { get { return true; } }
		public float progress { get { return 1f; } }
		public string error { get { return "offline"; } }
		public string text { get { return ""; } }
		public byte[] bytes { get { return new byte[0]; } }
		public override bool keepWaiting { get { return false; } }
		public void Dispose() { }
		public static string EscapeURL(string s) { return Uri.EscapeDataString(s); }
	}

	// A running coroutine, advanced by EngineLoop.step.
	public sealed class Coroutine : YieldInstruction
	{
		internal readonly MonoBehaviour m_owner;
		internal readonly IEnumerator m_root;
		internal readonly Stack<IEnumerator> m_stack = new Stack<IEnumerator>();
		internal string m_name;
		internal bool m_done;
		internal object m_wait;
		internal double m_resumeAt;
		internal int m_lastFrame = -1;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine) { m_owner = owner; m_root = routine; m_stack.Push(routine); }

		internal bool ready()
		{
			object w = m_wait;
			if (w == null) return true;
			if (w is WaitForSeconds) return Time.s_time >= m_resumeAt - 1E-7;
			if (w is CustomYieldInstruction) return !((CustomYieldInstruction)w).keepWaiting;
			if (w is Coroutine) return ((Coroutine)w).m_done;
			if (w is AsyncOperation) return ((AsyncOperation)w).isDone;
			return true;
		}

		// Runs until the next yield that has to wait, or to the end.
		internal void advance()
		{
			m_lastFrame = Time.frameCount;
			m_wait = null;
			while (!m_done)
			{
				if (m_stack.Count == 0) { m_done = true; return; }
				IEnumerator top = m_stack.Peek();
				bool more;
				try { more = top.MoveNext(); }
				catch (Exception ex) { EngineLoop.report(ex, m_owner.GetType().Name + " coroutine"); m_done = true; return; }
				if (!more) { m_stack.Pop(); continue; }
				object y = top.Current;
				if (y is CustomYieldInstruction) { m_wait = y; return; }
				if (y is IEnumerator) { m_stack.Push((IEnumerator)y); continue; }
				if (y is WaitForSeconds) m_resumeAt = Time.s_time + ((WaitForSeconds)y).m_seconds;
				m_wait = y;
				return;
			}
		}
	}
}
