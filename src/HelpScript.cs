/*
 * Shows the help panel for the stored language and returns to the menu scene on a key press.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class HelpScript : MonoBehaviour {
	private GameObject helpru;
	private GameObject helpen;
	private GameObject gameenniz;
	private GameObject gameenverx;
	private string lang = string.Empty;

	void Start () {
		lang = PlayerPrefs.GetString ("LANG");	
		helpru = GameObject.Find ("helpru");
		helpen = GameObject.Find ("helpen");
		// Both panels are hidden first so that only one ends up visible. Any language other than
		// "RU", including an unset key, takes the English branch.
		helpru.SetActive (false);
		helpen.SetActive (false);
		if (lang == "RU") {
			helpru.SetActive (true);
			gameenniz = GameObject.Find ("newgameenniz");
			gameenverx = GameObject.Find ("newgameenverx");
			// The newgameenniz and newgameenverx objects are shown only in the non-RU branch.
			gameenniz.SetActive (false);
			gameenverx.SetActive (false);
		} else {
			helpen.SetActive (true);
			gameenniz = GameObject.Find ("newgameenniz");
			gameenverx = GameObject.Find ("newgameenverx");
			gameenniz.SetActive (true);
			gameenverx.SetActive (true);
		}
	}

	void Update () {	
		// PC
		if(Application.platform == RuntimePlatform.WindowsEditor) {
			// M returns to the menu only in the Windows editor. Escape does so on WSA ARM and
			// Android players.
			if (Input.GetKeyDown (KeyCode.M)) {
				SceneManager.LoadScene("MenuGame");
			}
		}

		// Device
		if(Application.platform == RuntimePlatform.WSAPlayerARM || Application.platform == RuntimePlatform.Android){
			if(Input.GetKeyDown(KeyCode.Escape)) {
				SceneManager.LoadScene("MenuGame");
			}
		}
	}
}
