using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

// The engine's state is static: one test at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Plays the game through the player in a new working directory, and follows what the screen
/// shows from the lines that the player prints.
/// </summary>
public abstract class PlayerTest : IDisposable
{
	// The sprite names of each chute's steps, GameA using the first nine.
	static readonly string[] Chutes = { "jld{0}v", "jld2{0}v", "jld3{0}v", "jld{0}n", "jld2{0}n", "jld3{0}n",
		"jldp{0}v", "jldp2{0}v", "jldp3{0}v", "jldp{0}n", "jldp2{0}n", "jldp3{0}n" };
	// The keys that put the catcher at positions 0 to 3.
	protected static readonly string[] Positions = { "Q", "A", "W", "S" };

	readonly string home = Directory.GetCurrentDirectory ();
	readonly string dir = Directory.CreateTempSubdirectory ().FullName;
	Player player;
	protected readonly HashSet<string> shown = new HashSet<string> ();
	// Every line printed since the start.
	protected readonly List<string> log = new List<string> ();

	protected PlayerTest ()
	{
		Directory.SetCurrentDirectory (dir);
	}

	public void Dispose ()
	{
		Directory.SetCurrentDirectory (home);
		Directory.Delete (dir, true);
	}

	/// <summary>
	/// Starts the player with these PlayerPrefs.txt lines and options.
	/// </summary>
	protected void Start (string prefs, params string[] args)
	{
		File.WriteAllText ("PlayerPrefs.txt", prefs);
		shown.Clear ();
		log.Clear ();
		player = new Player (args);
	}

	protected static string Pref (string key)
	{
		return File.ReadAllLines ("PlayerPrefs.txt").Select (l => l.Split ('=')).Single (p => p[0] == key)[1];
	}

	/// <summary>
	/// Plays the input lines and returns the lines printed.
	/// </summary>
	protected List<string> Input (params string[] lines)
	{
		var printed = lines.SelectMany (l => player.Play (l)).ToList ();
		log.AddRange (printed);
		foreach (var token in printed.SelectMany (l => Regex.Matches (l, "\\S+=\"[^\"]*\"|\\S+"))) {
			if (token.Value == "scene") {
				shown.Clear ();
			} else if (token.Value[0] == '+') {
				shown.Add (token.Value.Substring (1));
			} else if (token.Value[0] == '-') {
				shown.Remove (token.Value.Substring (1));
			}
		}
		return printed;
	}

	/// <summary>
	/// Plays one frame and returns its line, "" when nothing changed.
	/// </summary>
	protected string Frame (string input = "")
	{
		return Input (input).SingleOrDefault () ?? "";
	}

	/// <summary>
	/// Plays frames with nothing pressed until one's line meets the condition, and returns it.
	/// </summary>
	protected string Until (Func<string, bool> condition, int frames = 20000)
	{
		for (int i = 0; i < frames; i++) {
			var line = Frame ();
			if (condition (line)) {
				return line;
			}
		}
		throw new Xunit.Sdk.XunitException ("not seen in " + frames + " frames");
	}

	protected static int Number (string line)
	{
		return int.Parse (line.Substring (0, line.IndexOf (':')));
	}

	/// <summary>
	/// The chute whose item shows the sprite of that step, or -1; from step 4 it lands on the next
	/// tick.
	/// </summary>
	protected int At (int step)
	{
		return Array.FindIndex (Chutes, c => shown.Contains (string.Format (c, step)));
	}

	/// <summary>
	/// Waits for an item at its last step, puts the catcher at its chute's position or at the next
	/// one, and plays until it lands. Returns the chute and the landing frame's line.
	/// </summary>
	protected (int chute, string line) Land (bool atItsPosition)
	{
		Until (_ => At (4) >= 0);
		int chute = At (4);
		int position = atItsPosition ? chute / 3 : (chute / 3 + 1) % 4;
		Frame (Positions[position]);
		return (chute, Until (l => l.Contains ("sound okmuz") || l.Contains ("sound rozmuz")));
	}
}
