using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The scripts and the engine keep static state.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Each test starts as a fresh launch of the game: the scenes registered, no saved values, and the
/// scripts' static fields at their first values. It plays through the start program's commands.
/// </summary>
public abstract class Game {
	protected readonly StringWriter output = new StringWriter ();

	protected Game () {
		Scenes.register ();
		PlayerPrefs.DeleteAll ();
		Time.timeScale = 1;
		AudioSource.played.Clear ();
		foreach (KeyValuePair<FieldInfo, object> field in first) {
			field.Key.SetValue (null, field.Value);
		}
	}

	static readonly Dictionary<FieldInfo, object> first = typeof (score).Assembly.GetTypes ()
		.Where (t => t.IsSubclassOf (typeof (MonoBehaviour)))
		.SelectMany (t => t.GetFields (BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
		.ToDictionary (f => f, f => f.GetValue (null));

	protected void run (params string[] commands) {
		foreach (string command in commands) {
			Commands.run (command, output);
		}
	}

	protected void repeat (int times, string command) {
		run (Enumerable.Repeat (command, times).ToArray ());
	}

	/// <summary>
	/// An object of the loaded scene, inactive ones too, or null.
	/// </summary>
	protected static GameObject obj (string name) {
		return Engine.Objects.FirstOrDefault (o => o.name == name);
	}

	protected static string text (string name) {
		return obj (name).GetComponent<Text> ().text;
	}

	protected static Color colour (string name) {
		return obj (name).GetComponent<Text> ().color;
	}

	protected static float scale (string name) {
		return obj (name).transform.localScale.x;
	}

	protected static int pref (string key) {
		return PlayerPrefs.GetInt (key);
	}

	protected static int played (string clip) {
		return AudioSource.played.Count (c => c == clip);
	}

	protected static string[] triggers (string name) {
		return obj (name).GetComponent<Animator> ().triggers.ToArray ();
	}

	protected static readonly Color red = new Color32 (216, 81, 81, 255);
	protected static readonly Color yellow = new Color32 (255, 238, 8, 255);
}
