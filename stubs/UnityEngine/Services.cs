// Stand-in for the Unity engine (not Unity's code): time, random numbers, input, sound volume,
// saved preferences and scene loading, with only the members that the game's scripts call, plus
// Random.InitState for a repeatable deal. No sound is played.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		public static float timeScale { get; set; } = 1f;

		/// <summary>Every frame lasts a fixed 1/60 s, scaled by timeScale.</summary>
		public static float deltaTime => PlayerLoop.FrameSeconds * timeScale;
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public static class Random
	{
		static System.Random generator = new System.Random();

		public static void InitState(int seed)
		{
			generator = new System.Random(seed);
		}

		/// <summary>A whole number from min up to max, max excluded.</summary>
		public static int Range(int min, int max)
		{
			return generator.Next(min, max);
		}
	}

	public enum KeyCode
	{
		Escape = 27
	}

	public static class Input
	{
		/// <summary>True during the one frame after the host pressed the key.</summary>
		public static bool GetKeyDown(KeyCode key)
		{
			return PlayerLoop.KeyDown == key;
		}
	}

	public static class AudioListener
	{
		public static float volume { get; set; } = 1f;
	}

	/// <summary>
	/// Kept in a plain text file, one "key=value" a line: the file that the environment variable
	/// PLAYERPREFS_FILE names, else playerprefs.txt in the working folder.
	/// </summary>
	public static class PlayerPrefs
	{
		static string loadedPath;
		static Dictionary<string, string> values = new Dictionary<string, string>();

		static Dictionary<string, string> Values
		{
			get
			{
				string path = Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ?? "playerprefs.txt";
				if (path != loadedPath)
				{
					loadedPath = path;
					values = File.Exists(path)
						? File.ReadAllLines(path).Where(l => l.Contains('=')).ToDictionary(l => l.Substring(0, l.IndexOf('=')), l => l.Substring(l.IndexOf('=') + 1))
						: new Dictionary<string, string>();
				}
				return values;
			}
		}

		static string Get(string key)
		{
			return Values.TryGetValue(key, out string value) ? value : null;
		}

		static void Set(string key, string value)
		{
			if (Get(key) == value)
				return;
			Values[key] = value;
			File.WriteAllLines(loadedPath, values.Select(p => p.Key + "=" + p.Value));
		}

		public static int GetInt(string key)
		{
			return int.TryParse(Get(key), NumberStyles.Integer, CultureInfo.InvariantCulture, out int value) ? value : 0;
		}

		public static float GetFloat(string key, float defaultValue = 0f)
		{
			return float.TryParse(Get(key), NumberStyles.Float, CultureInfo.InvariantCulture, out float value) ? value : defaultValue;
		}

		public static string GetString(string key)
		{
			return Get(key) ?? "";
		}

		public static void SetInt(string key, int value)
		{
			Set(key, value.ToString(CultureInfo.InvariantCulture));
		}

		public static void SetFloat(string key, float value)
		{
			Set(key, value.ToString("R", CultureInfo.InvariantCulture));
		}

		public static void SetString(string key, string value)
		{
			Set(key, value);
		}
	}

	public static class Application
	{
		public static int loadedLevel { get; internal set; }

		/// <summary>The scene is loaded after the current frame, never inside the caller.</summary>
		public static void LoadLevel(string name)
		{
			PlayerLoop.LoadAfterFrame(PlayerLoop.SceneIndex(name));
		}

		public static void LoadLevel(int index)
		{
			PlayerLoop.LoadAfterFrame(index);
		}

		public static void Quit()
		{
			PlayerLoop.QuitRequested = true;
		}
	}
}
