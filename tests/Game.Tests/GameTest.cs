using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts the game afresh: the engine, and the static state that the scripts keep across
/// scene loads, cleared. The scene is built and played through the example's commands.
/// </summary>
public abstract class GameTest
{
	readonly Commands commands = new Commands();

	protected GameTest()
	{
		Engine.Reset();
		foreach (FieldInfo field in typeof(menu).Assembly.GetTypes()
			.SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
			.Where(f => !f.IsLiteral && !f.IsInitOnly))
		{
			field.SetValue(null, field.FieldType.IsValueType ? Activator.CreateInstance(field.FieldType) : null);
		}
	}

	protected string Run(params string[] lines)
	{
		return string.Join("\n", lines.SelectMany(commands.Run));
	}

	protected static bool Drawn(string name)
	{
		return Engine.Drawn.Any(d => d.Name == name);
	}

	protected static bool Logged(string line)
	{
		return Engine.Log.Contains(line);
	}

	protected static GameObject Find(string name)
	{
		return Engine.FindAny(name);
	}
}
