// Stand-in for the community "ArrayPrefs2" script (PlayerPrefsX: arrays and longs over PlayerPrefs): not that script; a small replacement written for this project's build. Each array is one PlayerPrefs string: a type letter, ':', then the items separated by ','.
using System;
using System.Globalization;
using System.Text;
using UnityEngine;

public static class PlayerPrefsX
{
	static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

	static bool setItems(string key, char type, string[] items) { PlayerPrefs.SetString(key, type + ":" + string.Join(",", items)); return true; }
	static string[] getItems(string key, char type)
	{
		string s = PlayerPrefs.GetString(key, null);
		if (s == null || s.Length < 2 || s[0] != type || s[1] != ':') return null;
		return s.Length == 2 ? new string[0] : s.Substring(2).Split(',');
	}
	static T[] sized<T>(T[] a, T defaultValue, int defaultSize)
	{
		// An empty or unreadable stored array also yields the defaults here; ArrayPrefs2 returns
		// the stored array whenever the key exists.
		if (a != null && a.Length > 0) return a;
		T[] r = new T[Math.Max(0, defaultSize)];
		for (int i = 0; i < r.Length; i++) r[i] = defaultValue;
		return r;
	}
	static string f(float v) { return v.ToString("R", Inv); }
	static float pf(string s) { return float.Parse(s, Inv); }

	public static bool SetBool(string key, bool value) { PlayerPrefs.SetInt(key, value ? 1 : 0); return true; }
	public static bool GetBool(string key) { return PlayerPrefs.GetInt(key, 0) == 1; }
	public static bool GetBool(string key, bool defaultValue) { return PlayerPrefs.HasKey(key) ? GetBool(key) : defaultValue; }

	public static long GetLong(string key) { return GetLong(key, 0L); }
	public static long GetLong(string key, long defaultValue)
	{
		string[] a = getItems(key, 'L');
		if (a != null && a.Length == 1) return long.Parse(a[0], Inv);
		return defaultValue;
	}

	public static bool SetIntArray(string key, int[] values) { return setItems(key, 'I', Array.ConvertAll(values, v => v.ToString(Inv))); }
	public static int[] GetIntArray(string key) { string[] a = getItems(key, 'I'); return a == null ? new int[0] : Array.ConvertAll(a, s => int.Parse(s, Inv)); }
	public static int[] GetIntArray(string key, int defaultValue, int defaultSize) { return sized(GetIntArray(key), defaultValue, defaultSize); }

	public static float[] GetFloatArray(string key) { string[] a = getItems(key, 'F'); return a == null ? new float[0] : Array.ConvertAll(a, pf); }
	public static float[] GetFloatArray(string key, float defaultValue, int defaultSize) { return sized(GetFloatArray(key), defaultValue, defaultSize); }

	public static bool[] GetBoolArray(string key) { string[] a = getItems(key, 'B'); return a == null ? new bool[0] : Array.ConvertAll(a, s => s == "1"); }
	public static bool[] GetBoolArray(string key, bool defaultValue, int defaultSize) { return sized(GetBoolArray(key), defaultValue, defaultSize); }

	public static string[] GetStringArray(string key) { string[] a = getItems(key, 'S'); return a == null ? new string[0] : Array.ConvertAll(a, s => Encoding.UTF8.GetString(Convert.FromBase64String(s))); }
	public static string[] GetStringArray(string key, string defaultValue, int defaultSize) { return sized(GetStringArray(key), defaultValue, defaultSize); }

	public static bool SetVector3Array(string key, Vector3[] values) { return setItems(key, 'V', Array.ConvertAll(values, v => f(v.x) + " " + f(v.y) + " " + f(v.z))); }
	public static Vector3[] GetVector3Array(string key)
	{
		string[] a = getItems(key, 'V');
		return a == null ? new Vector3[0] : Array.ConvertAll(a, s => { string[] p = s.Split(' '); return new Vector3(pf(p[0]), pf(p[1]), pf(p[2])); });
	}
	public static Vector3[] GetVector3Array(string key, Vector3 defaultValue, int defaultSize) { return sized(GetVector3Array(key), defaultValue, defaultSize); }

	public static bool SetQuaternionArray(string key, Quaternion[] values) { return setItems(key, 'Q', Array.ConvertAll(values, q => f(q.x) + " " + f(q.y) + " " + f(q.z) + " " + f(q.w))); }
	public static Quaternion[] GetQuaternionArray(string key)
	{
		string[] a = getItems(key, 'Q');
		return a == null ? new Quaternion[0] : Array.ConvertAll(a, s => { string[] p = s.Split(' '); return new Quaternion(pf(p[0]), pf(p[1]), pf(p[2]), pf(p[3])); });
	}
	public static Quaternion[] GetQuaternionArray(string key, Quaternion defaultValue, int defaultSize) { return sized(GetQuaternionArray(key), defaultValue, defaultSize); }
}
