// Stand-in for Unity's static services (UnityEngine): not Unity. GUI records what it draws, the
// screen is 1024x768 unless the host sets it, loads, URLs and the skybox go to the engine's log.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class GUI
	{
		public static Matrix4x4 matrix { get; set; } = Matrix4x4.identity;

		/// <summary>
		/// True when the frame's tap falls inside the rect mapped through the matrix; the tap is
		/// then used up.
		/// </summary>
		public static bool Button(Rect position, string text, GUIStyle style)
		{
			Rect r = Record("button", style == null ? text : style.name, position);
			if (Engine.tap is Vector3 t && r.Contains(t.x, t.y))
			{
				Engine.tap = null;
				return true;
			}
			return false;
		}

		public static void DrawTexture(Rect position, Texture image) { Record("texture", image == null ? "none" : image.name, position); }

		public static void Label(Rect position, string text) { Record("label", text, position); }

		public static void Label(Rect position, string text, GUIStyle style) { Record("label", text, position); }

		static Rect Record(string kind, string what, Rect position)
		{
			Rect r = matrix.Map(position);
			Engine.Drawn.Add(new DrawnItem(kind, what, r));
			return r;
		}
	}

	public static class Screen
	{
		public static int width { get; internal set; } = 1024;

		public static int height { get; internal set; } = 768;

		public static int sleepTimeout { get; set; }
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; }

		public static float timeScale { get; set; } = 1f;
	}

	public static class Application
	{
		/// <summary>
		/// The load happens at the end of the frame.
		/// </summary>
		public static void LoadLevel(string name) { Engine.sceneToLoad = name; }

		public static void OpenURL(string url) { Engine.Log.Add("open url " + url); }
	}

	public static class PlayerPrefs
	{
		internal static readonly SortedDictionary<string, int> ints = new SortedDictionary<string, int>();

		public static int GetInt(string key) { return ints.TryGetValue(key, out int value) ? value : 0; }

		public static void SetInt(string key, int value) { ints[key] = value; }
	}

	public static class Debug
	{
		public static void Log(object message) { Engine.Log.Add(message == null ? "Null" : message.ToString()); }
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random();

		public static float Range(float min, float max) { return min + (float)random.NextDouble() * (max - min); }
	}

	public enum AndroidActivityIndicatorStyle
	{
		DontShow = -1,
		Large = 0
	}

	/// <summary>
	/// The device's loading spinner: nothing to show here.
	/// </summary>
	public static class Handheld
	{
		public static void SetActivityIndicatorStyle(AndroidActivityIndicatorStyle style) { }

		public static void StartActivityIndicator() { }
	}

	/// <summary>
	/// The renderer's settings: a new skybox goes to the engine's log.
	/// </summary>
	public static class RenderSettings
	{
		static Material sky;

		public static Material skybox
		{
			get { return sky; }
			set
			{
				sky = value;
				Engine.Log.Add("skybox " + (value == null ? "none" : value.name));
			}
		}
	}
}
