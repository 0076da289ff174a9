/*
 * Runs a single-scene catching game in Unity. Nine items in three groups each step through five
 * sprite frames, and an item is caught only if its group's selector (radar) is active when it
 * reaches its last step. Start looks up, caches and mostly hides every scene object once. Each
 * frame, Update then sets the tick interval from the score, reads input, redraws the miss marks
 * and miss animations, and on an unpaused tick may start one new item and advances all falling
 * items through Jld. A catch raises score; a miss adds miss points to xint and clears the board,
 * and six points end the game.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameAScript : MonoBehaviour {

	/// <summary>
	/// Written only on the touch path, for a single finger whose phase is Began; positiontouch
	/// holds that touch in world units, and every button rectangle in Pressed is tested against it.
	/// </summary>
	private Touch touch;
	private Vector2 positiontouch;

	/// <summary>
	/// Shown together only when the language is not RU and hidden otherwise; nothing else in this
	/// class changes them after Start.
	/// </summary>
	private GameObject gameenniz;
	private GameObject gameenverx;


	/// <summary>
	/// Holds the TextMesh whose text Update rewrites with score on every frame.
	/// </summary>
	private GameObject fontscore;
	/// <summary>
	/// Active exactly while musicbool is false; both toggle paths in Pressed flip the two together.
	/// </summary>
	private GameObject offmusic;
	/// <summary>
	/// Shown while alienbool is set during play; a miss in that window costs one miss point instead
	/// of two.
	/// </summary>
	private GameObject alien;

	/// <summary>
	/// Nine sets of five frames, one set per item: jldv, jldv2 and jldv3 are items 0..2, the jldn
	/// sets are items 3..5, and the jldpv sets are items 6..8, matching the indexes of jldvbool and
	/// state. Jld keeps at most one frame of a set active.
	/// </summary>
	private GameObject[] jldv = new GameObject[5];
	private GameObject[] jldv2 = new GameObject[5];
	private GameObject[] jldv3 = new GameObject[5];
	private GameObject[] jldn = new GameObject[5];
	private GameObject[] jldn2 = new GameObject[5];
	private GameObject[] jldn3 = new GameObject[5];
	private GameObject[] jldpv = new GameObject[5];
	private GameObject[] jldpv2 = new GameObject[5];
	private GameObject[] jldpv3 = new GameObject[5];
	/// <summary>
	/// Four selector sprites found as radarlv, radarln, radarpv and radarpn; each selection hides
	/// all four and shows only the chosen one, keeping radarbool at the same index in step.
	/// </summary>
	private GameObject[] radar = new GameObject[4];
	/// <summary>
	/// The two five-frame miss animations that Sos steps through, sosl driven by sosstate[0] and
	/// sosp by sosstate[1].
	/// </summary>
	private GameObject[] sosl = new GameObject[5];
	private GameObject[] sosp = new GameObject[5];
	/// <summary>
	/// Index 0 is the RU variant and index 1 the other language; gameover and pauseimg use the same
	/// layout.
	/// </summary>
	private GameObject[] gamea = new GameObject[2];
	/// <summary>
	/// Three miss marks that XScore shows as xint grows.
	/// </summary>
	private GameObject[] x = new GameObject[3];


	private GameObject[] gameover = new GameObject[2];
	private GameObject[] pauseimg = new GameObject[2];

	/// <summary>
	/// Read once in Start; only the exact value RU selects index 0 of the language pairs, and any
	/// other value selects index 1.
	/// </summary>
	private string lang = string.Empty;

	/// <summary>
	/// Drawn once per tick from 0..14; values 0..8 name the item to start and 9..14 start nothing,
	/// so roughly 9 ticks in 15 try to add an item.
	/// </summary>
	private int rand;
	/// <summary>
	/// Count of catches; it only grows, by at most one per tick, and Scores reads it to set
	/// interval.
	/// </summary>
	private int score;
	/// <summary>
	/// Number of frames a tick waits, assigned by Scores from score.
	/// </summary>
	private int interval;
	/// <summary>
	/// Frames counted since the last tick; reset on each tick and when pausing.
	/// </summary>
	private int time;
	/// <summary>
	/// Per-frame roll for the alien while it is hidden; only the value 5 shows it.
	/// </summary>
	private int alienrand;
	/// <summary>
	/// Frames the alien has been visible; at 501 it hides and this returns to 0.
	/// </summary>
	private int alientime;
	/// <summary>
	/// Miss points: each miss adds 2, or 1 while the alien is visible, and 6 or more ends the game.
	/// Example: a plain miss and then a miss with the alien shown give 3, so XScore shows x[0]
	/// solid and x[1] blinking.
	/// </summary>
	private int xint;
	/// <summary>
	/// Blink counter for the newest miss mark, cycling 1..50 and then 0.
	/// </summary>
	private int xtime;
	/// <summary>
	/// Frame counter shared by both miss animations; each running side increments it in Sos, so
	/// while both run it rises twice per frame and both advance from the same count.
	/// </summary>
	private int sostime;

	/// <summary>
	/// Current step of each item: -1 idle, 0..4 the frame shown, and 5 the step on which the item
	/// is judged and returned to -1.
	/// </summary>
	private int[] state = new int[9];
	/// <summary>
	/// Step of each miss animation; it starts at 0 and is -1 after an animation ends.
	/// </summary>
	private int[] sosstate = new int[2];

	/// <summary>
	/// Gates every sound this class plays and tracks the visibility of offmusic.
	/// </summary>
	private bool musicbool = true;
	/// <summary>
	/// Cleared when Jld plays a catch or miss clip, so Update skips the tick clip on that tick; set
	/// again at the start of the next tick.
	/// </summary>
	private bool audiobool = true;
	private bool alienbool;
	/// <summary>
	/// While set, ticks and the alien roll stop, but input, miss marks, miss animations and the
	/// score text keep updating.
	/// </summary>
	private bool pausebool;
	/// <summary>
	/// Makes the game-over clip play once, because the game-over block in Update runs on every
	/// frame after the end.
	/// </summary>
	private bool gameoverbool;
	/// <summary>
	/// Set once game over is shown; it enables the return-to-menu input in Pressed.
	/// </summary>
	private bool gameendbool;

	/// <summary>
	/// True while an item is falling. Only the tick's random pick sets it, and only for an idle
	/// item; it is cleared when the item is judged or when any miss clears the board.
	/// </summary>
	private bool[] jldvbool = new bool[9];
	/// <summary>
	/// Which selector is active; Start and every selection leave exactly one entry true.
	/// </summary>
	private bool[] radarbool = new bool[4];
	/// <summary>
	/// Whether each miss animation is running, index 0 for sosl and 1 for sosp.
	/// </summary>
	private bool[] sosbool = new bool[2];

	/// <summary>
	/// Public clips serialized by Unity: eggmuz plays on a tick, okmuz on a catch, rozmuz on a miss
	/// and gameovermuz once at the end.
	/// </summary>
	public AudioClip eggmuz;
	public AudioClip okmuz;
	public AudioClip rozmuz;
	public AudioClip gameovermuz;

	
	/// <summary>
	/// GameObject.Find returns only active objects, so every named object must be active when the
	/// scene loads. Each is looked up once here and cached, most are then hidden, and later code
	/// only toggles the cached references. A name that is not found leaves null, and the SetActive
	/// call after it throws.
	/// </summary>
	void Start () {

		lang = PlayerPrefs.GetString ("LANG");
		fontscore = GameObject.Find ("GameFont");

		alien = GameObject.Find ("alien");
		alien.SetActive (false);
		offmusic = GameObject.Find ("off");
		offmusic.SetActive (false);

		// The RU branch shows gamea[0] and hides the two newgameen objects; any other language
		// shows gamea[1] and both newgameen objects.
		if (lang == "RU") { 
			gameenniz = GameObject.Find ("newgameenniz");
			gameenverx = GameObject.Find ("newgameenverx");
			gameenniz.SetActive (false);
			gameenverx.SetActive (false);
			gamea [0] = GameObject.Find ("gamearu");
			gamea [1] = GameObject.Find ("gameaen");
			gamea [0].SetActive (true);
			gamea [1].SetActive (false);
		} else {
			gameenniz = GameObject.Find ("newgameenniz");
			gameenverx = GameObject.Find ("newgameenverx");
			gameenniz.SetActive (true);
			gameenverx.SetActive (true);
			gamea [0] = GameObject.Find ("gamearu");
			gamea [1] = GameObject.Find ("gameaen");
			gamea [0].SetActive (false);
			gamea [1].SetActive (true);
		}

		gameover [0] = GameObject.Find ("gameoverru");
		gameover [0].SetActive (false);
		gameover [1] = GameObject.Find ("gameoveren");
		gameover [1].SetActive (false);

		// Names are built from a set prefix, the index and a suffix; for example, "jld2" + 3 + "v"
		// gives jld23v.
		for(int i = 0;i<5;i++){
			jldv[i] = GameObject.Find("jld"+i+"v");
			jldv[i].SetActive(false);
			jldv2[i] = GameObject.Find("jld2"+i+"v");
			jldv2[i].SetActive(false);
			jldv3[i] = GameObject.Find("jld3"+i+"v");
			jldv3[i].SetActive(false);
			jldn[i] = GameObject.Find("jld"+i+"n");
			jldn[i].SetActive(false);
			jldn2[i] = GameObject.Find("jld2"+i+"n");
			jldn2[i].SetActive(false);
			jldn3[i] = GameObject.Find("jld3"+i+"n");
			jldn3[i].SetActive(false);
			jldpv[i] = GameObject.Find("jldp"+i+"v");
			jldpv[i].SetActive(false);
			jldpv2[i] = GameObject.Find("jldp2"+i+"v");
			jldpv2[i].SetActive(false);
			jldpv3[i] = GameObject.Find("jldp3"+i+"v");
			jldpv3[i].SetActive(false);
		}

		radar[0] = GameObject.Find("radarlv");
		radar[0].SetActive(true);
		radar[1] = GameObject.Find("radarln");
		radar[1].SetActive(false);
		radar[2] = GameObject.Find("radarpv");
		radar[2].SetActive(false);
		radar[3] = GameObject.Find("radarpn");
		radar[3].SetActive(false);

		for(int i = 0;i<3;i++){
			x[i] = GameObject.Find("x"+i);
			x[i].SetActive(false);
		}

		// Every item starts idle at -1, so its first step in Jld raises it to frame 0.
		for(int i = 0;i<9;i++){
			jldvbool[i] = false;
			state[i] = -1;
		}

		pauseimg [0] = GameObject.Find ("pauseru");
		pauseimg [0].SetActive (false);
		pauseimg [1] = GameObject.Find ("pauseen");
		pauseimg [1].SetActive (false);

		for(int i = 0;i<5;i++){
			sosl[i] = GameObject.Find("sosl"+i);
			sosp[i] = GameObject.Find("sosp"+i);
			sosl[i].SetActive(false);
			sosp[i].SetActive(false);
		}


		// Selector 0 starts active, matching radar[0] shown above.
		for(int i = 0;i<4;i++){
			radarbool[i] = false;
		}
		radarbool [0] = true;


		// sosstate starts at 0 here, so the first run of either miss animation begins on its frame
		// 0.
		sosbool [0] = false;
		sosbool [1] = false;
		sosstate [0] = 0;
		sosstate [1] = 0;
	
	}
	
	
	/// <summary>
	/// The call order matters: Scores runs first so that a new interval counts in this frame's tick
	/// check, and input is read before the game-over and tick code check pausebool and radarbool.
	/// </summary>
	void Update () {
		Scores ();
		Pressed ();
		XScore ();
		Sos ();
			
		fontscore.GetComponent<TextMesh>().text = score.ToString ();

		// Only a miss in Jld can raise xint, and once it reaches 6 this block runs on every frame.
		// The board is hidden at once, but the selectors stay hidden and game over waits until
		// both miss animations have finished, so the last miss animation plays first.
		if (xint >= 6) {
			for(int i = 0;i<5;i++){
				jldv[i].SetActive(false);
				jldv2[i].SetActive(false);
				jldv3[i].SetActive(false);
				jldn[i].SetActive(false);
				jldn2[i].SetActive(false);
				jldn3[i].SetActive(false);
				jldpv[i].SetActive(false);
				jldpv2[i].SetActive(false);
				jldpv3[i].SetActive(false);
			}
			alien.SetActive (false);
			gamea [0].SetActive (false);
			gamea [1].SetActive (false);
			if (!sosbool[0] && !sosbool[1]) {
				for(int i = 0;i<4;i++){
					radar [i].SetActive (false);
				}
				if (lang == "RU") {
					gameover [0].SetActive (true);
				} else {
					gameover [1].SetActive (true);
				}
				// gameoverbool keeps the clip to a single play; if music is off the clip is
				// skipped, and it will not play later either.
				if (musicbool && !gameoverbool) {
					AudioSource.PlayClipAtPoint (gameovermuz, transform.position);
					gameoverbool = true;
				}
				gameendbool = true;
			}
		}


		if (!pausebool) {
			if (xint < 6) {
				// Random.Range with int bounds excludes the upper one, so alienrand is 0..999 and
				// the alien appears with chance 1 in 1000 per unpaused frame.
				if (!alienbool) {
					alienrand = Random.Range (0, 1000);
					if (alienrand == 5) {
						alienbool = true;
						alienrand = 0;
					}
				}
				if (alienbool) {
					alien.SetActive (true);
					// The pre-increment keeps the alien up for 501 frames. A pause freezes the
					// count without resetting it.
					if (++alientime > 500) {
						alienbool = false;
						alien.SetActive (false);
						alientime = 0;
					}
				}
			}
			// One tick of the whole board happens only when the frame counter passes the interval;
			// at interval = 50 that is every 51 frames, so every active item advances one step at a
			// time and falling speed depends on frame rate.
			if (++time > interval && xint<6) {
				// Reset at the start of every tick, so a clip from the previous tick no longer
				// silences the tick clip.
				if (!audiobool) {
					audiobool = true;
				}
				// rand holds one value, so at most one item can start per tick; picking an item
				// that is already falling starts nothing.
				rand = Random.Range (0, 15);
				if (rand == 0) {
					if (!jldvbool[0] ) {
						jldvbool[0] = true;
					}
				} else if (rand == 1) {
					if(!jldvbool[1]){
						jldvbool[1] = true;
					}
				} else if (rand == 2) {
					if(!jldvbool[2]){
						jldvbool[2] = true;
					}
				} 

				if (rand == 3) {
					if (!jldvbool[3] ) {
						jldvbool[3] = true;
					}
				} else if (rand == 4) {
					if(!jldvbool[4]){
						jldvbool[4] = true;
					}
				} else if (rand == 5) {
					if(!jldvbool[5]){
						jldvbool[5] = true;
					}
				} 
				if (rand == 6) {
					if (!jldvbool[6] ) {
						jldvbool[6] = true;
					}
				} else if (rand == 7) {
					if(!jldvbool[7]){
						jldvbool[7] = true;
					}
				} else if (rand == 8) {
					if(!jldvbool[8]){
						jldvbool[8] = true;
					}
				}


				// Jld runs after the pick, so an item started on this tick already shows its frame
				// 0. A catch or miss inside Jld clears audiobool, which the check below reads.
				Jld ();
				if (musicbool && audiobool) {
					AudioSource.PlayClipAtPoint (eggmuz, transform.position);
				}
				// Reset only after Jld; pausing also resets it, so after a resume the board waits
				// a full interval.
				time = 0;
			}
		}
	}

	/// <summary>
	/// Keyboard input is read only in the Windows editor, and single-finger taps only on Android
	/// and WSAPlayerARM; other platforms get no input here. The selector and music controls are not
	/// blocked by pause or game end.
	/// </summary>
	private void Pressed(){
		if (Application.platform == RuntimePlatform.WindowsEditor) {
			// Q, A, W and S select radar 0..3; each key hides all four before showing its own, so
			// exactly one stays active.
			if (Input.GetKeyDown (KeyCode.Q)) {
				for(int i = 0;i<4;i++){
					radarbool[i] = false;
					radar[i].SetActive (false);
				}
				radar [0].SetActive (true);
				radarbool [0] = true;
			}

			if (Input.GetKeyDown (KeyCode.A)) {
				for(int i = 0;i<4;i++){
					radarbool[i] = false;
					radar[i].SetActive (false);
				}
				radar [1].SetActive (true);
				radarbool [1] = true;
			}

			if (Input.GetKeyDown (KeyCode.W)) {
				for(int i = 0;i<4;i++){
					radarbool[i] = false;
					radar[i].SetActive (false);
				}
				radar [2].SetActive (true);
				radarbool [2] = true;
			}

			if (Input.GetKeyDown (KeyCode.S)) {
				for(int i = 0;i<4;i++){
					radarbool[i] = false;
					radar[i].SetActive (false);
				}
				radar [3].SetActive (true);
				radarbool [3] = true;
			}
			// Z flips musicbool and offmusic together.
			if (Input.GetKeyDown (KeyCode.Z)) {
				if (musicbool) {
					offmusic.SetActive (true);
					musicbool = false;
				} else {
					offmusic.SetActive (false);
					musicbool = true;
				}
			}

			// P works only when not paused. The pause image follows lang, and time is reset so
			// that play resumes after a full interval.
			if (Input.GetKeyDown (KeyCode.P) && !pausebool) {
				if (lang == "RU") {
					pauseimg [0].SetActive (true);
					pauseimg [1].SetActive (false);
				} else {
					pauseimg [1].SetActive (true);
					pauseimg [0].SetActive (false);
				}
				pausebool = true;
				time = 0;
			}

			// This block is read after P on the same frame, but P and C are different keys, so a
			// pause cannot be undone on the frame it begins.
			if (pausebool) {
				if (Input.GetKeyDown (KeyCode.C)) {
					pauseimg [1].SetActive (false);
					pauseimg [0].SetActive (false);
					pausebool = false;
				}
				// LoadScene does not leave this method early, so the lines after it still run.
				if (Input.GetKeyDown (KeyCode.M)) {
					SceneManager.LoadScene ("MenuGame");
					pauseimg [1].SetActive (false);
					pauseimg [0].SetActive (false);
					pausebool = false;
				}
			}

			// M returns to the menu only after game over has been shown.
			if (gameendbool) {
				if (Input.GetKeyDown (KeyCode.M)) {
					SceneManager.LoadScene ("MenuGame");
					gameendbool = false;
				}
			}


		

		}


		if (Application.platform == RuntimePlatform.WSAPlayerARM || Application.platform == RuntimePlatform.Android) {
			// Only a single-finger touch in its Began phase counts, so each tap acts once and
			// multi-touch is ignored.
			if (Input.touchCount == 1) {
				if (Input.GetTouch (0).phase == TouchPhase.Began) {
					touch = Input.GetTouch (0);
					// The main camera converts the screen position to world units, and the Vector3
					// result loses z when stored as Vector2. Every rectangle below is in world
					// units, so the buttons move if the camera's position or size changes.
					positiontouch = Camera.main.ScreenToWorldPoint (touch.position);
					// Left column x in (-8.3, -6): y in (-1.2, 1) selects radar 0 and y in (-4,
					// -1.8) selects radar 1; the right column, x in (6, 8.3), mirrors these for
					// radar 2 and 3. Example: a tap at world (7, -3) selects radar 3.
					if (positiontouch.x > -8.3f && positiontouch.x < -6 && positiontouch.y < 1f && positiontouch.y > -1.2f) {
						for(int i = 0;i<4;i++){
							radarbool[i] = false;
							radar[i].SetActive (false);
						}
						radar [0].SetActive (true);
						radarbool [0] = true;
					}
				

					if (positiontouch.x > -8.3f && positiontouch.x < -6 && positiontouch.y < -1.8f && positiontouch.y > -4) {
						for(int i = 0;i<4;i++){
							radarbool[i] = false;
							radar[i].SetActive (false);
						}
						radar [1].SetActive (true);
						radarbool [1] = true;
					}
				

					if (positiontouch.x > 6 && positiontouch.x < 8.3f && positiontouch.y < 1f && positiontouch.y > -1.2f) {
						for(int i = 0;i<4;i++){
							radarbool[i] = false;
							radar[i].SetActive (false);
						}
						radar [2].SetActive (true);
						radarbool [2] = true;
					}
				

					if (positiontouch.x > 6 && positiontouch.x < 8.3f && positiontouch.y < -1.8f && positiontouch.y > -4) {
						for(int i = 0;i<4;i++){
							radarbool[i] = false;
							radar[i].SetActive (false);
						}
						radar [3].SetActive (true);
						radarbool [3] = true;
					}
				

					// The top-left area, y in (2, 4) in the left column, toggles music the same
					// way as Z.
					if (positiontouch.x > -8.3f && positiontouch.x < -6 && positiontouch.y < 4 && positiontouch.y > 2) {
						if (musicbool) {
							offmusic.SetActive (true);
							musicbool = false;
						} else {
							offmusic.SetActive (false);
							musicbool = true;
						}
					}
				

					// The pause area is the top right, x in (6.5, 8.3) and y in (2, 4).
					if (positiontouch.x > 6.5  && positiontouch.x < 8.3f && positiontouch.y < 4 && positiontouch.y > 2 && !pausebool) {
						if (lang == "RU") {
							pauseimg [0].SetActive (true);
							pauseimg [1].SetActive (false);
						} else {
							pauseimg [1].SetActive (true);
							pauseimg [0].SetActive (false);
						}
						pausebool = true;
						time = 0;
					}

					// Resume is the band y in (0.3, 1.4) and menu is y in (-1.7, -0.5), both with
					// x in (-3, 3). Neither overlaps the pause area, so the tap that pauses cannot
					// also resume.
					if (pausebool) {
						if (positiontouch.x > -3f && positiontouch.x < 3 && positiontouch.y < 1.4f && positiontouch.y > 0.3f) {
							pauseimg [1].SetActive (false);
							pauseimg [0].SetActive (false);
							pausebool = false;
						}
						if (positiontouch.x > -3f && positiontouch.x < 3 && positiontouch.y < -0.5f && positiontouch.y > -1.7f) {
							// Only this touch path writes SPLASH before loading the menu; the
							// keyboard path and the game-end button do not.
							PlayerPrefs.SetString ("SPLASH", "TRUE");
							SceneManager.LoadScene ("MenuGame");
							pauseimg [1].SetActive (false);
							pauseimg [0].SetActive (false);
							pausebool = false;
						}
					}

					if (gameendbool) {
						// The game-end button is the area x in (-2, 2), y in (-3.3, -2).
						if (positiontouch.x > -2f && positiontouch.x < 2 && positiontouch.y < -2f && positiontouch.y > -3.3f) {
							SceneManager.LoadScene ("MenuGame");
							gameendbool = false;
						}
					}
				


				}
			}
		}
	}

	/// <summary>
	/// xtime runs 1..50 and then 0, a 51-frame cycle, and the newest mark shows while xtime is
	/// under 25. An odd xint (from a one-point miss) makes the newest mark blink, while an even one
	/// shows it solid, so each mark stands for two points. Marks are never hidden again here, since
	/// xint only grows.
	/// </summary>
	private void XScore(){
		if (xint > 0) {
			if(++xtime > 50){
				xtime = 0;
			}
		}
		if (xint == 1) {
			if (xtime < 25) {
				x [0].SetActive (true);
			} else {
				x [0].SetActive (false);
			}
		}
		if (xint == 2) {
			x [0].SetActive (true);
		}
		if (xint == 3) {
			x [0].SetActive (true);
			if (xtime < 25) {
				x [1].SetActive (true);
			} else {
				x [1].SetActive (false);
			}
		}
		if (xint == 4) {
			x [0].SetActive (true);
			x [1].SetActive (true);
		}
		if (xint == 5) {
			x [0].SetActive (true);
			x [1].SetActive (true);
			if (xtime < 25) {
				x [2].SetActive (true);
			} else {
				x [2].SetActive (false);
			}
		}
		if (xint >= 6) {
			x [0].SetActive (true);
			x [1].SetActive (true);
			x [2].SetActive (true);
		}
	}

	/// <summary>
	/// Runs every frame, paused or not, for each side whose flag is set. Each time sostime passes
	/// 20, that side's state rises by one; states 0..4 show one of its five frames, and state 5
	/// hides them all, clears the flag and leaves the state at -1. A later run therefore starts at
	/// -1, where no case matches, so nothing shows until the first advance. sostime is not reset
	/// when a run starts, so the first advance depends on its leftover count.
	/// </summary>
	private void Sos(){
		if (sosbool [0]) {
			if (++sostime > 20) {
				sosstate [0]++;
				sostime = 0;
			}
			switch (sosstate [0]) {
			case 0:
				for(int i = 0;i<5;i++){
					sosl[i].SetActive(false);
				}
				sosl[0].SetActive (true);
				break;
			case 1:
				for(int i = 0;i<5;i++){
					sosl[i].SetActive(false);
				}
				sosl[1].SetActive (true);
				break;
			case 2:
				for(int i = 0;i<5;i++){
					sosl[i].SetActive(false);
				}
				sosl[2].SetActive (true);
				break;
			case 3:
				for(int i = 0;i<5;i++){
					sosl[i].SetActive(false);
				}
				sosl[3].SetActive (true);
				break;
			case 4:
				for(int i = 0;i<5;i++){
					sosl[i].SetActive(false);
				}
				sosl[4].SetActive (true);
				break;
			case 5:
				for(int i = 0;i<5;i++){
					sosl[i].SetActive(false);
				}
				sosbool [0] = false;
				sosstate [0] = -1;
				break;
			}
		}

		if (sosbool [1]) {
			if (++sostime > 20) {
				sosstate [1]++;
				sostime = 0;
			}
			switch (sosstate [1]) {
			case 0:
				for(int i = 0;i<5;i++){
					sosp[i].SetActive(false);
				}
				sosp[0].SetActive (true);
				break;
			case 1:
				for(int i = 0;i<5;i++){
					sosp[i].SetActive(false);
				}
				sosp[1].SetActive (true);
				break;
			case 2:
				for(int i = 0;i<5;i++){
					sosp[i].SetActive(false);
				}
				sosp[2].SetActive (true);
				break;
			case 3:
				for(int i = 0;i<5;i++){
					sosp[i].SetActive(false);
				}
				sosp[3].SetActive (true);
				break;
			case 4:
				for(int i = 0;i<5;i++){
					sosp[i].SetActive(false);
				}
				sosp[4].SetActive (true);
				break;
			case 5:
				for(int i = 0;i<5;i++){
					sosp[i].SetActive(false);
				}
				sosbool [1] = false;
				sosstate [1] = -1;
				break;
			}
		}
	}
	/// <summary>
	/// Advances every falling item by one step per tick, in index order 0..8. An item shows frames
	/// 0..4 on its first five steps and is judged on its sixth. Items 0..2 are judged against
	/// radarbool[0], 3..5 against radarbool[1] and 6..8 against radarbool[2]. Example: at interval
	/// 50, an item is judged 6 ticks × 51 frames = 306 frames after it starts.
	/// </summary>
	private void Jld(){
		if (jldvbool[0]) {
			++state [0];
			// Each case hides the whole set before showing one frame, so only the current frame
			// stays visible.
			switch (state[0]) {
			case 0:
				for(int i = 0;i<5;i++){
					jldv[i].SetActive(false);
				}
				jldv [0].SetActive (true);
				break;
			case 1:
				for(int i = 0;i<5;i++){
					jldv[i].SetActive(false);
				}
				jldv [1].SetActive (true);
				break;
			case 2:
				for(int i = 0;i<5;i++){
					jldv[i].SetActive(false);
				}
				jldv [2].SetActive (true);
				break;
			case 3:
				for(int i = 0;i<5;i++){
					jldv[i].SetActive(false);
				}
				jldv [3].SetActive (true);
				break;
			case 4:
				for(int i = 0;i<5;i++){
					jldv[i].SetActive(false);
				}
				jldv [4].SetActive (true);
				break;
			case 5:
				for(int i = 0;i<5;i++){
					jldv[i].SetActive(false);
				}
				// On a catch, the clip clears audiobool so the tick clip is skipped, and the rise
				// in score is read by Scores on the next frame.
				if (radarbool [0]) {
					if (musicbool) {
						audiobool = false;
						AudioSource.PlayClipAtPoint (okmuz, transform.position);
					}
					score++;
				} else  {
					if (musicbool) {
						audiobool = false;
						AudioSource.PlayClipAtPoint (rozmuz, transform.position);
					}
					// Misses on items 0..5 play the left miss animation (sosbool[0]), misses on
					// 6..8 the right one (sosbool[1]).
					sosbool [0] = true;
					// While the alien is visible, a miss costs 1 point instead of 2; from 0, six
					// alien-time misses are needed to end the game instead of three.
					if (alienbool) {
						xint++;
					} else {
						xint+= 2;
					}
					for(int i = 0;i<5;i++){
						jldv[i].SetActive(false);
						jldv2[i].SetActive(false);
						jldv3[i].SetActive(false);
						jldn[i].SetActive(false);
						jldn2[i].SetActive(false);
						jldn3[i].SetActive(false);
						jldpv[i].SetActive(false);
						jldpv2[i].SetActive(false);
						jldpv3[i].SetActive(false);
					}
					for(int i = 0;i<9;i++){
						jldvbool[i] = false;
						state[i] = -1;
					}
				}
				// Runs after both branches; after a miss it repeats what the board clear already
				// did.
				jldvbool [0] = false;
				state [0] = -1;
				break;
			}
		}
		// Item 1 follows the same steps as item 0, using the jldv2 frames and radarbool[0].
		if (jldvbool[1]) {
			++state [1];
			switch (state[1]) {
			case 0:
				for(int i = 0;i<5;i++){
					jldv2[i].SetActive(false);
				}
				jldv2 [0].SetActive (true);
				break;
			case 1:
				for(int i = 0;i<5;i++){
					jldv2[i].SetActive(false);
				}
				jldv2 [1].SetActive (true);
				break;
			case 2:
				for(int i = 0;i<5;i++){
					jldv2[i].SetActive(false);
				}
				jldv2 [2].SetActive (true);
				break;
			case 3:
				for(int i = 0;i<5;i++){
					jldv2[i].SetActive(false);
				}
				jldv2 [3].SetActive (true);
				break;
			case 4:
				for(int i = 0;i<5;i++){
					jldv2[i].SetActive(false);
				}
				jldv2 [4].SetActive (true);
				break;
			case 5:
				for(int i = 0;i<5;i++){
					jldv2[i].SetActive(false);
				}
				if (radarbool [0]) {
					if (musicbool) {
						audiobool = false;
						AudioSource.PlayClipAtPoint (okmuz, transform.position);
					}
					score++;
				} else  {
					if (musicbool) {
						audiobool = false;
						AudioSource.PlayClipAtPoint (rozmuz, transform.position);
					}
					sosbool [0] = true;
					if (alienbool) {
						xint++;
					} else {
						xint+= 2;
					}
					for(int i = 0;i<5;i++){
						jldv[i].SetActive(false);
						jldv2[i].SetActive(false);
						jldv3[i].SetActive(false);
						jldn[i].SetActive(false);
						jldn2[i].SetActive(false);
						jldn3[i].SetActive(false);
						jldpv[i].SetActive(false);
						jldpv2[i].SetActive(false);
						jldpv3[i].SetActive(false);
					}
					for(int i = 0;i<9;i++){
						jldvbool[i] = false;
						state[i] = -1;
					}
				}
				jldvbool [1] = false;
				state [1] = -1;
				break;
			}
		}
		// Item 2 uses the jldv3 frames and is also judged against radarbool[0].
		if (jldvbool[2]) {
			++state [2];
			switch (state[2]) {
			case 0:
				for(int i = 0;i<5;i++){
					jldv3[i].SetActive(false);
				}
				jldv3 [0].SetActive (true);
				break;
			case 1:
				for(int i = 0;i<5;i++){
					jldv3[i].SetActive(false);
				}
				jldv3 [1].SetActive (true);
				break;
			case 2:
				for(int i = 0;i<5;i++){
					jldv3[i].SetActive(false);
				}
				jldv3 [2].SetActive (true);
				break;
			case 3:
				for(int i = 0;i<5;i++){
					jldv3[i].SetActive(false);
				}
				jldv3 [3].SetActive (true);
				break;
			case 4:
				for(int i = 0;i<5;i++){
					jldv3[i].SetActive(false);
				}
				jldv3 [4].SetActive (true);
				break;
			case 5:
				for(int i = 0;i<5;i++){
					jldv3[i].SetActive(false);
				}
				if (radarbool [0]) {
					if (musicbool) {
						audiobool = false;
						AudioSource.PlayClipAtPoint (okmuz, transform.position);
					}
					score++;
				} else  {
					if (musicbool) {
						audiobool = false;
						AudioSource.PlayClipAtPoint (rozmuz, transform.position);
					}
					sosbool [0] = true;
					if (alienbool) {
						xint++;
					} else {
						xint+= 2;
					}
					for(int i = 0;i<5;i++){
						jldv[i].SetActive(false);
						jldv2[i].SetActive(false);
						jldv3[i].SetActive(false);
						jldn[i].SetActive(false);
						jldn2[i].SetActive(false);
						jldn3[i].SetActive(false);
						jldpv[i].SetActive(false);
						jldpv2[i].SetActive(false);
						jldpv3[i].SetActive(false);
					}
					for(int i = 0;i<9;i++){
						jldvbool[i] = false;
						state[i] = -1;
					}
				}
				jldvbool [2] = false;
				state [2] = -1;
				break;
			}
		}

		// Item 3 uses the jldn frames and is judged against radarbool[1].
		if (jldvbool[3]) {
			++state [3];
			switch (state[3]) {
			case 0:
				for(int i = 0;i<5;i++){
					jldn[i].SetActive(false);
				}
				jldn [0].SetActive (true);
				break;
			case 1:
				for(int i = 0;i<5;i++){
					jldn[i].SetActive(false);
				}
				jldn [1].SetActive (true);
				break;
			case 2:
				for(int i = 0;i<5;i++){
					jldn[i].SetActive(false);
				}
				jldn [2].SetActive (true);
				break;
			case 3:
				for(int i = 0;i<5;i++){
					jldn[i].SetActive(false);
				}
				jldn [3].SetActive (true);
				break;
			case 4:
				for(int i = 0;i<5;i++){
					jldn[i].SetActive(false);
				}
				jldn [4].SetActive (true);
				break;
			case 5:
				for(int i = 0;i<5;i++){
					jldn[i].SetActive(false);
				}
				if (radarbool [1]) {
					if (musicbool) {
						audiobool = false;
						AudioSource.PlayClipAtPoint (okmuz, transform.position);
					}
					score++;
				} else  {
					if (musicbool) {
						audiobool = false;
						AudioSource.PlayClipAtPoint (rozmuz, transform.position);
					}
					sosbool [0] = true;
					if (alienbool) {
						xint++;
					} else {
						xint+= 2;
					}
					for(int i = 0;i<5;i++){
						jldv[i].SetActive(false);
						jldv2[i].SetActive(false);
						jldv3[i].SetActive(false);
						jldn[i].SetActive(false);
						jldn2[i].SetActive(false);
						jldn3[i].SetActive(false);
						jldpv[i].SetActive(false);
						jldpv2[i].SetActive(false);
						jldpv3[i].SetActive(false);
					}
					for(int i = 0;i<9;i++){
						jldvbool[i] = false;
						state[i] = -1;
					}
				}
				jldvbool [3] = false;
				state [3] = -1;
				break;
			}
		}
		// Item 4 uses the jldn2 frames and radarbool[1].
		if (jldvbool[4]) {
			++state [4];
			switch (state[4]) {
			case 0:
				for(int i = 0;i<5;i++){
					jldn2[i].SetActive(false);
				}
				jldn2 [0].SetActive (true);
				break;
			case 1:
				for(int i = 0;i<5;i++){
					jldn2[i].SetActive(false);
				}
				jldn2 [1].SetActive (true);
				break;
			case 2:
				for(int i = 0;i<5;i++){
					jldn2[i].SetActive(false);
				}
				jldn2 [2].SetActive (true);
				break;
			case 3:
				for(int i = 0;i<5;i++){
					jldn2[i].SetActive(false);
				}
				jldn2 [3].SetActive (true);
				break;
			case 4:
				for(int i = 0;i<5;i++){
					jldn2[i].SetActive(false);
				}
				jldn2 [4].SetActive (true);
				break;
			case 5:
				for(int i = 0;i<5;i++){
					jldn2[i].SetActive(false);
				}
				if (radarbool [1]) {
					if (musicbool) {
						audiobool = false;
						AudioSource.PlayClipAtPoint (okmuz, transform.position);
					}
					score++;
				} else  {
					if (musicbool) {
						audiobool = false;
						AudioSource.PlayClipAtPoint (rozmuz, transform.position);
					}
					sosbool [0] = true;
					if (alienbool) {
						xint++;
					} else {
						xint+= 2;
					}
					for(int i = 0;i<5;i++){
						jldv[i].SetActive(false);
						jldv2[i].SetActive(false);
						jldv3[i].SetActive(false);
						jldn[i].SetActive(false);
						jldn2[i].SetActive(false);
						jldn3[i].SetActive(false);
						jldpv[i].SetActive(false);
						jldpv2[i].SetActive(false);
						jldpv3[i].SetActive(false);
					}
					for(int i = 0;i<9;i++){
						jldvbool[i] = false;
						state[i] = -1;
					}
				}
				jldvbool [4] = false;
				state [4] = -1;
				break;
			}
		}
		// Item 5 uses the jldn3 frames and radarbool[1].
		if (jldvbool[5]) {
			++state [5];
			switch (state[5]) {
			case 0:
				for(int i = 0;i<5;i++){
					jldn3[i].SetActive(false);
				}
				jldn3 [0].SetActive (true);
				break;
			case 1:
				for(int i = 0;i<5;i++){
					jldn3[i].SetActive(false);
				}
				jldn3 [1].SetActive (true);
				break;
			case 2:
				for(int i = 0;i<5;i++){
					jldn3[i].SetActive(false);
				}
				jldn3 [2].SetActive (true);
				break;
			case 3:
				for(int i = 0;i<5;i++){
					jldn3[i].SetActive(false);
				}
				jldn3 [3].SetActive (true);
				break;
			case 4:
				for(int i = 0;i<5;i++){
					jldn3[i].SetActive(false);
				}
				jldn3 [4].SetActive (true);
				break;
			case 5:
				for(int i = 0;i<5;i++){
					jldn3[i].SetActive(false);
				}
				if (radarbool [1]) {
					if (musicbool) {
						audiobool = false;
						AudioSource.PlayClipAtPoint (okmuz, transform.position);
					}
					score++;
				} else  {
					if (musicbool) {
						audiobool = false;
						AudioSource.PlayClipAtPoint (rozmuz, transform.position);
					}
					sosbool [0] = true;
					if (alienbool) {
						xint++;
					} else {
						xint+= 2;
					}
					for(int i = 0;i<5;i++){
						jldv[i].SetActive(false);
						jldv2[i].SetActive(false);
						jldv3[i].SetActive(false);
						jldn[i].SetActive(false);
						jldn2[i].SetActive(false);
						jldn3[i].SetActive(false);
						jldpv[i].SetActive(false);
						jldpv2[i].SetActive(false);
						jldpv3[i].SetActive(false);
					}
					for(int i = 0;i<9;i++){
						jldvbool[i] = false;
						state[i] = -1;
					}
				}
				jldvbool [5] = false;
				state [5] = -1;
				break;
			}
		}
		// Item 6 uses the jldpv frames and radarbool[2].
		if (jldvbool[6]) {
			++state [6];
			switch (state[6]) {
			case 0:
				for(int i = 0;i<5;i++){
					jldpv[i].SetActive(false);
				}
				jldpv [0].SetActive (true);
				break;
			case 1:
				for(int i = 0;i<5;i++){
					jldpv[i].SetActive(false);
				}
				jldpv [1].SetActive (true);
				break;
			case 2:
				for(int i = 0;i<5;i++){
					jldpv[i].SetActive(false);
				}
				jldpv [2].SetActive (true);
				break;
			case 3:
				for(int i = 0;i<5;i++){
					jldpv[i].SetActive(false);
				}
				jldpv [3].SetActive (true);
				break;
			case 4:
				for(int i = 0;i<5;i++){
					jldpv[i].SetActive(false);
				}
				jldpv [4].SetActive (true);
				break;
			case 5:
				for(int i = 0;i<5;i++){
					jldpv[i].SetActive(false);
				}
				if (radarbool [2]) {
					if (musicbool) {
						audiobool = false;
						AudioSource.PlayClipAtPoint (okmuz, transform.position);
					}
					score++;
				} else  {
					if (musicbool) {
						audiobool = false;
						AudioSource.PlayClipAtPoint (rozmuz, transform.position);
					}
					sosbool [1] = true;
					if (alienbool) {
						xint++;
					} else {
						xint+= 2;
					}
					for(int i = 0;i<5;i++){
						jldv[i].SetActive(false);
						jldv2[i].SetActive(false);
						jldv3[i].SetActive(false);
						jldn[i].SetActive(false);
						jldn2[i].SetActive(false);
						jldn3[i].SetActive(false);
						jldpv[i].SetActive(false);
						jldpv2[i].SetActive(false);
						jldpv3[i].SetActive(false);
					}
					for(int i = 0;i<9;i++){
						jldvbool[i] = false;
						state[i] = -1;
					}
				}
				jldvbool [6] = false;
				state [6] = -1;
				break;
			}
		}
		// Item 7 uses the jldpv2 frames and radarbool[2].
		if (jldvbool[7]) {
			++state [7];
			switch (state[7]) {
			case 0:
				for(int i = 0;i<5;i++){
					jldpv2[i].SetActive(false);
				}
				jldpv2 [0].SetActive (true);
				break;
			case 1:
				for(int i = 0;i<5;i++){
					jldpv2[i].SetActive(false);
				}
				jldpv2 [1].SetActive (true);
				break;
			case 2:
				for(int i = 0;i<5;i++){
					jldpv2[i].SetActive(false);
				}
				jldpv2 [2].SetActive (true);
				break;
			case 3:
				for(int i = 0;i<5;i++){
					jldpv2[i].SetActive(false);
				}
				jldpv2 [3].SetActive (true);
				break;
			case 4:
				for(int i = 0;i<5;i++){
					jldpv2[i].SetActive(false);
				}
				jldpv2 [4].SetActive (true);
				break;
			case 5:
				for(int i = 0;i<5;i++){
					jldpv2[i].SetActive(false);
				}
				if (radarbool [2]) {
					if (musicbool) {
						audiobool = false;
						AudioSource.PlayClipAtPoint (okmuz, transform.position);
					}
					score++;
				} else  {
					if (musicbool) {
						audiobool = false;
						AudioSource.PlayClipAtPoint (rozmuz, transform.position);
					}
					sosbool [1] = true;
					if (alienbool) {
						xint++;
					} else {
						xint+= 2;
					}
					for(int i = 0;i<5;i++){
						jldv[i].SetActive(false);
						jldv2[i].SetActive(false);
						jldv3[i].SetActive(false);
						jldn[i].SetActive(false);
						jldn2[i].SetActive(false);
						jldn3[i].SetActive(false);
						jldpv[i].SetActive(false);
						jldpv2[i].SetActive(false);
						jldpv3[i].SetActive(false);
					}
					for(int i = 0;i<9;i++){
						jldvbool[i] = false;
						state[i] = -1;
					}
				}
				jldvbool [7] = false;
				state [7] = -1;
				break;
			}
		}
		// Item 8 uses the jldpv3 frames and radarbool[2].
		if (jldvbool[8]) {
			++state [8];
			switch (state[8]) {
			case 0:
				for(int i = 0;i<5;i++){
					jldpv3[i].SetActive(false);
				}
				jldpv3 [0].SetActive (true);
				break;
			case 1:
				for(int i = 0;i<5;i++){
					jldpv3[i].SetActive(false);
				}
				jldpv3 [1].SetActive (true);
				break;
			case 2:
				for(int i = 0;i<5;i++){
					jldpv3[i].SetActive(false);
				}
				jldpv3 [2].SetActive (true);
				break;
			case 3:
				for(int i = 0;i<5;i++){
					jldpv3[i].SetActive(false);
				}
				jldpv3 [3].SetActive (true);
				break;
			case 4:
				for(int i = 0;i<5;i++){
					jldpv3[i].SetActive(false);
				}
				jldpv3 [4].SetActive (true);
				break;
			case 5:
				for(int i = 0;i<5;i++){
					jldpv3[i].SetActive(false);
				}
				if (radarbool [2]) {
					if (musicbool) {
						audiobool = false;
						AudioSource.PlayClipAtPoint (okmuz, transform.position);
					}
					score++;
				} else  {
					if (musicbool) {
						audiobool = false;
						AudioSource.PlayClipAtPoint (rozmuz, transform.position);
					}
					sosbool [1] = true;
					if (alienbool) {
						xint++;
					} else {
						xint+= 2;
					}
					for(int i = 0;i<5;i++){
						jldv[i].SetActive(false);
						jldv2[i].SetActive(false);
						jldv3[i].SetActive(false);
						jldn[i].SetActive(false);
						jldn2[i].SetActive(false);
						jldn3[i].SetActive(false);
						jldpv[i].SetActive(false);
						jldpv2[i].SetActive(false);
						jldpv3[i].SetActive(false);
					}
					for(int i = 0;i<9;i++){
						jldvbool[i] = false;
						state[i] = -1;
					}
				}
				jldvbool [8] = false;
				state [8] = -1;
				break;
			}
		}
	}
	/// <summary>
	/// Runs every frame and assigns interval only at exact score values, keeping the last value in
	/// between. Score rises by at most one per tick, so each listed value is met: 0→50, 10→48,
	/// 20→46, 30→44, 40→42, 50→40, 65→38, 100→36, 150→34, 200→32, 260→30, 300→28, 360→26. Example:
	/// at score 120 interval is still 36, so a tick comes every 37 frames.
	/// </summary>
	protected void Scores(){
		if (score == 0) {
			interval = 50;
		} else if (score == 10) {
			interval = 48;
		}
		if (score == 20) {
			interval = 46;
		} else if (score == 30) {
			interval = 44;
		}
		if (score == 40) {
			interval = 42;
		} else if (score == 50) {
			interval = 40;
		}
		if (score == 65) {
			interval = 38;
		} else if (score == 100) {
			interval = 36;
		}
		if (score == 150) {
			interval = 34;
		} else if (score == 200) {
			interval = 32;
		}
		if (score == 260) {
			interval = 30;
		} else if (score == 300) {
			interval = 28;
		}
		if (score == 360) {
			interval =  26;
		} else if (score > 400 && score <= 480) {
			interval = 24;
		} else if (score > 480 && score <= 560) {
			interval = 22;
		} else if (score > 560 && score <= 640) {
			interval = 18;
		} else if (score > 640 && score <= 700) {
			interval = 14;
		} else if (score > 700) {
			interval = 10;
		}

	}
	}
