/*
 * Holds static state and constants that the whole app shares: screen scaling values, a text table,
 * colors and server addresses. Only AdjScale does any work. It is called through an instance but
 * writes only static fields, turning the current screen height into a GUI scale and pivot for the
 * 1024x768 design size.
 */
using UnityEngine;

public class pubvar {

	public static  string myMsg;
	public static  int myScreenW;
	public static Vector2 scale;
	public static Vector2 pivotPoint;
	public static  bool MyMsgBox;
	public static  string LastScrSpt;

	public static Texture2D aa1;
	public static Texture2D aa2;
	public static Texture2D aa3;
	public static Texture2D aa4;
	public static Texture2D aa5;
	public static Texture2D aa6;

	public static bool WantToLogut;
	public static int myinttmp;

	public static  string VerStr = "Ver.09172019";

	public static  string myTitle = "PVQC <color=#aa07b1>Voice Tester</color>";
	public static  string myCmpNm = "CTS";
	/// <summary>
	/// The scene reads entry 1 as its message and entries 8, 9 and 10 as button captions.
	/// </summary>
	public static  string[] StrTable = new string[]{"返回","歡迎進入CTS語音測試！\n\n請按<color=#aa07b1>【Play Sound鈕】</color>確認您的電腦與耳機是否\n\n能正常播放，並調整適當音量！\n\n測試若無問題，請按<color=#aa07b1>【Quit鈕】</color>結束本語音測試系統；\n\n若不正常，請向考場監考員或工作人員反映以獲取協助。","",
		"","","","","","Helps & Directions","Quit","Goto server",""};

	/// <summary>
	/// These are the design resolution that all OnGUI rectangles assume.
	/// </summary>
	public static float baseW = 1024.0f;
	public static float baseH = 768.0f;

	public static  string serverBaseAddr = "http://www.cts-tw.example";
	public static  string serverBaseAddrSC = "http://www.cts-cn.example/cts2";

	public static  string HelpBaseAddr = "http://www2.cts-world.example/directions/directions2-cht.php";
	public static  string HelpBaseAddrSC ="http://www2.cts-world.example/directions/directions2-chs.php";
	/// <summary>
	/// These URLs are built once, during static initialization, from serverBaseAddr's value at that
	/// moment. Later changes to serverBaseAddr do not reach them, and they must stay declared below
	/// it.
	/// </summary>
	public static  string serverAddr = serverBaseAddr+ "/VQScore010" ;
	public static  string LoginURL = serverBaseAddr+ "/testing/loginget5th.php";

	public static Color myBlue = new Color32 (7, 84, 112, 255);
	public static Color mycolor7 = new Color32 (170, 227, 227, 255);


	public static  string WebStoreAddr = "http://www.pcstore.com.tw/examplestore/";  
	public static  string WebVideoAddr = "https://www.youtube.com/results?search_query=example";  
	public static  string ChatAddr = "http://line.me/ti/p/EXAMPLE_ID";

	public static  string SaveScoreURL = serverBaseAddr + "/VQScore/scoresave10.php";
	public static  string saveRegURL = serverBaseAddr + "/testing/regsave.php";
	public static int CutDict = 0;

	void Start () {

	}
	
	void Update () {

	}

	

	public  void AdjScale() {
		// For example, a 1080-pixel-high screen gives scale.y = 1080/768 = 1.40625, and scale.x is
		// held at 1.0. A 600-pixel-high screen gives 0.78125 for both. Height can enlarge, but
		// width never does.
		scale.y = (Screen.height) / baseH;
		if ( scale.y > 1.0f) scale.x =1.0f;
		else  scale.x = scale.y;
		
		// This uses integer division, so a width of 1366 gives a pivot x of 683, on the top edge.
		pivotPoint = new Vector2 (myScreenW / 2, 0.0f);

	}

}
