// Stand-in for the Unity engine's player loop (UnityEngine): not Unity. It holds the scene's
// objects and runs their messages frame by frame; the example and the tests drive it from here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
	/// <summary>
	/// One thing the last OnGUI pass drew: a button (by style), a texture or a label, in screen pixels.
	/// </summary>
	public record DrawnItem(string Kind, string Name, Rect Rect)
	{
		public override string ToString() { return Kind + " " + Name + " " + Rect; }
	}

	public static class Engine
	{
		public const float FrameTime = 0.02f;

		internal class Pending
		{
			internal MonoBehaviour owner;
			internal string method;
			internal double due;
			internal IEnumerator routine;
			internal int frame;
		}

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Object> destroyQueue = new List<Object>();
		internal static readonly List<Pending> invokes = new List<Pending>();
		internal static readonly List<Pending> routines = new List<Pending>();
		internal static double now;
		internal static int frameCount;
		internal static string sceneToLoad;
		internal static Vector3? tap;
		static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();

		/// <summary>
		/// Debug.Log lines, sounds, URLs, scene loads, skyboxes and ads, in order.
		/// </summary>
		public static readonly List<string> Log = new List<string>();

		/// <summary>
		/// What the last OnGUI pass drew.
		/// </summary>
		public static readonly List<DrawnItem> Drawn = new List<DrawnItem>();

		public static IReadOnlyDictionary<string, int> Prefs { get { return PlayerPrefs.ints; } }

		/// <summary>
		/// Any object of that name, active or not.
		/// </summary>
		public static GameObject FindAny(string name) { return objects.FirstOrDefault(o => o.name == name); }

		public static IReadOnlyList<Component> Components(GameObject go) { return go.components; }

		/// <summary>
		/// The object's state and its components, as lines of text.
		/// </summary>
		public static IEnumerable<string> Describe(GameObject go)
		{
			Transform t = go.transform;
			yield return go.name + (go.activeSelf ? " active" : " inactive") + ", tag " + go.tag + ", position " + t.position + ", rotation " + t.eulerAngles + ", scale " + t.localScale;
			foreach (Component c in go.components.Where(c => !(c is Transform)))
			{
				yield return "  " + c.GetType().Name + (c is Behaviour b ? (b.enabled ? " enabled" : " disabled") : "") + (c is ParticleSystem p ? (p.playing ? " playing" : " stopped") : "");
			}
		}

		public static void SetScreen(int width, int height)
		{
			Screen.width = width;
			Screen.height = height;
		}

		/// <summary>
		/// A touch at screen pixels (from the top left), seen by the next frame's OnGUI.
		/// </summary>
		public static void Tap(float x, float y) { tap = new Vector3(x, y, 0f); }

		/// <summary>
		/// Forgets every object, timer, tween, preference and log line, as a fresh start of the game.
		/// </summary>
		public static void Reset()
		{
			objects.Clear();
			destroyQueue.Clear();
			invokes.Clear();
			routines.Clear();
			RenderSettings.skybox = null;
			Log.Clear();
			Drawn.Clear();
			PlayerPrefs.ints.Clear();
			iTween.tweens.Clear();
			now = 0;
			frameCount = 0;
			sceneToLoad = null;
			tap = null;
			SetScreen(1024, 768);
			Time.timeScale = 1f;
			Time.deltaTime = 0f;
			GUI.matrix = Matrix4x4.identity;
		}

		/// <summary>
		/// Makes the component as the engine does (field initialisers run; a class with no
		/// parameterless constructor is made without one), lets init fill its inspector values,
		/// then calls Awake.
		/// </summary>
		public static Component Add(GameObject go, Type type, Action<Component> init)
		{
			Component c = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes) != null
				? (Component)Activator.CreateInstance(type, true)
				: (Component)RuntimeHelpers.GetUninitializedObject(type);
			c.gameObject = go;
			c.name = go.name;
			go.components.Add(c);
			init?.Invoke(c);
			Call(c, "Awake", null);
			return c;
		}

		/// <summary>
		/// Sends a message from outside the frame (a trigger, a tap on the object, a canvas button),
		/// then ends it as a frame ends: destroys and a scene load. False when no script took it.
		/// </summary>
		public static bool Send(GameObject go, string message, object arg)
		{
			bool taken = Dispatch(go, message, arg);
			Flush();
			return taken;
		}

		/// <summary>
		/// One frame: Start where due, Update, due Invoke calls and coroutines, iTween, OnGUI, then
		/// destroys and a scene load.
		/// </summary>
		public static void Frame()
		{
			frameCount++;
			Time.deltaTime = FrameTime * Time.timeScale;
			now += Time.deltaTime;
			foreach (MonoBehaviour b in Running().Where(b => !b.started).ToList())
			{
				b.started = true;
				Call(b, "Start", null);
			}
			foreach (MonoBehaviour b in Running().Where(b => b.started).ToList())
			{
				Call(b, "Update", null);
			}
			foreach (Pending p in invokes.Where(p => p.due <= now + 1e-6).ToList())
			{
				invokes.Remove(p);
				if (!p.owner.destroyed)
				{
					Call(p.owner, p.method, null);
				}
			}
			foreach (Pending p in routines.Where(p => p.due <= now + 1e-6 && p.frame < frameCount).ToList())
			{
				Step(p);
			}
			iTween.Step(Time.deltaTime);
			GUI.matrix = Matrix4x4.identity;
			Drawn.Clear();
			foreach (MonoBehaviour b in Running().Where(b => b.started).ToList())
			{
				Call(b, "OnGUI", null);
			}
			tap = null;
			Flush();
		}

		/// <summary>
		/// The end of a frame: pending destroys, then a pending scene load, which destroys every
		/// object not kept by DontDestroyOnLoad.
		/// </summary>
		public static void Flush()
		{
			foreach (Object o in destroyQueue.ToList())
			{
				if (o is GameObject go)
				{
					Kill(go);
				}
				else if (o is Component c && !c.destroyed)
				{
					c.destroyed = true;
					c.gameObject.components.Remove(c);
				}
			}
			destroyQueue.Clear();
			if (sceneToLoad != null)
			{
				string scene = sceneToLoad;
				sceneToLoad = null;
				foreach (GameObject go in objects.Where(o => !o.kept).ToList())
				{
					Kill(go);
				}
				Log.Add("loaded scene '" + scene + "'");
			}
			invokes.RemoveAll(p => p.owner.destroyed);
			routines.RemoveAll(p => p.owner.destroyed || !p.owner.gameObject.activeSelf);
		}

		internal static bool Dispatch(GameObject go, string message, object arg)
		{
			bool taken = false;
			foreach (MonoBehaviour b in go.components.OfType<MonoBehaviour>().ToList())
			{
				taken |= Call(b, message, arg);
			}
			return taken;
		}

		internal static void StartRoutine(MonoBehaviour owner, IEnumerator routine)
		{
			Pending p = new Pending { owner = owner, routine = routine };
			routines.Add(p);
			Step(p);
		}

		static IEnumerable<MonoBehaviour> Running()
		{
			return objects.Where(o => o.activeSelf).SelectMany(o => o.components.OfType<MonoBehaviour>()).Where(b => b.enabled && !b.destroyed);
		}

		static void Kill(GameObject go)
		{
			go.destroyed = true;
			foreach (Component c in go.components)
			{
				c.destroyed = true;
			}
			objects.Remove(go);
		}

		static void Step(Pending p)
		{
			p.frame = frameCount;
			bool more = false;
			try
			{
				more = p.routine.MoveNext();
			}
			catch (Exception e)
			{
				Report(p.owner, "coroutine", e);
			}
			if (!more)
			{
				routines.Remove(p);
				return;
			}
			p.due = now + (p.routine.Current is WaitForSeconds w ? w.seconds : 0f);
		}

		/// <summary>
		/// Calls a message by name, private ones too, as the engine does; an exception is logged and
		/// the frame goes on.
		/// </summary>
		static bool Call(Component target, string message, object arg)
		{
			Type type = target.GetType();
			if (!messages.TryGetValue((type, message), out MethodInfo m))
			{
				for (Type t = type; m == null && t != typeof(MonoBehaviour) && t != null; t = t.BaseType)
				{
					m = t.GetMethods(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
						.FirstOrDefault(x => x.Name == message && x.GetParameters().Length <= 1);
				}
				messages[(type, message)] = m;
			}
			if (m == null)
			{
				return false;
			}
			try
			{
				m.Invoke(m.IsStatic ? null : target, m.GetParameters().Length == 0 ? null : new[] { arg });
			}
			catch (TargetInvocationException e)
			{
				Report(target, message, e.InnerException);
			}
			return true;
		}

		static void Report(Component target, string message, Exception e)
		{
			Log.Add(e.GetType().Name + " in " + target.GetType().Name + "." + message + ": " + e.Message);
		}
	}
}
