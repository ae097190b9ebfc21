using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// The engine's part, one typed command at a time: builds the scene from the game's scripts, fills
/// their inspector references with placeholders, sends messages, taps and runs frames.
/// </summary>
public class Commands
{
	/// <summary>
	/// Size of every array Fill builds; its elements are named field[0] to field[15].
	/// </summary>
	const int PlaceholderArrayLength = 16;

	static readonly Dictionary<string, Type> componentTypes = typeof(menu).Assembly.GetTypes()
		.Concat(typeof(GameObject).Assembly.GetTypes())
		.Where(t => typeof(Component).IsAssignableFrom(t))
		.ToDictionary(t => t.Name);

	class CommandError : Exception
	{
		public CommandError(string message) : base(message) { }
	}

	/// <summary>
	/// Runs one line; returns the log lines it produced (a repeated line once, with its count), and
	/// after frame or wait what the last OnGUI pass drew.
	/// </summary>
	public List<string> Run(string line)
	{
		int logStart = Engine.Log.Count;
		List<string> output = new List<string>();
		string[] words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0 || words[0].StartsWith("#"))
		{
			return output;
		}
		try
		{
			Do(words, output);
		}
		catch (CommandError e)
		{
			output.Add(e.Message);
		}
		catch (Exception e) when (e is FormatException || e is OverflowException || e is IndexOutOfRangeException)
		{
			output.Add("malformed line: " + line);
		}
		// GroupBy keeps first-seen order and merges repeats even when not adjacent: 'a', 'b', 'a'
		// becomes 'a (x2)', 'b'.
		output.InsertRange(0, Engine.Log.Skip(logStart).GroupBy(l => l)
			.Select(g => g.Count() == 1 ? g.Key : g.Key + " (x" + g.Count() + ")"));
		return output;
	}

	void Do(string[] words, List<string> output)
	{
		switch (words[0])
		{
			case "screen":
				Engine.SetScreen(int.Parse(words[1]), int.Parse(words[2]));
				break;
			case "add":
				Add(words[1], ComponentType(words[2]), words.Length > 3 ? words[3] : null);
				break;
			case "set":
				Set(ComponentOf(Named(words[1]), ComponentType(words[2])), words[3], words.Skip(4).ToArray());
				break;
			case "send":
				// send obj message [tag [speed]]: a tag makes a collider passed as the message's
				// argument; speed defaults to 0.
				Send(Named(words[1]), words[2], words.Length > 3 ? words[3] : null, words.Length > 4 ? Number(words[4]) : 0f);
				break;
			case "tap":
				Engine.Tap(Number(words[1]), Number(words[2]));
				break;
			case "frame":
			case "wait":
				// With no count both run one frame; wait S runs S / FrameTime frames, rounded, so
				// wait 1 runs 50.
				int frames = words.Length == 1 ? 1 : words[0] == "frame" ? int.Parse(words[1]) : (int)Math.Round(Number(words[1]) / Engine.FrameTime);
				for (int i = 0; i < frames; i++)
				{
					Engine.Frame();
				}
				output.AddRange(Engine.Drawn.Select(d => "  drew " + d));
				break;
			case "show":
				output.AddRange(Engine.Describe(Named(words[1])));
				// Then each distinct component class from the game's assembly that has public
				// static non-const fields, e.g. '  horn statics: horne = True, timeo = False'.
				output.AddRange(Engine.Components(Named(words[1])).Select(c => c.GetType()).Distinct()
					.Select(t => t.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => t.Assembly == typeof(menu).Assembly && !f.IsLiteral))
					.Where(fields => fields.Any())
					.Select(fields => "  " + fields.First().DeclaringType.Name + " statics: " + string.Join(", ", fields.Select(f => f.Name + " = " + f.GetValue(null)))));
				break;
			case "prefs":
				output.AddRange(Engine.Prefs.Select(p => "  " + p.Key + " = " + p.Value));
				break;
			default:
				throw new CommandError("unknown command: " + words[0]);
		}
	}

	/// <summary>
	/// Makes the object if it is new (active, with an AudioSource), then adds the component with its
	/// unset references filled, as a scene would hold them.
	/// </summary>
	static void Add(string name, Type type, string tag)
	{
		// An existing object, active or not, is reused; only a new one gets the AudioSource.
		GameObject go = Engine.FindAny(name);
		if (go == null)
		{
			go = new GameObject(name);
			go.AddComponent<AudioSource>();
		}
		if (tag != null)
		{
			go.tag = tag;
		}
		// Every object already has a Transform, so add with Transform only makes the object or
		// sets its tag.
		if (type != typeof(Transform))
		{
			Engine.Add(go, type, Fill);
			Engine.Flush();
		}
	}

	static void Fill(Component c)
	{
		// Only public instance fields that read null; value-type fields never do, so they are
		// skipped.
		foreach (FieldInfo field in c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance).Where(f => f.GetValue(c) == null))
		{
			Type type = field.FieldType;
			// Element 0 tests the element type: AudioClip[] sounds gets 16 clips named sounds[0]
			// to sounds[15], while string[] gets null and stays null.
			if (type.IsArray && Placeholder(type.GetElementType(), field.Name + "[0]") != null)
			{
				Array array = Array.CreateInstance(type.GetElementType(), PlaceholderArrayLength);
				for (int i = 0; i < array.Length; i++)
				{
					array.SetValue(Placeholder(type.GetElementType(), field.Name + "[" + i + "]"), i);
				}
				field.SetValue(c, array);
			}
			else
			{
				field.SetValue(c, Placeholder(type, field.Name));
			}
		}
	}

	/// <summary>
	/// An object of that name (found or made), a component on it, blank art or a style; null for
	/// what a scene does not fill.
	/// </summary>
	static object Placeholder(Type type, string name)
	{
		// Looked up by name, so fields with the same name on different components share one
		// object.
		if (type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type))
		{
			GameObject go = Engine.FindAny(name) ?? new GameObject(name);
			return type == typeof(GameObject) ? go : Engine.Components(go).FirstOrDefault(type.IsInstanceOfType) ?? go.AddComponent(type);
		}
		if (typeof(Object).IsAssignableFrom(type))
		{
			// Textures, materials, clips and other assets are made blank, named after the field,
			// which is what GUI records and sound log lines print.
			Object asset = (Object)Activator.CreateInstance(type);
			asset.name = name;
			return asset;
		}
		return type == typeof(GUIStyle) ? new GUIStyle { name = name } : null;
	}

	/// <summary>
	/// An inspector value: a field, or a property such as a transform's position.
	/// </summary>
	static void Set(Component c, string name, string[] values)
	{
		// Statics are included, so set can change a script's static flags.
		FieldInfo field = c.GetType().GetField(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);
		PropertyInfo property = c.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
		// A field wins over a property of the same name; a read-only property counts as unknown.
		Type type = field != null ? field.FieldType : property != null && property.CanWrite ? property.PropertyType : throw new CommandError("unknown field: " + name);
		object value;
		if (type.IsArray)
		{
			// Each word is one array element; otherwise the words are joined with spaces, so a
			// string may contain them.
			Array array = Array.CreateInstance(type.GetElementType(), values.Length);
			for (int i = 0; i < values.Length; i++)
			{
				array.SetValue(Value(type.GetElementType(), values[i]), i);
			}
			value = array;
		}
		else
		{
			value = Value(type, string.Join(" ", values));
		}
		if (field != null)
		{
			field.SetValue(c, value);
		}
		else
		{
			property.SetValue(c, value);
		}
	}

	static object Value(Type type, string text)
	{
		if (type == typeof(string))
		{
			return text;
		}
		if (type == typeof(bool))
		{
			return bool.Parse(text);
		}
		if (type == typeof(int))
		{
			return int.Parse(text, CultureInfo.InvariantCulture);
		}
		if (type == typeof(float))
		{
			return Number(text);
		}
		if (type == typeof(Vector3))
		{
			// Comma-separated, e.g. 1,2.5,0; fewer than three parts is reported as a malformed
			// line.
			float[] xyz = text.Split(',').Select(Number).ToArray();
			return new Vector3(xyz[0], xyz[1], xyz[2]);
		}
		if (type == typeof(GameObject))
		{
			return Named(text);
		}
		if (typeof(Component).IsAssignableFrom(type))
		{
			return ComponentOf(Named(text), type);
		}
		// Any other type falls back to a placeholder named after the text, such as a blank asset
		// or a GUIStyle.
		return Placeholder(type, text) ?? throw new CommandError("can't set a " + type.Name);
	}

	static void Send(GameObject go, string message, string tag, float speed)
	{
		Collider collider = null;
		if (tag != null)
		{
			// Destroy only queues it, and Engine.Send flushes after dispatch, so the collider
			// lives through the message.
			GameObject other = new GameObject(tag + " collider") { tag = tag };
			collider = other.AddComponent<Collider>();
			other.AddComponent<Rigidbody>().velocity = new Vector3(speed, 0f, 0f);
			Object.Destroy(other);
		}
		if (!Engine.Send(go, message, collider))
		{
			throw new CommandError("no script on " + go.name + " takes " + message);
		}
	}

	static float Number(string text) { return float.Parse(text, CultureInfo.InvariantCulture); }

	static Type ComponentType(string name)
	{
		return componentTypes.TryGetValue(name, out Type type) ? type : throw new CommandError("unknown type: " + name);
	}

	/// <summary>
	/// FindAny matches inactive objects too, unlike GameObject.Find.
	/// </summary>
	static GameObject Named(string name)
	{
		return Engine.FindAny(name) ?? throw new CommandError("unknown object: " + name);
	}

	static Component ComponentOf(GameObject go, Type type)
	{
		return Engine.Components(go).FirstOrDefault(type.IsInstanceOfType) ?? throw new CommandError(go.name + " has no " + type.Name);
	}
}
