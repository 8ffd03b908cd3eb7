/*
 * Drives the scene through Host as the engine would and checks the printed output: sizing from the
 * screen arguments, the drawn controls, sound by button and key, and the link and quit buttons.
 */
using System;
using System.IO;
using System.Threading;
using UnityEngine;
using Xunit;

public class HostTests {
	static string Run (Action action) {
		StringWriter output = new StringWriter ();
		Console.SetOut (output);
		action ();
		return output.ToString ();
	}

	[Fact]
	public void StartSizesTheGuiToTheScreen () {
		mainscenecode1 scene = Host.Start (new[] { "1366", "600" });
		// For a 1366x600 screen the expected scale 0.78125 equals 600/768 on both axes, and the
		// pivot x of 683 is half of 1366.
		Assert.Equal (new Vector2 (0.78125f, 0.78125f), pubvar.scale);
		Assert.Equal (new Vector2 (683, 0), pubvar.pivotPoint);
		Assert.Equal (50, scene.testGUIskin.customStyles[0].contentOffset.x);
		Assert.True (Application.runInBackground);
		Host.Start (new[] { "1024", "1080" });
		Assert.Equal (new Vector2 (1, 1.40625f), pubvar.scale);
	}

	[Fact]
	public void StartDrawsTheScreen () {
		string screen = Run (() => Host.Start (new[] { "1366", "768" }));
		Assert.Contains ("label (220, 90, 600, 100) " + pubvar.myTitle + "\n", screen);
		Assert.Contains (pubvar.StrTable[1].Replace ("\n", "\\n"), screen);
		foreach (string button in new[] { "Play Sound", "Helps & Directions", "Quit", "Goto server" })
			Assert.Contains (") " + button + "\n", screen);
		Assert.Contains ("label (0, 680, 1366, 90) Copyright © 2013~2019 All rights reserved.\\n", screen);
		Assert.Contains ("Ver.09172019", screen);
	}

	[Fact]
	public void PlaySoundAndF10PlayTheClipUntilItEnds () {
		mainscenecode1 scene = Host.Start (new[] { "1024", "768" });
		string played = Run (() => {
			Host.Send (scene, "click 190 625");
			Assert.Equal (1.5f, scene.GetComponent<AudioSource> ().clip.length);
			Host.Send (scene, "key F9");
			Host.Send (scene, "key F10");
		});
		// Splitting on the play line gives three pieces, so it was printed exactly twice: once for
		// the click and once for F10.
		Assert.Equal (3, played.Split ("AudioSource plays voices/How are you doing today (1.5 s)").Length);
		// Sleeping past the 1.5 s clip means a WaitForSeconds of that length has elapsed when the
		// next frame resumes routines, and the AudioSource is then expected to be gone.
		Thread.Sleep (1600);
		Host.Send (scene, "key F9");
		Assert.Null (scene.GetComponent<AudioSource> ());
	}

	[Fact]
	public void LinkButtonsOpenTheirPagesAndQuitQuits () {
		Console.SetIn (new StringReader ("click 450 480\nclick 10 10\nclick 800 480\nclick 620 480\nclick 190 625\n"));
		string output = Run (() => Host.Main (new[] { "1366", "600" }));
		// Skips the version text and the character after it, keeping only what the clicks printed;
		// the click at 10,10 prints nothing, and the last click is never read because Main stops
		// once Quit sets the flag.
		string events = output.Substring (output.IndexOf ("Ver.09172019") + 13);
		Assert.Equal ("Application opens " + pubvar.HelpBaseAddr + "\nApplication opens " + pubvar.serverBaseAddr + "\nApplication quits\n", events);
	}
}
