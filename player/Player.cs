// The console player: it plays the host's part that Unity's player and the scenes play for a
// build. It registers the scenes, fills in what the inspector would, reads one frame of input a
// line and prints what each frame changed.
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

public class Player
{
	/// <summary>
	/// Each scene with the script on the object named after it.
	/// </summary>
	static readonly Dictionary<string, Type> Scenes = new Dictionary<string, Type> {
		["Splash"] = typeof (SplashScript),
		["MenuGame"] = typeof (MenuGameScript),
		["Submenu"] = typeof (SubmenuScript),
		["HelpGame"] = typeof (HelpScript),
		["AboutGame"] = typeof (AboutScript),
		["GameA"] = typeof (GameAScript),
		["GameB"] = typeof (GameBScript),
	};

	/// <summary>
	/// Options: --platform NAME (WindowsEditor by default) and --scene NAME (Splash, where a
	/// build starts, by default).
	/// </summary>
	public Player (params string[] args)
	{
		var scene = "Splash";
		Application.platform = RuntimePlatform.WindowsEditor;
		for (int i = 0; i < args.Length; i += 2) {
			var value = i + 1 < args.Length ? args[i + 1] : "";
			if (args[i] == "--platform" && Enum.TryParse (value, out RuntimePlatform platform)) {
				Application.platform = platform;
			} else if (args[i] == "--scene" && Scenes.ContainsKey (value)) {
				scene = value;
			} else {
				throw new FormatException ("unknown option: " + args[i] + " " + value);
			}
		}
		Engine.SceneLoaded = Fill;
		Engine.Start (scene);
	}

	public bool Quit => Engine.Quit;

	/// <summary>
	/// Adds the scene's script and sets its public fields as the inspector does: a blank clip
	/// named after each AudioClip field, a hidden blank object named after each GameObject field.
	/// </summary>
	static void Fill (GameObject holder)
	{
		var script = holder.AddComponent (Scenes[holder.name]);
		foreach (var field in script.GetType ().GetFields ()) {
			if (field.FieldType == typeof (AudioClip)) {
				field.SetValue (script, new AudioClip (field.Name));
			} else if (field.FieldType == typeof (GameObject)) {
				var o = new GameObject (field.Name);
				o.SetActive (false);
				field.SetValue (script, o);
			}
		}
	}

	/// <summary>
	/// Plays one line of input: the keys pressed on a frame and "touch X Y" for a tap begun at
	/// screen pixel X,Y, or "wait N" for N frames with nothing. Returns the lines printed.
	/// </summary>
	public List<string> Play (string line)
	{
		var words = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
		var wait = words.Length == 2 && words[0] == "wait";
		var keys = new List<KeyCode> ();
		Touch? touch = null;
		for (int i = 0; i < words.Length && !wait; i++) {
			if (words[i] == "touch" && i + 2 < words.Length) {
				var x = float.Parse (words[++i], CultureInfo.InvariantCulture);
				var y = float.Parse (words[++i], CultureInfo.InvariantCulture);
				touch = new Touch { phase = TouchPhase.Began, position = new Vector2 (x, y) };
			} else if (Enum.TryParse (words[i], out KeyCode key)) {
				keys.Add (key);
			} else {
				throw new FormatException ("unknown input: " + line);
			}
		}
		var printed = new List<string> ();
		for (int frames = wait ? int.Parse (words[1]) : 1; frames > 0 && !Quit; frames--) {
			var changed = Engine.Frame (keys, touch);
			if (changed != null) {
				printed.Add (changed);
			}
		}
		return printed;
	}

	public static int Main (string[] args)
	{
		try {
			var player = new Player (args);
			string line;
			while (!player.Quit && (line = Console.ReadLine ()) != null) {
				foreach (var printed in player.Play (line)) {
					Console.WriteLine (printed);
				}
			}
			return 0;
		} catch (FormatException e) {
			Console.Error.WriteLine ("player: " + e.Message);
			return 2;
		}
	}
}
