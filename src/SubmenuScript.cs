/*
 * Shows a loading text, then reveals the submenu and handles taps that choose a game scene or
 * return to the menu. Start hides the submenu objects, and Update counts frames until gosubmenu is
 * true and they are unhidden. Leaving by Escape or by tap sets SPLASH to "TRUE", so the menu shows
 * its splash first.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SubmenuScript : MonoBehaviour {
	private Touch touch;
	private Vector2 positiontouch;
	private GameObject submenuen;
	private GameObject gameenniz;
	private GameObject gameenverx;
	private GameObject levopravo;
	private GameObject loadingfont2;

	private bool gosubmenu;
	private int start;
	private string lang = string.Empty;
	
	void Start () {
		lang = PlayerPrefs.GetString ("LANG");
		levopravo = GameObject.Find ("levopravo");
		levopravo.SetActive (false);
		submenuen = GameObject.Find ("submenuen");
		submenuen.SetActive (false);
		gameenniz = GameObject.Find ("newgameenniz");
		gameenverx = GameObject.Find ("newgameenverx");
		gameenniz.SetActive (false);
		gameenverx.SetActive (false);
		loadingfont2 = GameObject.Find ("LoadingFont2");
		loadingfont2.GetComponent<TextMesh> ().text = "加载游戏...";
		loadingfont2.SetActive (true);
	}
	
	void Update () {
		if(Input.GetKeyDown(KeyCode.Escape)) {
			PlayerPrefs.SetString("SPLASH","TRUE");
			SceneManager.LoadScene("MenuGame");
		}			
		if (gosubmenu == false) {
			start++;
			// This fires on the 51st frame. gosubmenu then stays true, so the reveal happens only
			// once.
			if(start > 50){
				loadingfont2.SetActive(false);
				levopravo.SetActive(true);
				submenuen.SetActive(true);
				gameenniz.SetActive(true);
				gameenverx.SetActive(true);				
				start = 0;
				gosubmenu = true;
			}
		}
		// Device
		if(Application.platform == RuntimePlatform.WSAPlayerARM || Application.platform == RuntimePlatform.Android) {
			// Taps are ignored while the loading text is up, as on the menu's splash.
			if(gosubmenu && Input.touchCount == 1){
				if(Input.GetTouch(0).phase == TouchPhase.Began){
					touch = Input.GetTouch(0);
					positiontouch = Camera.main.ScreenToWorldPoint(touch.position);
					// The bands each have x in (-2.5, 2.5). A y in (1.5, 3) loads GameA, (-0.4,
					// 1.2) loads GameB, and (-2.3, -0.8) loads the menu. A tap at (0, 0) loads
					// GameB.
					if (positiontouch.x > -2.5f && positiontouch.x < 2.5f && positiontouch.y < 3f && positiontouch.y > 1.5f) {
						SceneManager.LoadScene("GameA");
					}
					if (positiontouch.x > -2.5f && positiontouch.x < 2.5f && positiontouch.y < 1.2f && positiontouch.y > -0.4f) {
						SceneManager.LoadScene("GameB");
					}
					if (positiontouch.x > -2.5f && positiontouch.x < 2.5f && positiontouch.y < -0.8f && positiontouch.y > -2.3f) {
						SceneManager.LoadScene("MenuGame");
						// LoadScene takes effect after this frame, so the flag is saved before the
						// menu's Start reads it.
						PlayerPrefs.SetString("SPLASH","TRUE");
					}										
				}
			}
		}
	}
}
