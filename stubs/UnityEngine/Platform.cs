// Stand-in for the Unity engine's platform services (UnityEngine.Time, Input, Application, Screen, Debug): not the engine; written for this project's build. Time is advanced and Input is set by EngineLoop and its callers (the host, the tests).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Time
	{
		internal static double s_time, s_fixedTime, s_realtime, s_unscaledTime;
		static float s_delta = 1f / 60f;
		internal const float FrameSeconds = 1f / 60f;

		public static float time { get { return (float)s_time; } }
		public static float deltaTime { get { return s_delta; } }
		public static float fixedDeltaTime { get; set; } = 1f / 60f;
		public static float fixedTime { get { return (float)s_fixedTime; } }
		public static float timeScale { get; set; } = 1f;
		public static int frameCount { get; private set; }
		public static float realtimeSinceStartup { get { return (float)s_realtime; } }

		internal static void advance()
		{
			// Each frame adds a fixed 1/60 s, scaled by timeScale, and realtimeSinceStartup counts
			// the same steps, whatever the real clock does. In Unity these come from measured
			// time.
			s_delta = FrameSeconds * timeScale;
			s_time += s_delta;
			s_unscaledTime += FrameSeconds;
			s_realtime += FrameSeconds;
			frameCount++;
		}
		internal static void reset()
		{
			s_time = s_fixedTime = s_realtime = s_unscaledTime = 0;
			s_delta = FrameSeconds;
			fixedDeltaTime = 1f / 60f;
			timeScale = 1f;
			frameCount = 0;
		}
	}

	public static class Input
	{
		static Vector3 s_mouse;
		static readonly bool[] s_button = new bool[3], s_down = new bool[3], s_up = new bool[3];

		public static Vector3 mousePosition { get { return s_mouse; } }
		public static bool GetMouseButton(int button) { return button >= 0 && button < 3 && s_button[button]; }
		public static bool GetMouseButtonDown(int button) { return button >= 0 && button < 3 && s_down[button]; }
		public static bool GetMouseButtonUp(int button) { return button >= 0 && button < 3 && s_up[button]; }

		// Host/test side: the pointer position (screen pixels) and whether the primary button is held.
		// A false->true change makes GetMouseButtonDown(0) true, true->false makes GetMouseButtonUp(0) true, until the end of the next EngineLoop.step.
		public static void setMouse(Vector3 position, bool down) { s_mouse = position; setMouseButton(0, down); }
		public static void setMouseButton(int button, bool down)
		{
			if (down && !s_button[button]) s_down[button] = true;
			if (!down && s_button[button]) s_up[button] = true;
			s_button[button] = down;
		}
		internal static void endFrame()
		{
			for (int i = 0; i < 3; i++) { s_down[i] = false; s_up[i] = false; }
		}
		internal static void reset()
		{
			endFrame();
			for (int i = 0; i < 3; i++) s_button[i] = false;
			s_mouse = Vector3.zero;
		}
	}

	public static class Application
	{
		public static int targetFrameRate { get; set; } = -1;
		public static bool isPlaying { get { return true; } }
		/// <summary>
		/// Both calls here only print a line. Unity's OpenURL opens the address and Quit closes the
		/// player.
		/// </summary>
		public static void OpenURL(string url) { Console.WriteLine("OpenURL: " + url); }
		public static void Quit() { Console.WriteLine("Application.Quit"); }
	}

	public static class Screen
	{
		public static int width { get; set; } = 1280;
		public static int height { get; set; } = 720;
		public static float dpi { get; set; } = 96f;
		internal static void reset() { width = 1280; height = 720; dpi = 96f; }
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
		public static void Log(object message, Object context) { Console.WriteLine(message); }
		public static void LogWarning(object message) { Console.WriteLine("Warning: " + message); }
		public static void LogWarning(object message, Object context) { LogWarning(message); }
		public static void LogError(object message) { Console.WriteLine("Error: " + message); }
		public static void LogError(object message, Object context) { LogError(message); }
		/// <summary>
		/// The drawing calls do nothing here. Unity draws the lines in the Scene view.
		/// </summary>
		public static void DrawLine(Vector3 start, Vector3 end) { }
		public static void DrawLine(Vector3 start, Vector3 end, Color color) { }
		public static void DrawRay(Vector3 start, Vector3 dir) { }
		public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }
	}
}
