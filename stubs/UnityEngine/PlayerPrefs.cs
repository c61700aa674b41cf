// Stand-in for the Unity engine's PlayerPrefs (UnityEngine.PlayerPrefs): not the engine; written for this project's build. A real store kept in a text file: path from the PLAYERPREFS_FILE environment variable, else "playerprefs.txt" in the working folder; one line per entry: type TAB base64(key) TAB base64(value).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		static Dictionary<string, KeyValuePair<char, string>> s_store;
		static string s_path;
		static readonly object s_lock = new object();

		static Dictionary<string, KeyValuePair<char, string>> store()
		{
			if (s_store != null) return s_store;
			s_path = Environment.GetEnvironmentVariable("PLAYERPREFS_FILE");
			if (string.IsNullOrEmpty(s_path)) s_path = "playerprefs.txt";
			s_store = new Dictionary<string, KeyValuePair<char, string>>();
			if (File.Exists(s_path))
			{
				foreach (string line in File.ReadAllLines(s_path))
				{
					string[] p = line.Split('\t');
					if (p.Length != 3 || p[0].Length != 1) continue;
					try { s_store[dec(p[1])] = new KeyValuePair<char, string>(p[0][0], dec(p[2])); }
					catch (FormatException) { }
				}
			}
			return s_store;
		}
		static string enc(string s) { return Convert.ToBase64String(Encoding.UTF8.GetBytes(s)); }
		static string dec(string s) { return Encoding.UTF8.GetString(Convert.FromBase64String(s)); }

		static void write()
		{
			StringBuilder sb = new StringBuilder();
			foreach (KeyValuePair<string, KeyValuePair<char, string>> kv in s_store)
				sb.Append(kv.Value.Key).Append('\t').Append(enc(kv.Key)).Append('\t').Append(enc(kv.Value.Value)).Append('\n');
			string dir = Path.GetDirectoryName(Path.GetFullPath(s_path));
			if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
			string tmp = s_path + ".tmp";
			File.WriteAllText(tmp, sb.ToString());
			File.Move(tmp, s_path, true);
		}
		static void set(string key, char type, string value)
		{
			if (key == null) throw new ArgumentNullException("key");
			// Each set rewrites the whole file at once, so values last without Save. Unity keeps
			// changes in memory and writes them on Save or when the application quits.
			lock (s_lock) { store()[key] = new KeyValuePair<char, string>(type, value ?? ""); write(); }
		}
		static string get(string key, char type)
		{
			lock (s_lock)
			{
				KeyValuePair<char, string> v;
				return key != null && store().TryGetValue(key, out v) && v.Key == type ? v.Value : null;
			}
		}

		public static void SetInt(string key, int value) { set(key, 'i', value.ToString(CultureInfo.InvariantCulture)); }
		public static void SetFloat(string key, float value) { set(key, 'f', value.ToString("R", CultureInfo.InvariantCulture)); }
		public static void SetString(string key, string value) { set(key, 's', value); }
		public static int GetInt(string key) { return GetInt(key, 0); }
		public static int GetInt(string key, int defaultValue) { string v = get(key, 'i'); return v == null ? defaultValue : int.Parse(v, CultureInfo.InvariantCulture); }
		public static float GetFloat(string key) { return GetFloat(key, 0f); }
		public static float GetFloat(string key, float defaultValue) { string v = get(key, 'f'); return v == null ? defaultValue : float.Parse(v, CultureInfo.InvariantCulture); }
		public static string GetString(string key) { return GetString(key, ""); }
		public static string GetString(string key, string defaultValue) { return get(key, 's') ?? defaultValue; }
		public static bool HasKey(string key) { lock (s_lock) return key != null && store().ContainsKey(key); }
		public static void Save() { lock (s_lock) { store(); write(); } }
		// Drops the in-memory cache; the next use re-reads the file (and PLAYERPREFS_FILE) — a restart, for tests.
		public static void reload() { lock (s_lock) { s_store = null; store(); } }
	}
}
