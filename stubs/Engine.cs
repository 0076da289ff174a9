// Stand-in for the Unity engine's player loop and loaded scene; it is not Unity. It runs each
// script's Start once before its first Update and Update once a frame, swaps the scene at the end
// of the frame that asks for it, and writes down what each frame changed. The console player in
// player/ drives it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		/// <summary>
		/// Fills a newly loaded scene, given the object named after it; the host sets it.
		/// </summary>
		public static Action<GameObject> SceneLoaded;

		/// <summary>
		/// Set by Application.Quit: the run ends after this frame.
		/// </summary>
		public static bool Quit { get; internal set; }

		internal static readonly Dictionary<string, GameObject> scene = new Dictionary<string, GameObject> ();
		internal static string pending;
		internal static HashSet<KeyCode> keys = new HashSet<KeyCode> ();
		internal static Touch? touch;

		static int frame;
		// The objects touched this frame, with their state before it, and what was reported, in order.
		static readonly List<object> changes = new List<object> ();
		static readonly Dictionary<GameObject, (bool active, string text)> before = new Dictionary<GameObject, (bool, string)> ();

		/// <summary>
		/// Starts a run whose first frame loads the named scene.
		/// </summary>
		public static void Start (string sceneName)
		{
			Quit = false;
			frame = 0;
			pending = sceneName;
		}

		/// <summary>
		/// Plays one frame with the keys pressed and the tap begun on it, and returns the line
		/// "N: ..." of what it changed, or null when nothing did.
		/// </summary>
		public static string Frame (IEnumerable<KeyCode> pressed, Touch? tap)
		{
			frame++;
			keys = new HashSet<KeyCode> (pressed);
			touch = tap;
			if (pending != null) {
				Load ();
			}
			foreach (var script in Scripts ().Where (s => !s.started)) {
				script.started = true;
				Call (script, "Start");
			}
			foreach (var script in Scripts ()) {
				Call (script, "Update");
			}
			var parts = new List<string> ();
			foreach (var change in changes) {
				if (change is GameObject o) {
					if (o.active != before[o].active) {
						parts.Add ((o.active ? "+" : "-") + o.name);
					}
					if (o.Text != before[o].text) {
						parts.Add (o.name + "=\"" + o.Text + "\"");
					}
				} else {
					parts.Add ((string)change);
				}
			}
			changes.Clear ();
			before.Clear ();
			return parts.Count == 0 ? null : frame + ": " + string.Join (" ", parts);
		}

		static void Load ()
		{
			var name = pending;
			pending = null;
			scene.Clear ();
			SceneLoaded (new GameObject (name));
			// What the scene holds as it loads is its starting state, not a change.
			changes.Clear ();
			before.Clear ();
			changes.Add ("scene " + name);
		}

		static List<MonoBehaviour> Scripts ()
		{
			return scene.Values.Where (o => o.active).SelectMany (o => o.components.OfType<MonoBehaviour> ()).ToList ();
		}

		static void Call (MonoBehaviour script, string method)
		{
			script.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
				?.Invoke (script, BindingFlags.DoNotWrapExceptions, null, null, null);
		}

		/// <summary>
		/// Calls the method on each script of the active object of that name, as a message sent by
		/// object name does.
		/// </summary>
		internal static void Send (string objectName, string method)
		{
			if (scene.TryGetValue (objectName, out var o) && o.active) {
				foreach (var script in o.components.OfType<MonoBehaviour> ()) {
					Call (script, method);
				}
			}
		}

		/// <summary>
		/// Notes the object's state before its first change this frame.
		/// </summary>
		internal static void Touched (GameObject o, bool wasActive, string text)
		{
			if (!before.ContainsKey (o)) {
				before[o] = (wasActive, text);
				changes.Add (o);
			}
		}

		/// <summary>
		/// Adds an event, such as a sound played, to this frame's line.
		/// </summary>
		internal static void Report (string what)
		{
			changes.Add (what);
		}
	}
}
