// Stand-in for the Unity engine's platform services (UnityEngine.Time, Input, KeyCode, Touch, Application, Screen, Debug): not the engine; written for this project's build. Time is advanced and Input is set by EngineLoop and its callers (the host, the tests).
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
		public static float unscaledTime { get { return (float)s_unscaledTime; } }
		public static float timeSinceLevelLoad { get { return (float)s_time; } }
		public static float deltaTime { get { return s_delta; } }
		public static float unscaledDeltaTime { get { return FrameSeconds; } }
		public static float smoothDeltaTime { get { return s_delta; } }
		public static float fixedDeltaTime { get; set; } = 1f / 60f;
		public static float fixedTime { get { return (float)s_fixedTime; } }
		public static float timeScale { get; set; } = 1f;
		public static int frameCount { get; private set; }
		public static float realtimeSinceStartup { get { return (float)s_realtime; } }

		internal static void advance()
		{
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

	public enum KeyCode
	{
		None = 0, Backspace = 8, Tab = 9, Return = 13, Escape = 27, Space = 32,
		Alpha0 = 48, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
		A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
		Delete = 127, UpArrow = 273, DownArrow = 274, RightArrow = 275, LeftArrow = 276,
		LeftShift = 304, LeftControl = 306, Mouse0 = 323, Mouse1 = 324, Mouse2 = 325
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }
	public struct Touch
	{
		public int fingerId { get; set; }
		public Vector2 position { get; set; }
		public Vector2 deltaPosition { get; set; }
		public TouchPhase phase { get; set; }
	}

	public static class Input
	{
		static Vector3 s_mouse;
		static readonly bool[] s_button = new bool[3], s_down = new bool[3], s_up = new bool[3];
		static readonly HashSet<KeyCode> s_keys = new HashSet<KeyCode>(), s_keysDown = new HashSet<KeyCode>(), s_keysUp = new HashSet<KeyCode>();

		public static Vector3 mousePosition { get { return s_mouse; } }
		public static bool GetMouseButton(int button) { return button >= 0 && button < 3 && s_button[button]; }
		public static bool GetMouseButtonDown(int button) { return button >= 0 && button < 3 && s_down[button]; }
		public static bool GetMouseButtonUp(int button) { return button >= 0 && button < 3 && s_up[button]; }
		public static bool GetKey(KeyCode key) { return s_keys.Contains(key); }
		public static bool GetKeyDown(KeyCode key) { return s_keysDown.Contains(key); }
		public static bool GetKeyUp(KeyCode key) { return s_keysUp.Contains(key); }
		public static bool anyKey { get { return s_keys.Count > 0 || s_button[0] || s_button[1] || s_button[2]; } }
		public static bool anyKeyDown { get { return s_keysDown.Count > 0 || s_down[0] || s_down[1] || s_down[2]; } }
		public static int touchCount { get { return 0; } }
		public static Touch[] touches { get { return new Touch[0]; } }
		public static Touch GetTouch(int index) { throw new ArgumentException("Index out of bounds.", "index"); }
		public static bool multiTouchEnabled { get; set; }

		// Host/test side: the pointer position (screen pixels) and whether the primary button is held.
		// A false->true change makes GetMouseButtonDown(0) true, true->false makes GetMouseButtonUp(0) true, until the end of the next EngineLoop.step.
		public static void setMouse(Vector3 position, bool down) { s_mouse = position; setMouseButton(0, down); }
		public static void setMouseButton(int button, bool down)
		{
			if (down && !s_button[button]) s_down[button] = true;
			if (!down && s_button[button]) s_up[button] = true;
			s_button[button] = down;
		}
		// Host/test side: a key pressed (true) or released (false); GetKeyDown/GetKeyUp hold until the end of the next EngineLoop.step.
		public static void setKey(KeyCode key, bool down)
		{
			if (down && s_keys.Add(key)) s_keysDown.Add(key);
			if (!down && s_keys.Remove(key)) s_keysUp.Add(key);
		}
		internal static void endFrame()
		{
			for (int i = 0; i < 3; i++) { s_down[i] = false; s_up[i] = false; }
			s_keysDown.Clear(); s_keysUp.Clear();
		}
		internal static void reset()
		{
			endFrame();
			for (int i = 0; i < 3; i++) s_button[i] = false;
			s_keys.Clear();
			s_mouse = Vector3.zero;
		}
	}

	public static class Application
	{
		public static int targetFrameRate { get; set; } = -1;
		public static bool isMobilePlatform { get { return false; } }
		public static bool isEditor { get { return false; } }
		public static bool isPlaying { get { return true; } }
		public static bool runInBackground { get; set; }
		public static void OpenURL(string url) { Console.WriteLine("OpenURL: " + url); }
		public static void Quit() { Console.WriteLine("Application.Quit"); }
	}

	public static class Screen
	{
		public static int width { get; set; } = 1280;
		public static int height { get; set; } = 720;
		public static float dpi { get; set; } = 96f;
		public static void SetResolution(int w, int h, bool fullscreen) { width = w; height = h; }
		internal static void reset() { width = 1280; height = 720; dpi = 96f; }
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
		public static void Log(object message, Object context) { Console.WriteLine(message); }
		public static void LogFormat(string format, params object[] args) { Console.WriteLine(string.Format(format, args)); }
		public static void LogWarning(object message) { Console.WriteLine("Warning: " + message); }
		public static void LogWarning(object message, Object context) { LogWarning(message); }
		public static void LogError(object message) { Console.WriteLine("Error: " + message); }
		public static void LogError(object message, Object context) { LogError(message); }
		public static void LogException(Exception exception) { Console.WriteLine("Exception: " + exception); }
		public static void DrawLine(Vector3 start, Vector3 end) { }
		public static void DrawLine(Vector3 start, Vector3 end, Color color) { }
		public static void DrawRay(Vector3 start, Vector3 dir) { }
		public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }
	}
}
