/*
 * Runs the main menu. It sets the loading text for the stored language and starts the ad SDK. If
 * the SPLASH preference is "TRUE", it keeps the splash up, resets the preference, and lets Update
 * call MenuInit later. Otherwise MenuInit runs at once. Taps are ignored until splashbool is
 * cleared.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MenuGameScript : MonoBehaviour {
	private Touch touch;
	private Vector2 positiontouch;
	private GameObject menuru;
	private GameObject menuen;
	private GameObject gameenniz;
	private GameObject gameenverx;
	private GameObject splash;
	private GameObject loadingfont;

	// Video
	public GameObject playvideo;

	/// <summary>
	/// Counts Update frames while the splash is up, so the delay depends on frame rate.
	/// </summary>
	private int splashtime;
	private bool splashbool;
	private string lang = string.Empty;
	private string splashstr = string.Empty;

	void Start () {
		lang = PlayerPrefs.GetString ("LANG");
		splashstr = PlayerPrefs.GetString ("SPLASH");
		splash = GameObject.Find ("Splash");
		loadingfont = GameObject.Find ("LoadingFont");
		if (lang == "RU") {
			loadingfont.GetComponent<TextMesh> ().text = "Загрузка игры...";
		} else {
			loadingfont.GetComponent<TextMesh> ().text = "加载游戏...";
		}
		if (splashstr == "TRUE") {
			splashbool = true;
			PlayerPrefs.SetString("SPLASH","FALSE");		
		} else {
			MenuInit ();
		}
		com.apptutti.ad.SuperSDK.getInstance ().setListener (transform.name);
		com.apptutti.ad.SuperSDK.getInstance ().init ();
	}

	void VideoLoadSuccess () {
		playvideo.SetActive (true);
	}

	void Interstitial_OnAdLoaded(object sender, System.EventArgs e)
	{	
	}

	/// <summary>
	/// Hides the splash and loading text and shows the menu for the stored language, with any value
	/// other than "RU" getting the English menu. Clearing splashbool stops the countdown and
	/// enables taps.
	/// </summary>
	void MenuInit(){
		splash.SetActive (false);
		loadingfont.SetActive (false);
		menuru = GameObject.Find ("menuru");
		menuen = GameObject.Find ("menuen");
		if (lang == "RU") {
			menuru.SetActive (true);
			menuen.SetActive (false);
			gameenniz = GameObject.Find ("newgameenniz");
			gameenverx = GameObject.Find ("newgameenverx");
			gameenniz.SetActive (false);
			gameenverx.SetActive (false);
		} else {
			gameenniz = GameObject.Find ("newgameenniz");
			gameenverx = GameObject.Find ("newgameenverx");
			gameenniz.SetActive (true);
			gameenverx.SetActive (true);
			menuru.SetActive (false);
			menuen.SetActive (true);
		}
		splashbool = false;
	}

	void Update () {
		if (splashbool) {
			splashtime++;
			// Starting from 0, this fires on the 101st counted frame.
			if (splashtime > 100) {
				MenuInit ();
				splashtime = 0;		
			} 
		}

		// Escape quits on every platform, ahead of the platform-specific checks.
		if(Input.GetKeyDown(KeyCode.Escape)) {
			Application.Quit();
		}

		// PC
		if(Application.platform == RuntimePlatform.WindowsEditor) {
			if (Input.GetKeyDown (KeyCode.S)) {
				SceneManager.LoadScene("Submenu");
			}
			if (Input.GetKeyDown (KeyCode.H)) {
				SceneManager.LoadScene("HelpGame");
			}
			if (Input.GetKeyDown (KeyCode.A)) {
				SceneManager.LoadScene("AboutGame");
			}
			if (Input.GetKeyDown (KeyCode.E)) {
				Application.Quit();
			}			
		}
		if (splashbool == false) {
		if(Application.platform == RuntimePlatform.WSAPlayerARM || Application.platform == RuntimePlatform.Android){
					if(Input.touchCount == 1){
						if(Input.GetTouch(0).phase == TouchPhase.Began){
						touch = Input.GetTouch(0);
						positiontouch = Camera.main.ScreenToWorldPoint(touch.position);
						// Taps are hit-tested in world units as stacked bands, each with x in (-2,
						// 2). A y in (2, 3) plays a video ad and loads Submenu, (0.5, 1.6) loads
						// help, (-0.9, 0.2) loads about, and (-2.4, -1.3) quits. A tap at (0, 1)
						// loads HelpGame.
						if (positiontouch.x > -2f && positiontouch.x < 2f && positiontouch.y < 3f && positiontouch.y > 2f) {
								com.apptutti.ad.SuperSDK.getInstance ().video ();
								SceneManager.LoadScene("Submenu");								
							}
						if (positiontouch.x > -2f && positiontouch.x < 2f && positiontouch.y < 1.6f && positiontouch.y > 0.5f) {
								SceneManager.LoadScene("HelpGame");
							}
						if (positiontouch.x > -2f && positiontouch.x < 2f && positiontouch.y < 0.2f && positiontouch.y > -0.9f) {
								SceneManager.LoadScene("AboutGame");
							}
						if (positiontouch.x > -2f && positiontouch.x < 2f && positiontouch.y < -1.3f && positiontouch.y > -2.4f) {
								Application.Quit();
							}
					}
				}
			}
		}
	}
}
