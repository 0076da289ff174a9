/*
 * Sets SPLASH so the menu shows its splash, then loads the menu after 51 counted frames.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SplashScript : MonoBehaviour {

	private int timegame;

	void Start () {
		PlayerPrefs.SetString("SPLASH","TRUE");
	}

	void Update () {
		timegame++;
		if (timegame > 50) {
			SceneManager.LoadScene("MenuGame");
			timegame = 0;
		}
	}
}
