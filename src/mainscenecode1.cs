/*
 * Draws one fixed-layout menu screen with Unity's immediate-mode GUI: a background, a title, a
 * message, four buttons and a footer, all placed in 1024x768 base coordinates. Start fills
 * pubvar's shared width, scale and pivot once, and OnGUI reads them on every GUI event. The Play
 * Sound button or the F10 key starts a coroutine that plays one clip loaded from Resources.
 */
using UnityEngine;
using System.Collections;

public class mainscenecode1 : MonoBehaviour {
	public GUISkin testGUIskin;
	private pubvar pubvars = new pubvar(); 
	private GUIStyle guiStyle = new GUIStyle(); 
	private GUIStyle guiStyle2 = new GUIStyle();
	private GUIStyle guiStyle3 = new GUIStyle();
	public Texture2D p2Texture;

	void Start () {
		Application.runInBackground = true;
		// The width must be stored before AdjScale runs, because AdjScale reads it to place the
		// pivot.
		pubvar.myScreenW = Screen.width;
		pubvars.AdjScale();

		Vector2 temV = testGUIskin.customStyles[0].contentOffset;
		temV.x = 50.0f;
		testGUIskin.customStyles[0].contentOffset = temV;


	}

	void OnApplicationQuit() {
	}

	void Update () {

	}
	void Awake () {

	}

	void OnGUI() {
		// The scale is applied before any drawing, so every Rect below is in base-resolution units
		// and is stretched to the real screen.
		GUIUtility.ScaleAroundPivot (pubvar.scale, pubvar.pivotPoint);
		GUI.skin = testGUIskin;

		GUI.DrawTexture (new Rect (0, 0, pubvar.baseW, pubvar.baseH), p2Texture);

		// One guiStyle is shared by all three labels, so each label resets the properties it needs
		// before its draw call.
		guiStyle.fontSize = 38;
		guiStyle.alignment = TextAnchor.MiddleCenter;
		guiStyle.wordWrap = true;

		guiStyle.normal.textColor =  pubvar.myBlue;
		GUI.Label (new Rect (220, 90, 600, 100), pubvar.myTitle, guiStyle);

		guiStyle.fontSize = 26;
		guiStyle.alignment = TextAnchor.MiddleLeft;
		pubvar.myMsg =  pubvar.StrTable[1];
		GUI.Label (new Rect (290, 240, pubvar.baseW, 300), pubvar.myMsg, guiStyle);


		guiStyle3 = GUI.skin.button;
		guiStyle3.fontSize = 30; 
		guiStyle3.alignment = TextAnchor.MiddleCenter;

		if (GUI.Button (new Rect (90,600,200,50), "Play Sound",guiStyle3)) {
			StartCoroutine (PlaySingleSound ());
		}

		guiStyle3.fontSize = 22;
		if (GUI.Button (new Rect (305,600,200,50), pubvar.StrTable[8], guiStyle3)) { // help
			Application.OpenURL (pubvar.HelpBaseAddr);
		}

		guiStyle3.fontSize = 30; 
		if (GUI.Button (new Rect (519,600,200,50), pubvar.StrTable[9], guiStyle3)) { // quit
			Application.Quit();
		}


		if (GUI.Button (new Rect (734,600,200,50), pubvar.StrTable[10], guiStyle3)) { // server
			Application.OpenURL (pubvar.serverBaseAddr);
		}



		Event e = Event.current;
		// This is checked on every OnGUI event, so pressing F10 does the same as the Play Sound
		// button.
		if (e.type == EventType.KeyDown && e.keyCode == KeyCode.F10) {
			StartCoroutine(PlaySingleSound());
		}

		guiStyle.normal.textColor = pubvar.mycolor7;
		guiStyle.fontSize = 20;
		guiStyle.alignment = TextAnchor.MiddleCenter;

		string copyright = "Copyright © 2013~"+pubvar.VerStr.Substring(8,4)+" All rights reserved.\n"+pubvar.myCmpNm+"(Contoso Testing Services) Inc.\n"+ pubvar.VerStr ;
		GUI.Label (new Rect (0, 680, pubvar.myScreenW, 90), copyright, guiStyle);

	}







	IEnumerator PlaySingleSound() {
		// Each call adds its own AudioSource, so repeated presses play overlapping copies. Each
		// copy is removed once its clip's length has passed.
		AudioSource audioSource = gameObject.AddComponent<AudioSource>(); 
		
		audioSource.clip = (AudioClip) Resources.Load("voices/How are you doing today");
		audioSource.Play();
		yield return new WaitForSeconds(audioSource.clip.length);
		Destroy(audioSource);
	}

}
