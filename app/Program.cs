/*
 * Drives the game from text: Main registers the scenes, loads "home" and hands each line of
 * standard input to Commands.run, which splits it into words and chooses an action by the first
 * one. Actions reach the scene through GameObject.Find and reflection. "wait" advances the engine
 * in fixed 0.02 s frames, and "show" prints the state and then clears the sound log. Input that
 * names no known verb, object, method or number is reported on the output, and the loop goes on.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The start program: it plays Unity's part. It registers the scenes, loads "home", then reads
/// commands from standard input, one a line, until the input ends.
/// </summary>
public static class Program {

	public static void Main () {
		Scenes.register ();
		Application.LoadLevel ("home");
		string line;
		// ReadLine returns null only at the end of input, which ends the session.
		while ((line = Console.ReadLine ()) != null) {
			Commands.run (line, Console.Out);
		}
	}
}

public static class Commands {
	const float frame = 0.02f;

	public static void run (string line, TextWriter output) {
		// A null separator splits on any whitespace, and RemoveEmptyEntries drops the gaps, so a
		// blank line gives verb "". Missing words become "", so "hit balloon1" gets other "arrow".
		string[] words = line.Split ((char[])null, StringSplitOptions.RemoveEmptyEntries);
		string verb = words.Length > 0 ? words[0] : "";
		string first = words.Length > 1 ? words[1] : "";
		string second = words.Length > 2 ? words[2] : "";
		float seconds;
		switch (verb) {
		case "":
			break;
		case "load":
			Application.LoadLevel (first);
			break;
		case "wait":
			if (!float.TryParse (first, NumberStyles.Float, CultureInfo.InvariantCulture, out seconds)) {
				output.WriteLine ("not a number of seconds: " + first);
				break;
			}
			// Time rounds up to whole frames: 0.03 gives ceil(1.5), so 2 frames. The 0.001 keeps a
			// quotient just above a whole number, as float division of 0.1 by 0.02 can give, from
			// adding a sixth frame. Zero or negative seconds run none.
			for (int n = (int)Math.Ceiling (seconds / frame - 0.001); n > 0; n--) {
				Engine.Frame (frame);
			}
			break;
		case "click":
			click (first, second, output);
			break;
		case "hit":
			hit (first, second == "" ? "arrow" : second, output);
			break;
		case "call":
			call (first, output);
			break;
		case "pref":
			int number;
			// The value is every word after the key, joined by single spaces, so a two-word name
			// is kept. A value that parses as a whole int is stored as an int, and anything else
			// as a string.
			string value = string.Join (" ", words.Skip (2));
			if (int.TryParse (value, out number)) {
				PlayerPrefs.SetInt (first, number);
			} else {
				PlayerPrefs.SetString (first, value);
			}
			break;
		case "show":
			show (first, output);
			break;
		default:
			output.WriteLine ("unknown command: " + verb);
			break;
		}
	}

	static GameObject find (string name, TextWriter output) {
		GameObject go = GameObject.Find (name);
		if (!go) {
			output.WriteLine ("no object in the scene: " + name);
		}
		return go;
	}

	/// <summary>
	/// A UI button: calls the public method of the script on the object that has it.
	/// </summary>
	static void click (string name, string method, TextWriter output) {
		GameObject go = find (name, output);
		if (!go) {
			return;
		}
		// Only the first script, in component order, with a public parameterless method of that
		// name is called. An exception it throws is not wrapped and is not caught here.
		foreach (MonoBehaviour script in go.GetComponents<MonoBehaviour> ()) {
			MethodInfo m = script.GetType ().GetMethod (method, BindingFlags.Public | BindingFlags.Instance, Type.EmptyTypes);
			if (m != null) {
				m.Invoke (script, BindingFlags.DoNotWrapExceptions, null, null, null);
				return;
			}
		}
		output.WriteLine ("no method " + method + " on " + name);
	}

	static void hit (string target, string other, TextWriter output) {
		// Both names are looked up first, so each missing one gets its own line. The collider
		// message appears only when both objects exist.
		GameObject a = find (target, output);
		GameObject b = find (other, output);
		Collider2D collider = b ? b.GetComponent<Collider2D> () : null;
		if (a && collider) {
			Engine.Trigger (a, collider);
		} else if (a && b) {
			output.WriteLine ("no Collider2D on " + other);
		}
	}

	/// <summary>
	/// A public static method of the game's scripts, called as their other parts call it.
	/// </summary>
	static void call (string name, TextWriter output) {
		// The name splits at the last dot: "tiso_control_panel.nhayscore" gives that type and
		// method. dot > 0 rejects names with no dot or a leading one.
		int dot = name.LastIndexOf ('.');
		Type type = dot > 0 ? typeof (Commands).Assembly.GetType (name.Substring (0, dot)) : null;
		// Only public static parameterless methods of MonoBehaviour subclasses qualify, so
		// "Program.Main" is refused.
		MethodInfo m = type != null && type.IsSubclassOf (typeof (MonoBehaviour)) ? type.GetMethod (name.Substring (dot + 1), BindingFlags.Public | BindingFlags.Static, Type.EmptyTypes) : null;
		if (m == null) {
			output.WriteLine ("no static method of the game: " + name);
			return;
		}
		m.Invoke (null, BindingFlags.DoNotWrapExceptions, null, null, null);
	}

	static void show (string prefix, TextWriter output) {
		output.WriteLine ("scene " + Application.loadedLevelName + " time " + Time.timeSinceLevelLoad.ToString ("F2", CultureInfo.InvariantCulture));
		// An empty prefix matches every object, inactive ones included.
		foreach (GameObject go in Engine.Objects.Where (o => o.name.StartsWith (prefix, StringComparison.Ordinal))) {
			string line = go.name + (go.activeSelf ? " active" : " inactive") + " pos " + go.transform.position + " scale " + go.transform.localScale;
			foreach (Component c in go.GetComponents<Component> ()) {
				if (c is Text) {
					// Newlines are escaped so each object stays on one output line.
					line += " text \"" + ((Text)c).text.Replace ("\n", "\\n") + "\" colour " + ((Text)c).color;
				}
				if (c is Animator) {
					line += " triggers [" + string.Join (" ", ((Animator)c).triggers) + "]";
				}
				if (c is AdmobMIRETRA) {
					line += ((AdmobMIRETRA)c).bannerShown ? " banner shown" : " banner hidden";
				}
				if (c is AdmobMIRETRA_Interstitial) {
					line += " interstitials " + ((AdmobMIRETRA_Interstitial)c).shown;
				}
			}
			output.WriteLine (line);
		}
		output.WriteLine ("sounds [" + string.Join (" ", AudioSource.played) + "]");
		// Clearing here makes each show list only the sounds played since the previous one.
		AudioSource.played.Clear ();
		foreach (var pref in PlayerPrefs.all) {
			output.WriteLine ("pref " + pref.Key + " " + pref.Value);
		}
	}
}
