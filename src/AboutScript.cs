/*
 * Shows the about panel that matches the language saved in player preferences, turning the two
 * newgame objects on only for English, and loads the MenuGame scene on M in the Windows editor or
 * Escape on Android and ARM Windows Store players.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class AboutScript : MonoBehaviour
{
    GameObject aboutru;
    GameObject abouten;
    GameObject gameenniz;
    GameObject gameenverx;
    string lang = "";
    // Start is called before the first frame update
    void Start()
    {
        // Any value other than RU falls to the English branch, including an unset key, which reads
        // as an empty string.
        lang = PlayerPrefs.GetString("LANG");

        aboutru = GameObject.Find("aboutru");
        abouten = GameObject.Find("abouten");

        // Both panels are hidden first so that only the one chosen below stays visible.
        aboutru.SetActive(false);
        abouten.SetActive(false);

        if (lang == "RU")
        {
            aboutru.SetActive(true);
            gameenniz = GameObject.Find("newgameenniz");
            gameenverx = GameObject.Find("newgameenverx");
            gameenniz.SetActive(false);
            gameenverx.SetActive(false);
        }
        else
        {
            abouten.SetActive(true);
            gameenniz = GameObject.Find("newgameenniz");
            gameenverx = GameObject.Find("newgameenverx");
            gameenniz.SetActive(true);
            gameenverx.SetActive(true);
        }

    }

    // Update is called once per frame
    void Update()
    {
        if (Application.platform == RuntimePlatform.WindowsEditor)
        {
            if (Input.GetKeyDown(KeyCode.M))
            {
                SceneManager.LoadScene("MenuGame");
            }
        }

        // On Android, the hardware back button arrives as Escape.
        if (Application.platform == RuntimePlatform.WSAPlayerARM || Application.platform == RuntimePlatform.Android)
        {
            if (Input.GetKeyDown(KeyCode.Escape))
            {
                SceneManager.LoadScene("MenuGame");
            }
        }


    }
}
