// Stand-in for the parts of the Unity API (namespace UnityEngine) that the scripts in src/ call;
// it is not Unity. Objects, texts and sounds report to the Engine stand-in, which prints what each
// frame changed; nothing is drawn or heard.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public enum KeyCode { A, C, E, H, M, P, Q, S, W, Z, Escape }

	public enum TouchPhase { Began }

	public enum RuntimePlatform { WindowsEditor, Android, IPhonePlayer, WSAPlayerARM }

	public struct Vector2
	{
		public float x;
		public float y;

		public Vector2 (float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	/// <summary>
	/// A position in the world; nothing here reads its coordinates, as nothing is drawn or heard.
	/// </summary>
	public struct Vector3
	{
	}

	public struct Touch
	{
		public TouchPhase phase { get; set; }
		/// <summary>
		/// In screen pixels from the bottom left corner.
		/// </summary>
		public Vector2 position { get; set; }
	}

	public class Transform
	{
		public string name { get; internal set; }
		public Vector3 position { get; }
	}

	public class Component
	{
		internal GameObject owner;

		public Transform transform => owner.transform;
	}

	public class MonoBehaviour : Component
	{
		internal bool started;
	}

	public class TextMesh : Component
	{
		string value = "";

		public string text {
			get => value;
			set {
				Engine.Touched (owner, owner.active, this.value);
				this.value = value;
			}
		}
	}

	public class GameObject
	{
		public readonly string name;
		internal bool active = true;
		internal readonly Transform transform;
		internal readonly List<Component> components = new List<Component> ();

		/// <summary>
		/// A blank object, shown, in the loaded scene.
		/// </summary>
		public GameObject (string name)
		{
			this.name = name;
			transform = new Transform { name = name };
			Engine.Touched (this, false, "");
			Engine.scene[name] = this;
		}

		internal string Text => components.OfType<TextMesh> ().FirstOrDefault ()?.text ?? "";

		/// <summary>
		/// The active object of that name in the loaded scene, null for a hidden one. Scenes are
		/// not written, so a name that the scene has not held yet gets a blank placeholder.
		/// </summary>
		public static GameObject Find (string name)
		{
			if (Engine.scene.TryGetValue (name, out var o)) {
				return o.active ? o : null;
			}
			return new GameObject (name);
		}

		public void SetActive (bool value)
		{
			Engine.Touched (this, active, Text);
			active = value;
		}

		public Component AddComponent (Type type)
		{
			var component = (Component)Activator.CreateInstance (type);
			component.owner = this;
			components.Add (component);
			return component;
		}

		/// <summary>
		/// The object's component of that type; a blank one is added on the first ask.
		/// </summary>
		public T GetComponent<T> () where T : Component
		{
			return components.OfType<T> ().FirstOrDefault () ?? (T)AddComponent (typeof (T));
		}
	}

	public static class Input
	{
		public static bool GetKeyDown (KeyCode key) => Engine.keys.Contains (key);

		public static int touchCount => Engine.touch.HasValue ? 1 : 0;

		public static Touch GetTouch (int index) => Engine.touch.Value;
	}

	/// <summary>
	/// A 1280x720 screen seen by an orthographic camera of size 5 centred on the origin.
	/// </summary>
	public class Camera
	{
		const float Width = 1280;
		const float Height = 720;
		const float Size = 5;

		public static Camera main { get; } = new Camera ();

		public Vector2 ScreenToWorldPoint (Vector2 position)
		{
			float pixelsPerUnit = Height / (2 * Size);
			return new Vector2 ((position.x - Width / 2) / pixelsPerUnit, (position.y - Height / 2) / pixelsPerUnit);
		}
	}

	public static class Application
	{
		/// <summary>
		/// Set by the host.
		/// </summary>
		public static RuntimePlatform platform { get; set; } = RuntimePlatform.WindowsEditor;

		public static void Quit ()
		{
			Engine.Report ("quit");
			Engine.Quit = true;
		}
	}

	/// <summary>
	/// KEY=value lines in PlayerPrefs.txt in the working directory, read and written at each call.
	/// </summary>
	public static class PlayerPrefs
	{
		const string FileName = "PlayerPrefs.txt";

		public static string GetString (string key)
		{
			return Read ().TryGetValue (key, out var value) ? value : "";
		}

		public static void SetString (string key, string value)
		{
			var prefs = Read ();
			prefs[key] = value;
			File.WriteAllLines (FileName, prefs.Select (p => p.Key + "=" + p.Value));
		}

		static Dictionary<string, string> Read ()
		{
			var prefs = new Dictionary<string, string> ();
			if (File.Exists (FileName)) {
				foreach (var line in File.ReadAllLines (FileName).Where (l => l.Contains ('='))) {
					prefs[line.Substring (0, line.IndexOf ('='))] = line.Substring (line.IndexOf ('=') + 1);
				}
			}
			return prefs;
		}
	}

	public class AudioClip
	{
		public readonly string name;

		public AudioClip (string name)
		{
			this.name = name;
		}
	}

	public class AudioSource
	{
		/// <summary>
		/// Reports the clip as played.
		/// </summary>
		public static void PlayClipAtPoint (AudioClip clip, Vector3 position)
		{
			Engine.Report ("sound " + clip.name);
		}
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random ();

		/// <summary>
		/// From min up to max, max excluded.
		/// </summary>
		public static int Range (int min, int max) => random.Next (min, max);
	}
}
