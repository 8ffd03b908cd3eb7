// Host example: does the engine's part for the scene. It builds the scene's object, starts it,
// sends it one Repaint frame, then one frame an input line: `click X Y` or `key NAME`.
using System;
using System.Reflection;
using System.Threading;
using UnityEngine;

public class Host {
	public static void Main (string[] args) {
		mainscenecode1 scene = Start (args);
		string line;
		while (!Application.quitting && (line = Console.ReadLine ()) != null)
			Send (scene, line);
		while (!Application.quitting && MonoBehaviour.running.Count > 0) {
			Thread.Sleep (10);
			MonoBehaviour.ResumeDue ();
		}
	}

	public static mainscenecode1 Start (string[] args) {
		Screen.width = args.Length > 0 ? int.Parse (args[0]) : 1024;
		Screen.height = args.Length > 1 ? int.Parse (args[1]) : 768;
		mainscenecode1 scene = new GameObject ().AddComponent<mainscenecode1> ();
		// Inspector fields; the art is a blank placeholder.
		scene.testGUIskin = new GUISkin { customStyles = new[] { new GUIStyle () } };
		scene.p2Texture = new Texture2D ();
		Call (scene, "Awake");
		Call (scene, "Start");
		Frame (scene, new Event { type = EventType.Repaint });
		return scene;
	}

	public static void Send (mainscenecode1 scene, string line) {
		string[] words = line.Split (' ');
		Event e = new Event ();
		if (words[0] == "click") {
			e.type = EventType.MouseUp;
			e.mousePosition = new Vector2 (float.Parse (words[1]), float.Parse (words[2]));
		} else if (words[0] == "key" && Enum.TryParse (words[1], out e.keyCode)) {
			e.type = EventType.KeyDown;
		} else return;
		Frame (scene, e);
	}

	static void Frame (mainscenecode1 scene, Event e) {
		Event.current = e;
		Call (scene, "OnGUI");
		MonoBehaviour.ResumeDue ();
	}

	static void Call (mainscenecode1 scene, string message) {
		typeof (mainscenecode1).GetMethod (message, BindingFlags.Instance | BindingFlags.NonPublic).Invoke (scene, null);
	}
}
