// Plain stand-in for the Unity engine, which is not rebuilt: only the types and members that
// src/ calls. Nothing is rendered; a repainted control prints one line instead.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine {
	public class Object {
		/// <summary>
		/// Removes the component at once, while Unity defers destruction to the end of the frame; a
		/// GameObject passed here is left as it is, unlike Unity, which destroys it.
		/// </summary>
		public static void Destroy (Object obj) {
			if (obj is Component component)
				component.gameObject.components.Remove (component);
		}
	}

	public class Component : Object {
		public GameObject gameObject;

		public T GetComponent<T> () where T : Component {
			return gameObject.GetComponent<T> ();
		}
	}

	public class MonoBehaviour : Component {
		internal static List<IEnumerator> running = new List<IEnumerator> ();

		public void StartCoroutine (IEnumerator routine) {
			if (routine.MoveNext ())
				running.Add (routine);
		}

		// The host calls this after each frame.
		internal static void ResumeDue () {
			foreach (IEnumerator routine in running.ToArray ())
				if (!(routine.Current is WaitForSeconds wait && wait.until > DateTime.Now) && !routine.MoveNext ())
					running.Remove (routine);
		}
	}

	public class GameObject : Object {
		internal List<Component> components = new List<Component> ();

		public T AddComponent<T> () where T : Component, new() {
			T component = new T ();
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		public T GetComponent<T> () where T : Component {
			return components.OfType<T> ().FirstOrDefault ();
		}
	}

	public class GUISkin {
		public GUIStyle[] customStyles;
		public GUIStyle button = new GUIStyle ();
	}

	public class GUIStyleState {
		public Color textColor;
	}

	public class GUIStyle {
		public int fontSize;
		public TextAnchor alignment;
		public bool wordWrap;
		public GUIStyleState normal = new GUIStyleState ();
		public Vector2 contentOffset { get; set; }
	}

	public class Texture2D : Object {
	}

	public struct Vector2 {
		public float x, y;

		public Vector2 (float x, float y) {
			this.x = x;
			this.y = y;
		}
	}

	public struct Rect {
		public float x, y, width, height;

		public Rect (float x, float y, float width, float height) {
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public struct Color {
		public float r, g, b, a;
	}

	public struct Color32 {
		public byte r, g, b, a;

		public Color32 (byte r, byte g, byte b, byte a) {
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static implicit operator Color (Color32 c) {
			return new Color { r = c.r / 255f, g = c.g / 255f, b = c.b / 255f, a = c.a / 255f };
		}
	}

	public enum TextAnchor { MiddleLeft, MiddleCenter }

	public static class Screen {
		public static int width, height;
	}

	public static class Application {
		public static bool runInBackground;
		internal static bool quitting;

		public static void OpenURL (string url) {
			Console.WriteLine ("Application opens " + url);
		}

		public static void Quit () {
			Console.WriteLine ("Application quits");
			quitting = true;
		}
	}

	public static class GUIUtility {
		internal static Vector2 scale, pivot;

		public static void ScaleAroundPivot (Vector2 scale, Vector2 pivotPoint) {
			GUIUtility.scale = scale;
			pivot = pivotPoint;
		}
	}

	public static class GUI {
		public static GUISkin skin;

		static void Print (string what, Rect position, string text) {
			if (Event.current.type == EventType.Repaint)
				Console.WriteLine ($"{what} ({position.x}, {position.y}, {position.width}, {position.height}) {text.Replace ("\n", "\\n")}");
		}

		public static void DrawTexture (Rect position, Texture2D image) {
			Print ("texture", position, "");
		}

		public static void Label (Rect position, string text, GUIStyle style) {
			Print ("label", position, text);
		}

		public static bool Button (Rect position, string text, GUIStyle style) {
			Print ("button", position, text);
			Event e = Event.current;
			// The point is on the screen; the rect is in GUI space, scaled around the pivot.
			Vector2 scale = GUIUtility.scale, pivot = GUIUtility.pivot;
			float x = pivot.x + (e.mousePosition.x - pivot.x) / scale.x;
			float y = pivot.y + (e.mousePosition.y - pivot.y) / scale.y;
			// Returns true on any MouseUp inside the rect, with no earlier MouseDown on the
			// button, unlike Unity, whose button needs the press to start on it.
			return e.type == EventType.MouseUp && x >= position.x && x < position.x + position.width
				&& y >= position.y && y < position.y + position.height;
		}
	}

	public class Event {
		public static Event current;
		public EventType type;
		public KeyCode keyCode;
		public Vector2 mousePosition;
	}

	public enum EventType { MouseUp, KeyDown, Repaint }

	public enum KeyCode { None, F9, F10 }

	public class AudioClip : Object {
		public string name;
		public float length;
	}

	public class AudioSource : Component {
		public AudioClip clip;

		public void Play () {
			Console.WriteLine ($"AudioSource plays {clip.name} ({clip.length} s)");
		}
	}

	public static class Resources {
		/// <summary>
		/// Reads a .wav file beside the program rather than a built asset, and takes the clip
		/// length from two header fields only, with no check of the header.
		/// </summary>
		public static Object Load (string path) {
			string file = Path.Combine (AppContext.BaseDirectory, "Resources", path + ".wav");
			if (!File.Exists (file))
				return null;
			// A canonical PCM WAV header: byte rate at 28, data size at 40.
			byte[] wav = File.ReadAllBytes (file);
			return new AudioClip { name = path, length = BitConverter.ToInt32 (wav, 40) / (float)BitConverter.ToInt32 (wav, 28) };
		}
	}

	public class WaitForSeconds {
		internal DateTime until;

		public WaitForSeconds (float seconds) {
			until = DateTime.Now.AddSeconds (seconds);
		}
	}
}
