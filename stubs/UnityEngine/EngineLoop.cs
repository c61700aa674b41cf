// Stand-in for the Unity engine's player loop (the frame driving that the engine does: Awake/Start, FixedUpdate/Update/LateUpdate, coroutines, time): not the engine; written for this project's build. The host and the tests call EngineLoop.step.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	// Rule for Awake/Start: Awake runs at once when a behaviour becomes part of an active scene object — inside AddComponent,
	// at the end of Instantiate, or in SetActive(true) — and otherwise at the start of the next step() that finds it active.
	// Start runs at the start of the first step() after Awake while the behaviour is enabled. Each runs exactly once per behaviour.
	// (To mimic a scene load, where every Awake runs after all components exist, build the object inactive and SetActive(true) it.)
	public static class EngineLoop
	{
		internal static readonly List<Coroutine> s_coroutines = new List<Coroutine>();
		static readonly List<KeyValuePair<double, Object>> s_delayed = new List<KeyValuePair<double, Object>>();
		static double s_fixedAccum;
		// Exceptions thrown by messages and coroutines (the engine logs them and goes on; so does this loop).
		public static readonly List<Exception> errors = new List<Exception>();

		static bool live(MonoBehaviour b) { return !b.m_destroyed && b.m_gameObject != null && b.m_gameObject.m_inScene && b.m_gameObject.activeInHierarchy; }
		static bool running(MonoBehaviour b) { return live(b) && b.m_started && b.m_enabled; }

		static void callAll(string message)
		{
			foreach (MonoBehaviour b in SceneRegistry.s_behaviours.ToArray()) if (running(b)) SceneRegistry.invoke(b, message);
		}

		// One frame: Awake/Start for new behaviours; FixedUpdate (once per 1/60 s of scaled time: not while timeScale is 0);
		// Update; LateUpdate; coroutines; delayed destroys; then Time advances by 1/60 s times timeScale and input edges clear.
		public static void step()
		{
			SceneRegistry.compact();
			MonoBehaviour[] bs = SceneRegistry.s_behaviours.ToArray();
			foreach (MonoBehaviour b in bs) if (live(b)) SceneRegistry.awake(b);
			foreach (MonoBehaviour b in bs)
				if (live(b) && b.m_awoken && !b.m_started && b.m_enabled) { b.m_started = true; SceneRegistry.invoke(b, "Start"); }

			s_fixedAccum += Time.FrameSeconds * Time.timeScale;
			for (int n = 0; n < 8 && Time.fixedDeltaTime > 0f && s_fixedAccum >= Time.fixedDeltaTime - 1E-7; n++)
			{
				s_fixedAccum -= Time.fixedDeltaTime;
				callAll("FixedUpdate");
				Time.s_fixedTime += Time.fixedDeltaTime;
			}
			if (s_fixedAccum > Time.fixedDeltaTime) s_fixedAccum = 0;
			callAll("Update");
			callAll("LateUpdate");

			foreach (Coroutine co in s_coroutines.ToArray())
			{
				if (co.m_done) continue;
				if (!live(co.m_owner)) { co.m_done = true; continue; }
				if (co.m_lastFrame == Time.frameCount || !co.ready()) continue;
				co.advance();
			}
			s_coroutines.RemoveAll(c => c.m_done);

			if (s_delayed.Count > 0)
			{
				foreach (KeyValuePair<double, Object> d in s_delayed.ToArray())
					if (Time.s_time >= d.Key - 1E-7) { s_delayed.Remove(d); Object.DestroyImmediate(d.Value); }
			}
			Time.advance();
			Input.endFrame();
		}
		public static void step(int frames) { for (int i = 0; i < frames; i++) step(); }

		// Delivers a message such as OnTriggerEnter(Collider) or OnCollisionEnter(Collision) to every behaviour on the object that has it
		// (a one-parameter method taking the argument, else a method without parameters).
		public static void sendMessage(GameObject target, string name, object arg)
		{
			if (Object.isNull(target)) return;
			foreach (Component c in target.m_components.ToArray())
			{
				MonoBehaviour b = c as MonoBehaviour;
				if (b != null && !b.m_destroyed) SceneRegistry.invoke(b, name, arg, true);
			}
		}

		// Destroys every scene object, clears coroutines, placeholders and errors, and resets Time, Input, Screen, Random and settings.
		public static void reset()
		{
			SceneRegistry.reset();
			s_coroutines.Clear();
			s_delayed.Clear();
			s_fixedAccum = 0;
			errors.Clear();
			Resources.reset();
			Time.reset();
			Input.reset();
			Random.reset();
			Screen.reset();
			RenderSettings.reset();
			Physics.reset();
		}

		internal static void destroyLater(Object obj, float seconds) { s_delayed.Add(new KeyValuePair<double, Object>(Time.s_time + seconds, obj)); }
		internal static void report(Exception ex, string where)
		{
			errors.Add(ex);
			Console.Error.WriteLine("Exception in " + where + ": " + ex);
		}
	}
}
