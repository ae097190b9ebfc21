// Stand-in for Unity's objects, components and assets (UnityEngine): not Unity. No parenting: a
// transform's local values are its world values.
using System;
using System.Collections;
using System.Linq;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Unlike Unity, which makes a destroyed object compare equal to null, this class has no ==
	/// override; only the internal destroyed flag marks it.
	/// </summary>
	public class Object
	{
		public string name;

		internal bool destroyed;

		/// <summary>
		/// Destroys at the end of the frame, as the engine does.
		/// </summary>
		public static void Destroy(Object obj) { Engine.destroyQueue.Add(obj); }

		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject ?? ((Component)target).gameObject;
			go.kept = true;
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();

		internal bool kept;

		/// <summary>
		/// Any string is taken as a tag here; Unity throws when the tag is not defined in the
		/// project.
		/// </summary>
		public string tag = "Untagged";

		public GameObject(string name)
		{
			this.name = name;
			activeSelf = true;
			transform = AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public Transform transform { get; private set; }

		public GameObject gameObject { get { return this; } }

		public bool activeSelf { get; private set; }

		public ParticleSystem particleSystem { get { return GetComponent<ParticleSystem>(); } }

		/// <summary>
		/// Only flips the flag; Unity would also call OnEnable or OnDisable on the object's
		/// scripts.
		/// </summary>
		public void SetActive(bool value) { activeSelf = value; }

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public Component AddComponent(Type componentType) { return Engine.Add(this, componentType, null); }

		public T GetComponent<T>() { return components.OfType<T>().FirstOrDefault(); }

		public void SendMessage(string methodName) { Engine.Dispatch(this, methodName, null); }

		/// <summary>
		/// Active objects only, as the engine finds them.
		/// </summary>
		public static GameObject Find(string name) { return Engine.objects.FirstOrDefault(o => o.activeSelf && o.name == name); }

		public static GameObject[] FindGameObjectsWithTag(string tag) { return Engine.objects.Where(o => o.activeSelf && o.tag == tag).ToArray(); }
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform { get { return gameObject.transform; } }

		public string tag { get { return gameObject.tag; } }

		public AudioSource audio { get { return GetComponent<AudioSource>(); } }

		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }

		public ParticleSystem particleSystem { get { return GetComponent<ParticleSystem>(); } }

		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		/// <summary>
		/// Calls the method by name after the delay, in scaled time.
		/// </summary>
		public void Invoke(string methodName, float time) { Engine.invokes.Add(new Engine.Pending { owner = this, method = methodName, due = Engine.now + time }); }

		public void StartCoroutine(IEnumerator routine) { Engine.StartRoutine(this, routine); }

		public static void print(object message) { Debug.Log(message); }
	}

	public class Transform : Component
	{
		public Vector3 position { get; set; }

		public Vector3 localPosition { get { return position; } set { position = value; } }

		public Vector3 localScale { get; set; } = new Vector3(1f, 1f, 1f);

		/// <summary>
		/// Kept as set, not wrapped into 0-360.
		/// </summary>
		public Vector3 eulerAngles { get; set; }

		public void Rotate(Vector3 eulers) { eulerAngles = eulerAngles + eulers; }

		/// <summary>
		/// Adds along world axes; Unity's one-argument Translate moves along the object's own
		/// rotated axes.
		/// </summary>
		public void Translate(Vector3 translation) { position = position + translation; }
	}

	public class AudioSource : Behaviour
	{
		/// <summary>
		/// Logs the clip; a disabled source stays silent.
		/// </summary>
		public void PlayOneShot(AudioClip clip, float volumeScale = 1f)
		{
			if (enabled && gameObject.activeSelf)
			{
				Engine.Log.Add("sound " + (clip == null ? "none" : clip.name) + " on " + gameObject.name);
			}
		}
	}

	public class ParticleSystem : Component
	{
		internal bool playing;

		public void Play() { playing = true; }

		public void Stop() { playing = false; }
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity;
	}

	public class Collider : Component
	{
	}

	public class Light : Behaviour
	{
	}

	public class Animator : Behaviour
	{
	}

	public class Texture : Object
	{
	}

	public class Material : Object
	{
	}

	public class AudioClip : Object
	{
	}

	public class GUIStyle
	{
		public string name;
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}
}
