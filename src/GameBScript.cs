/*
 * Runs one round of a tick-driven game on a Unity MonoBehaviour: Start finds scene objects by
 * name, hides most of them and resets the counters, and Update drives everything else each frame.
 * Each Update first sets the tick interval from score, reads input, redraws the x markers and
 * steps any sos animation. It then handles game over and the random alien, and when time passes
 * interval it rolls a slot and calls Jld to advance every running jld sequence. A sequence that
 * ends scores if the radar for its group is selected; otherwise it starts an sos animation, raises
 * xint and clears every slot. Once xint reaches 6 the round ends and input can return to the
 * MenuGame scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// All state sits in private instance fields shared by Update and its helpers. Only the four clips
/// are public, so the behaviour runs through Unity's Start and Update calls alone.
/// </summary>
public class GameBScript : MonoBehaviour
{
    /// <summary>
    /// Twelve arrays of five frames, one per jld slot. Slot numbers in jldvbool and state follow
    /// declaration order, from jldv as slot 0 to jldpn3 as slot 11. Start fills them by built
    /// names, so jldv2 holds jld20v to jld24v.
    /// </summary>
    GameObject[] jldv      =new GameObject[5];
    GameObject[] jldv2     =new GameObject[5];
    GameObject[] jldv3     =new GameObject[5];
    GameObject[] jldn      =new GameObject[5];
    GameObject[] jldn2     =new GameObject[5];
    GameObject[] jldn3     =new GameObject[5];
    /// <summary>
    /// The jldp arrays are slots 6 to 11; they resolve against radar 2 and 3 and start sosp on a
    /// miss. Slots 0 to 5 use radar 0 and 1 and start sosl.
    /// </summary>
    GameObject[] jldpv     =new GameObject[5];
    GameObject[] jldpv2    =new GameObject[5];
    GameObject[] jldpv3    =new GameObject[5];
    GameObject[] jldpn     =new GameObject[5];
    GameObject[] jldpn2    =new GameObject[5];
    GameObject[] jldpn3    =new GameObject[5];
    /// <summary>
    /// Exactly one radar object is meant to be active at a time, and radarbool mirrors which one.
    /// Jld reads only radarbool, so any change must update both together.
    /// </summary>
    GameObject[] radar     =new GameObject[4];
    /// <summary>
    /// Five-frame animations stepped by Sos after a miss: sosl for slots 0 to 5, sosp for slots 6
    /// to 11.
    /// </summary>
    GameObject[] sosl      =new GameObject[5];
    GameObject[] sosp      =new GameObject[5];
    /// <summary>
    /// Index 0 is shown when lang is RU and index 1 otherwise; gameover and pauseimg follow the
    /// same rule.
    /// </summary>
    GameObject[] gamea     =new GameObject[2];
    /// <summary>
    /// Shown only when lang is not RU; set once in Start and not touched again.
    /// </summary>
    GameObject gameenniz, gameenverx;
    GameObject fontscore;
    GameObject offmusic;
    GameObject alien;
    /// <summary>
    /// Three markers lit by XScore according to xint.
    /// </summary>
    GameObject[] x         =new GameObject[3];
    GameObject[] gameover  =new GameObject[2];
    GameObject[] pauseimg  =new GameObject[2];
    /// <summary>
    /// Used only inside Pressed for the current touch; positiontouch keeps x and y of the world
    /// point and drops z.
    /// </summary>
    Touch touch; Vector2 positiontouch;

    /// <summary>
    /// Tick roll from 0 to 19; only 0 to 11 name a slot.
    /// </summary>
    int rand;
    int score;
    /// <summary>
    /// Frames a tick waits, set by Scores. It is 0 before the first Scores call, and Update makes
    /// that call before the tick check.
    /// </summary>
    int interval;
    int time;
    /// <summary>
    /// Per-frame roll from 0 to 999 while the alien is hidden; only the value 5 starts it, so about
    /// one frame in a thousand.
    /// </summary>
    int alienrand;
    int alientime;
    /// <summary>
    /// Miss total. A miss adds 2, or 1 while alienbool is set, and 6 or more ends the round, so
    /// three plain misses end it.
    /// </summary>
    int xint;
    /// <summary>
    /// Blink phase for XScore; it advances only while xint is above 0.
    /// </summary>
    int xtime;
    /// <summary>
    /// Frame counter shared by both sos animations. Only one runs at a time because a miss clears
    /// every slot and ticks stop until it ends.
    /// </summary>
    int sostime;

    /// <summary>
    /// Per-slot step: -1 means not running, 0 to 4 is the frame shown, and 5 resolves the slot.
    /// </summary>
    int[] state            =new int[12];
    /// <summary>
    /// Per-side sos step, 0 to 4 for a frame and 5 to finish; it is left at -1 after a finish.
    /// </summary>
    int[] sosstate         =new int[2];
    /// <summary>
    /// Gates every clip played here. Z or the top-left touch zone toggles it, and offmusic is shown
    /// while it is false.
    /// </summary>
    bool musicbool=true;
    /// <summary>
    /// Jld clears this when a slot resolves with music on, so that tick skips eggmuz and only okmuz
    /// or rozmuz plays. The next tick sets it back.
    /// </summary>
    bool audiobool=true;
    /// <summary>
    /// Running flag per slot; set by a tick roll and cleared when the slot resolves or any slot
    /// misses.
    /// </summary>
    bool[] jldvbool        =new bool[12];
    bool[] radarbool       =new bool[4];
    /// <summary>
    /// True while the alien is shown; it halves the xint cost of a miss.
    /// </summary>
    bool alienbool;
    bool[] sosbool         =new bool[2];
    /// <summary>
    /// While true, the alien and the tick stop, and the pause image waits for a resume or exit
    /// input.
    /// </summary>
    bool pausebool;
    /// <summary>
    /// Makes the game-over clip play at most once per round.
    /// </summary>
    bool gameoverbool;
    /// <summary>
    /// Set once the game-over screen is up; it lets Pressed accept the return-to-menu input.
    /// </summary>
    bool gameendbool;
    string lang = string.Empty;

    /// <summary>
    /// Each clip is played with PlayClipAtPoint at this object's position, and only when musicbool
    /// is true.
    /// </summary>
    public AudioClip eggmuz;
    public AudioClip okmuz;
    public AudioClip rozmuz;
    public AudioClip gameovermuz;
    
    /// <summary>
    /// Each object must be found while it is still active, because GameObject.Find returns only
    /// active objects. That is why each Find comes before its SetActive(false). A missing name
    /// gives null, and the SetActive on that line then throws.
    /// </summary>
    void Start()
    {
        // An unset LANG key yields an empty string, which takes the non-RU branch.
        lang = PlayerPrefs.GetString("LANG");
        fontscore = GameObject.Find("GameFont");
        alien = GameObject.Find("alien");
        alien.SetActive(false);
        offmusic = GameObject.Find("off");
        offmusic.SetActive(false);

        // Both branches find the same four objects and differ only in which are shown.
        if (lang == "RU"){
            gameenniz = GameObject.Find ("newgameenniz");
            gameenverx = GameObject.Find ("newgameenverx");
            gameenniz.SetActive(false);
            gameenverx.SetActive(false);

            gamea[0] = GameObject.Find("gamearu");
            gamea[1] = GameObject.Find("gameaen");
            gamea[0].SetActive(true);
            gamea[1].SetActive(false);
        }else{
            gameenniz = GameObject.Find ("newgameenniz");
            gameenverx = GameObject.Find ("newgameenverx");
            gameenniz.SetActive(true);
            gameenverx.SetActive(true);
            gamea[0] = GameObject.Find("gamearu");
            gamea[1] = GameObject.Find("gameaen");
            gamea[0].SetActive(false);
            gamea[1].SetActive(true);
        }

        // Both game-over images start hidden; Update shows one of them when xint reaches 6.
        gameover[0]=GameObject.Find("gameoverru");gameover[0].SetActive(false);
        gameover[1]=GameObject.Find("gameoveren");gameover[1].SetActive(false);

        // Names are built from the index, so i = 2 finds jld2v, jld22v, jld32v, jld2n, jldp2v and
        // so on. All 60 frames start hidden.
        for (int i = 0; i < 5; i++){
            jldv[i]=GameObject.Find("jld"+i+"v");jldv[i].SetActive(false);
            jldv2[i]=GameObject.Find("jld2"+i+"v");jldv2[i].SetActive(false);
            jldv3[i]=GameObject.Find("jld3"+i+"v");jldv3[i].SetActive(false);
            jldn[i]=GameObject.Find("jld"+i+"n");jldn[i].SetActive(false);
            jldn2[i]=GameObject.Find("jld2"+i+"n");jldn2[i].SetActive(false);
            jldn3[i]=GameObject.Find("jld3"+i+"n");jldn3[i].SetActive(false);
            jldpv[i]=GameObject.Find("jldp"+i+"v");jldpv[i].SetActive(false);
            jldpv2[i]=GameObject.Find("jldp2"+i+"v");jldpv2[i].SetActive(false);
            jldpv3[i]=GameObject.Find("jldp3"+i+"v");jldpv3[i].SetActive(false);
            jldpn[i]=GameObject.Find("jldp"+i+"n");jldpn[i].SetActive(false);
            jldpn2[i]=GameObject.Find("jldp2"+i+"n");jldpn2[i].SetActive(false);
            jldpn3[i]=GameObject.Find("jldp3"+i+"n");jldpn3[i].SetActive(false);
        }
        // Radar 0 starts shown to match radarbool[0] set below, so slots 0 to 2 can score before
        // any input.
        radar[0]=GameObject.Find("radarlv");radar[0].SetActive(true);
        radar[1]=GameObject.Find("radarln");radar[1].SetActive(false);
        radar[2]=GameObject.Find("radarpv");radar[2].SetActive(false);
        radar[3]=GameObject.Find("radarpn");radar[3].SetActive(false);        
        // The three markers x0 to x2 start hidden; XScore shows them once xint rises.
        for (int i = 0; i < 3; i++){
            x[i]=GameObject.Find("x"+i);x[i].SetActive(false);}
        // A state of -1 marks a slot as not running; Jld's first increment takes it to 0.
        for (int i = 0; i < 12; i++){
            jldvbool[i]=false;
            state[i]=-1;}
        pauseimg[0]=GameObject.Find("pauseru");pauseimg[0].SetActive(false);
        pauseimg[1]=GameObject.Find("pauseen");pauseimg[1].SetActive(false);
        // Both sos animations start with all frames hidden.
        for (int i = 0; i < 5; i++){
            sosl[i]=GameObject.Find("sosl"+i);
            sosp[i]=GameObject.Find("sosp"+i);
            sosl[i].SetActive(false);
            sosp[i].SetActive(false);}
        for (int i = 0; i < 4; i++){
            radarbool[i]=false;}        
        radarbool[0]=true;

        sosbool[0]=false;
        sosbool[1]=false;

        // Starting at 0 means the first sos run shows frame 0 on its first frame.
        sosstate[0]=0;
        sosstate[1]=0;
    }
    
    /// <summary>
    /// The call order matters. Scores runs first so interval is set before the tick check in this
    /// frame, and Pressed runs before that check so a pause started now stops this frame's tick.
    /// </summary>
    void Update()
    {
        Scores();
        Pressed();
        XScore();
        Sos();



        // The score text is rewritten every frame. GameFont needs a TextMesh, or GetComponent
        // returns null and this line throws.
        fontscore.GetComponent<TextMesh>().text=score.ToString();

        // This block runs every frame while xint is 6 or more, so the frames and alien stay
        // hidden.
        if (xint>=6)
        {
            for (int i = 0; i < 5; i++){
            jldv[i].SetActive(false);
            jldv2[i].SetActive(false);
            jldv3[i].SetActive(false);
            jldn[i].SetActive(false);
            jldn2[i].SetActive(false);
            jldn3[i].SetActive(false);
            jldpv[i].SetActive(false);
            jldpv2[i].SetActive(false);
            jldpv3[i].SetActive(false);
            jldpn[i].SetActive(false);
            jldpn2[i].SetActive(false);
            jldpn3[i].SetActive(false);}
            alien.SetActive(false);
            gamea[0].SetActive(false);
            gamea[1].SetActive(false);
            // While an sos animation is still running, the game-over screen waits. Sos keeps
            // stepping the animation, and the screen appears on the first frame after it finishes.
            if (!sosbool[0] && !sosbool[1])
            {
            for (int i = 0; i < 4; i++){
            radar[i].SetActive(false);
            }
            if (lang=="RU"){gameover[0].SetActive(true);}
            else{
                gameover[1].SetActive(true);
            }
            // If music is off when the round ends, the clip plays on the first later frame that
            // has music on, since gameoverbool is still false.
            if (musicbool && !gameoverbool)
            {
                AudioSource.PlayClipAtPoint(gameovermuz, transform.position);
                gameoverbool=true;
            }
            gameendbool=true;
            }
        }
        // Pause stops only the alien and the tick; Scores, Pressed, XScore and Sos have already
        // run this frame.
        if (!pausebool)
        {
            if (xint<6)
            {
                // The int overload of Random.Range excludes its upper bound, so alienrand falls in
                // 0 to 999.
                if (!alienbool)
                {
                alienrand =Random.Range(0,1000);
                if (alienrand==5)
                {
                    alienbool=true;
                    alienrand=0;
                }
                }
                if (alienbool)
                {
                alien.SetActive(true);
                // alientime reaches 1 on the first frame the alien shows, and the alien hides once
                // alientime passes 500, so it stays for 501 frames.
                if (++alientime>500)
                {
                    alienbool=false;
                    alien.SetActive(false);
                    alientime=0;
                }
                }
                
            }
            // time is incremented before the other conditions are checked, so it keeps counting
            // during a miss animation or after game over. When the animation ends, a tick usually
            // fires at once. interval is the number of frames between ticks: at score 0 it is 50, so
            // a tick comes every 51 unpaused frames.
            if (++time > interval && xint<6 && !sosbool[0] && !sosbool[1])
            {
                if (!audiobool)
                {audiobool=true;}
                // Values 12 to 19 start nothing, so with no slot running a tick starts one with
                // chance 12 in 20. A roll naming a slot already running changes nothing.
                rand = Random.Range(0,20);
                if (rand == 0 && !jldvbool[0])
                {jldvbool[0]=true;}
                else if (rand == 1 && !jldvbool[1])
                {jldvbool[1]=true;}
                else if (rand == 2 && !jldvbool[2])
                {jldvbool[2]=true;}
                // The if/else-if chains restart every three values, but rand holds one value, so
                // at most one flag is set per tick.
                if (rand == 3 && !jldvbool[3])
                {jldvbool[3]=true;}
                else if (rand == 4 && !jldvbool[4])
                {jldvbool[4]=true;}
                else if (rand == 5 && !jldvbool[5])
                {jldvbool[5]=true;}
                if (rand == 6 && !jldvbool[6])
                {jldvbool[6]=true;}
                else if (rand == 7 && !jldvbool[7])
                {jldvbool[7]=true;}
                else if (rand == 8 && !jldvbool[8])
                {jldvbool[8]=true;}
                if (rand == 9 && !jldvbool[9])
                {jldvbool[9]=true;}
                else if (rand == 10 && !jldvbool[10])
                {jldvbool[10]=true;}
                else if (rand == 11 && !jldvbool[11])
                {jldvbool[11]=true;}
                
                // Jld advances every running slot by one step, including a slot just started,
                // which goes from -1 to 0 and shows its first frame. A slot started at tick T
                // shows frames at T to T+4 and resolves at T+5, which is 255 frames later at score
                // 0.
                Jld();
                // Jld may have just cleared audiobool, so eggmuz is skipped on any tick where a
                // slot resolved.
                if (musicbool && audiobool){
                    AudioSource.PlayClipAtPoint(eggmuz, transform.position);}
                // The counter restarts only after a tick fires; a blocked tick leaves time
                // counting.
                time=0;
            }

        }



    }

    /// <summary>
    /// Keys are read only when running in the Windows editor; touch is read only on iPhone,
    /// Windows Store ARM and Android. Other platforms get no input here. Catcher moves and the
    /// sound toggle work even while paused.
    /// </summary>
    void Pressed()
    {
        // Q, A, W and S each clear all four radars and flags before setting one, which keeps
        // exactly one radar selected.
        if (Application.platform == RuntimePlatform.WindowsEditor)
        {
            if (Input.GetKeyDown(KeyCode.Q) )
            {
                for (int i = 0; i < 4; i++)
                {
                    radarbool[i]=false;
                    radar[i].SetActive(false);
                }
                radar[0].SetActive(true);
                radarbool[0]=true;
            }
            if (Input.GetKeyDown(KeyCode.A) )
            {
                for (int i = 0; i < 4; i++)
                {
                    radarbool[i]=false;
                    radar[i].SetActive(false);
                }
                radar[1].SetActive(true);
                radarbool[1]=true;
            }
            if (Input.GetKeyDown(KeyCode.W) )
            {
                for (int i = 0; i < 4; i++)
                {
                    radarbool[i]=false;
                    radar[i].SetActive(false);
                }
                radar[2].SetActive(true);
                radarbool[2]=true;
            }
            if (Input.GetKeyDown(KeyCode.S) )
            {
                for (int i = 0; i < 4; i++)
                {
                    radarbool[i]=false;
                    radar[i].SetActive(false);
                }
                radar[3].SetActive(true);
                radarbool[3]=true;
            }
            // Z flips musicbool and shows offmusic while music is off; it works paused or not.
            if (Input.GetKeyDown(KeyCode.Z) )
            {
                if (musicbool)
                {
                    offmusic.SetActive(true);
                    musicbool=false;
                }
                else
                {
                    offmusic.SetActive(false);
                    musicbool=true;
                }
            }
            // Pausing resets time, so the count to the next tick starts from zero after resume.
            // The resume check comes after this, so P and C in the same frame pause and resume at
            // once.
            if (Input.GetKeyDown(KeyCode.P) && !pausebool)
            {
                if (lang=="RU")
                {
                    pauseimg[0].SetActive(true);
                    pauseimg[1].SetActive(false);
                }
                else
                {
                    pauseimg[1].SetActive(true);
                    pauseimg[0].SetActive(false);
                }
                pausebool=true;
                time=0;
            }
            if (pausebool)
            {
                if (Input.GetKeyDown(KeyCode.C) )
                {
                    pauseimg[1].SetActive(false);
                    pauseimg[0].SetActive(false);
                    pausebool=false;
                }
                // LoadScene does not leave this method, so the lines after it still clear the
                // pause state in this frame.
                if (Input.GetKeyDown(KeyCode.M) )
                {
                    SceneManager.LoadScene("MenuGame");
                    pauseimg[1].SetActive(false);
                    pauseimg[0].SetActive(false);
                    pausebool=false;
                }
            }
            // M is also read in the pause block above; this check covers the ended round, where
            // pausebool may be false.
            if (gameendbool){if (Input.GetKeyDown(KeyCode.M) )
                {
                    SceneManager.LoadScene("MenuGame");
                    gameendbool=false;
                }}
        }
        // A touch counts only when exactly one finger is down and only on the frame it begins, so
        // holds and multitouch do nothing.
        if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.WSAPlayerARM || Application.platform == RuntimePlatform.Android)
        {
            if (Input.touchCount == 1)
            {
                if (Input.GetTouch(0).phase == TouchPhase.Began)
                {
                touch = Input.GetTouch(0);             
                // The screen point becomes a world point through Camera.main, so the zones below
                // are in world units and depend on that camera's view.
                positiontouch = Camera.main.ScreenToWorldPoint(touch.position);

                // Left column, x between -8.3 and -6: this band (y -1.2 to 1) selects radar 0, and
                // the lower band (y -4 to -1.8) selects radar 1.
                if (positiontouch.x > -8.3f && positiontouch.x < -6f && positiontouch.y < 1f && positiontouch.y > -1.2f)
                {
                    for (int i = 0; i < 4; i++)
                    {
                        radarbool[i]=false;
                        radar[i].SetActive(false);
                    }
                    radar[0].SetActive(true);
                    radarbool[0]=true;
                }
                if (positiontouch.x > -8.3f && positiontouch.x < -6f && positiontouch.y < -1.8f && positiontouch.y > -4f)
                {
                    for (int i = 0; i < 4; i++)
                    {
                        radarbool[i]=false;
                        radar[i].SetActive(false);
                    }
                    radar[1].SetActive(true);
                    radarbool[1]=true;
                }
                // The right column, x between 6 and 8.3, mirrors the left: the upper band selects
                // radar 2 and the lower band radar 3.
                if (positiontouch.x > 6f && positiontouch.x < 8.3f && positiontouch.y < 1f && positiontouch.y > -1.2f)
                {
                    for (int i = 0; i < 4; i++)
                    {
                        radarbool[i]=false;
                        radar[i].SetActive(false);
                    }
                    radar[2].SetActive(true);
                    radarbool[2]=true;
                }
                if (positiontouch.x > 6f && positiontouch.x < 8.3f && positiontouch.y < -1.8f && positiontouch.y > -4f)
                {
                    for (int i = 0; i < 4; i++)
                    {
                        radarbool[i]=false;
                        radar[i].SetActive(false);
                    }
                    radar[3].SetActive(true);
                    radarbool[3]=true;
                }
                // The top-left box (y 2 to 4) toggles music, the same as Z in the editor.
                if (positiontouch.x > -8.3f && positiontouch.x < -6f && positiontouch.y < 4f && positiontouch.y > 2f)
                {
                        if (musicbool)
                        {
                            offmusic.SetActive(true);
                            musicbool=false;
                        }
                        else
                        {
                            offmusic.SetActive(false);
                            musicbool=true;
                        }
                }
                // The top-right pause box starts at x 6.5 and lies apart from the resume box, so
                // one touch cannot both pause and resume.
                if (positiontouch.x > 6.5 && positiontouch.x < 8.3f && positiontouch.y < 4f && positiontouch.y > 2f&& !pausebool)
                {
                    if (lang=="RU")
                    {
                        pauseimg[0].SetActive(true);
                        pauseimg[1].SetActive(false);
                    }
                    else
                    {
                        pauseimg[1].SetActive(true);
                        pauseimg[0].SetActive(false);
                    }
                    pausebool=true;
                    time=0;
                }
                if (pausebool)
                {
                    // The resume box is centred, with x from -3 to 3 and y from 0.3 to 1.4; it is
                    // checked only while paused.
                    if (positiontouch.x > -3f && positiontouch.x < 3f && positiontouch.y < 1.4f && positiontouch.y > 0.3f)
                    {
                        pauseimg[1].SetActive(false);
                        pauseimg[0].SetActive(false);
                        pausebool=false;
                    }
                    // Only this exit sets SPLASH to TRUE in PlayerPrefs before loading the menu;
                    // the M key and the game-end box load it without that.
                    if (positiontouch.x > -3f && positiontouch.x < 3f && positiontouch.y < -0.5f && positiontouch.y > -1.7f)
                    {
                        PlayerPrefs.SetString ("SPLASH", "TRUE");
                        SceneManager.LoadScene("MenuGame");
                        pauseimg[1].SetActive(false);
                        pauseimg[0].SetActive(false);
                        pausebool=false;
                    }
                }
                // The game-end box (x -2 to 2, y -3.3 to -2) is read only after Update has set
                // gameendbool.
                if (gameendbool){if (positiontouch.x > -2f && positiontouch.x < 2f && positiontouch.y < -2f && positiontouch.y > -3.3f)
                {
                    SceneManager.LoadScene("MenuGame");
                    gameendbool=false;
                }}
                }
            }
        }
    }

   /// <summary>
   /// Runs every frame, paused or not. Once xint is above 0, xtime cycles 1 to 50 and then 0, a
   /// period of 51 frames.
   /// </summary>
   void XScore()
    {
        if (xint > 0)
        {
            if (++xtime>50)
            {
                xtime=0;
            }
        }
        // A blinking marker is on while xtime is below 25, which is 25 of every 51 frames. Odd
        // xint blinks the newest marker and even xint shows it steady: 1 blinks x0, 2 shows x0, 3
        // adds a blinking x1.
        if (xint == 1){
        if(xtime < 25){
            x[0].SetActive(true);}
        else{
            x[0].SetActive(false);}
        }
        if (xint == 2){x[0].SetActive(true);}
        if (xint == 3){x[0].SetActive(true);
        if(xtime < 25){
            x[1].SetActive(true);}
        else{
            x[1].SetActive(false);}}
        if (xint == 4){x[0].SetActive(true); x[1].SetActive(true);}
        if (xint == 5){x[0].SetActive(true);x[1].SetActive(true); 
        if(xtime < 25){
            x[2].SetActive(true);}
        else{
            x[2].SetActive(false);}}
        // xint can be 7 when a plain miss lands on 5, so this test uses >= and shows all three
        // markers.
        if (xint >= 6){x[0].SetActive(true); x[1].SetActive(true); x[2].SetActive(true);}
    }
    /// <summary>
    /// Maps score to frames per tick; a lower value means a faster game. Up to 360 the match is
    /// exact, so a value holds until the next listed score. This works because score only ever
    /// rises by one. For example, interval stays 40 for score 50 to 64. From 361 to 400 it stays 26.
    /// Above 400 the ranges are rechecked every frame: score 500 gives 22, and anything over 700
    /// gives 10, a tick every 11 frames.
    /// </summary>
    protected void Scores()
    {
        // Each if/else-if pair is independent of the next pair. Since score has only one value, at
        // most one branch in the whole method sets interval.
        if (score==0)
        {
            // This branch runs on the very first frame, so interval is 50 before any tick can
            // fire.
            interval=50;
        }
        else if (score==10) 
        {                
            interval=48;
        }
        if (score==20)
        {
            interval=46;
        }
        else if (score==30) 
        {                
            interval=44;
        }
        if (score==40)
        {                
            interval=42;
        }
        else if (score==50) 
        {                
            interval=40;
        }
        if (score==65)
        {                
            interval=38;
        }
        else if (score==100) 
        {                
            interval=36;
        }
        if (score==150)
        {                
            interval=34;
        }
        else if (score==200) 
        {                
            interval=32;
        }
        if (score==260)
        {                
            interval=30;
        }
        else if (score==300) 
        {                
            interval=28;
        }
        // The > tests are ordered from highest down, so the first true one wins; 650 fails >700,
        // passes >640 and gets 14.
        if (score==360)
        {                
            interval=26;
        }
        else if (score>700) 
        {                
            interval=10;
        }
        else if (score>640) 
        {                
            interval=14;
        }
        else if (score>560) 
        {                
            interval=18;
        }
        else if (score>480) 
        {                
            interval=22;
        }
        else if (score>400) 
        {                
            interval=24;
        }
    }

    /// <summary>
    /// sostime must pass 20 before the state advances, so each frame of the animation lasts 21
    /// frames. States 0 to 4 show one frame, and state 5 hides them all, clears the flag and leaves
    /// the state at -1. Ticks are blocked meanwhile, so the first run holds play for 105 frames and
    /// later runs for 126.
    /// </summary>
    void Sos(){
        if (sosbool[0]){
        // A -1 left by an earlier run matches no case, so nothing shows until the first step
        // brings it to 0.
        if (++sostime>20){sosstate[0]=sosstate[0]+1;sostime=0;}
        switch (sosstate[0]){
        case 0:for (int i = 0; i < 5; i++){sosl[i].SetActive(false);}sosl[0].SetActive(true);break;
        case 1:for (int i = 0; i < 5; i++){sosl[i].SetActive(false);}sosl[1].SetActive(true);break;
        case 2:for (int i = 0; i < 5; i++){sosl[i].SetActive(false);}sosl[2].SetActive(true);break;
        case 3:for (int i = 0; i < 5; i++){sosl[i].SetActive(false);}sosl[3].SetActive(true);break;
        case 4:for (int i = 0; i < 5; i++){sosl[i].SetActive(false);}sosl[4].SetActive(true);break;
        // Clearing sosbool here unblocks the tick in Update and, if xint is 6 or more, lets the
        // game-over screen appear.
        case 5:for (int i = 0; i < 5; i++){sosl[i].SetActive(false);}sosbool[0]=false;sosstate[0]=-1;break;
        }
        }

        // These are the same steps for sosp, which follows misses in slots 6 to 11.
        if(sosbool[1]){
        if (++sostime>20){sosstate[1]=sosstate[1]+1;sostime=0;}
        switch (sosstate[1]){
        case 0:for (int i = 0; i < 5; i++){sosp[i].SetActive(false);}sosp[0].SetActive(true);break;
        case 1:for (int i = 0; i < 5; i++){sosp[i].SetActive(false);}sosp[1].SetActive(true);break;
        case 2:for (int i = 0; i < 5; i++){sosp[i].SetActive(false);}sosp[2].SetActive(true);break;
        case 3:for (int i = 0; i < 5; i++){sosp[i].SetActive(false);}sosp[3].SetActive(true);break;
        case 4:for (int i = 0; i < 5; i++){sosp[i].SetActive(false);}sosp[4].SetActive(true);break;
        case 5:for (int i = 0; i < 5; i++){sosp[i].SetActive(false);}sosbool[1]=false;sosstate[1]=-1;break;
        }
        }
        
    }
    /// <summary>
    /// Each of the twelve blocks steps one slot if its flag is set, in index order within one call.
    /// Several slots can be shown at once, and each shows only its own current frame.
    /// </summary>
    void Jld()
    {
        if (jldvbool[0])
        {
            // The first call takes state from -1 to 0, so case 0 shows frame 0 on the tick the
            // slot starts.
            state[0]=state[0]+1;
            switch (state[0])
            {
                // Each step hides all five frames of the slot before showing one, so exactly one
                // of them is visible.
                case 0:for (int i = 0; i < 5; i++){jldv[i].SetActive(false);}jldv[0].SetActive(true);break;
                case 1:for (int i = 0; i < 5; i++){jldv[i].SetActive(false);}jldv[1].SetActive(true);break;
                case 2:for (int i = 0; i < 5; i++){jldv[i].SetActive(false);}jldv[2].SetActive(true);break;
                case 3:for (int i = 0; i < 5; i++){jldv[i].SetActive(false);}jldv[3].SetActive(true);break;
                case 4:for (int i = 0; i < 5; i++){jldv[i].SetActive(false);}jldv[4].SetActive(true);break;
                case 5:for (int i = 0; i < 5; i++){jldv[i].SetActive(false);}
                    // Slots 0 to 2 score only if radar 0 is selected when the slot resolves, not
                    // when it started.
                    if (radarbool[0])
                    {if (musicbool){audiobool=false; AudioSource.PlayClipAtPoint(okmuz, transform.position);}
                        // Each resolving slot adds one point, so two slots ending on the same tick
                        // add two.
                        score++;
                    }
                    else
                    {
                        // On a miss, rozmuz plays, sosl starts and xint rises, then every slot is
                        // wiped.
                        if(musicbool){audiobool=false;AudioSource.PlayClipAtPoint(rozmuz, transform.position);}
                        sosbool[0]=true;
                        // While alienbool is set a miss costs 1 instead of 2; with 4 already on
                        // xint that leaves the round running at 5.
                        if (alienbool){xint=xint+1;}else{xint=xint+2;}
                    // All 60 frames are hidden, not just this slot's, so the board is empty while
                    // the sos animation plays.
                    for (int i = 0; i < 5; i++){
                        jldv[i].SetActive(false);
                        jldv2[i].SetActive(false);
                        jldv3[i].SetActive(false);
                        jldn[i].SetActive(false);
                        jldn2[i].SetActive(false);
                        jldn3[i].SetActive(false);
                        jldpv[i].SetActive(false);
                        jldpv2[i].SetActive(false);
                        jldpv3[i].SetActive(false);
                        jldpn[i].SetActive(false);
                        jldpn2[i].SetActive(false);
                        jldpn3[i].SetActive(false);}
                     // Clearing every flag here also stops the higher-numbered slots in this same
                     // call, since their checks come later. Lower-numbered slots have already
                     // stepped on this tick.
                     for (int i = 0; i < 12; i++){
                        jldvbool[i]=false;
                        state[i]=-1;}                       
                    }
                    // This slot is reset whether it scored or missed, so a later roll can start it
                    // again from -1.
                    jldvbool[0]=false;state[0]=-1;
                    break;
            }
        }
        // Slot 1 uses jldv2 and, like slot 0, checks radar 0 and starts sosl on a miss.
        if (jldvbool[1])
        {
            state[1]=state[1]+1;
            switch (state[1])
            {
                case 0:for (int i = 0; i < 5; i++){jldv2[i].SetActive(false);}jldv2[0].SetActive(true);break;
                case 1:for (int i = 0; i < 5; i++){jldv2[i].SetActive(false);}jldv2[1].SetActive(true);break;
                case 2:for (int i = 0; i < 5; i++){jldv2[i].SetActive(false);}jldv2[2].SetActive(true);break;
                case 3:for (int i = 0; i < 5; i++){jldv2[i].SetActive(false);}jldv2[3].SetActive(true);break;
                case 4:for (int i = 0; i < 5; i++){jldv2[i].SetActive(false);}jldv2[4].SetActive(true);break;
                case 5:for (int i = 0; i < 5; i++){jldv2[i].SetActive(false);}
                    if (radarbool[0])
                    {if (musicbool){audiobool=false; AudioSource.PlayClipAtPoint(okmuz, transform.position);}
                        score++;
                    }                    
                    else
                    {if(musicbool){audiobool=false;AudioSource.PlayClipAtPoint(rozmuz, transform.position);}
                    // This is the same miss path as slot 0: sosl starts, xint rises by 1 or 2, and
                    // the board clears.
                    sosbool[0]=true;
                    if (alienbool){xint=xint+1;}else{xint=xint+2;}
                    for (int i = 0; i < 5; i++){
                        jldv[i].SetActive(false);
                        jldv2[i].SetActive(false);
                        jldv3[i].SetActive(false);
                        jldn[i].SetActive(false);
                        jldn2[i].SetActive(false);
                        jldn3[i].SetActive(false);
                        jldpv[i].SetActive(false);
                        jldpv2[i].SetActive(false);
                        jldpv3[i].SetActive(false);
                        jldpn[i].SetActive(false);
                        jldpn2[i].SetActive(false);
                        jldpn3[i].SetActive(false);}
                    for (int i = 0; i < 12; i++){
                        jldvbool[i]=false;
                        state[i]=-1;}
                    }
                    jldvbool[1]=false;state[1]=-1;
                    break;
            }
        }
        // Slot 2 uses jldv3 and is the last of the slots tied to radar 0.
        if (jldvbool[2])
        {
            state[2]=state[2]+1;
            switch (state[2])
            {
                case 0:for (int i = 0; i < 5; i++){jldv3[i].SetActive(false);}jldv3[0].SetActive(true);break;
                case 1:for (int i = 0; i < 5; i++){jldv3[i].SetActive(false);}jldv3[1].SetActive(true);break;
                case 2:for (int i = 0; i < 5; i++){jldv3[i].SetActive(false);}jldv3[2].SetActive(true);break;
                case 3:for (int i = 0; i < 5; i++){jldv3[i].SetActive(false);}jldv3[3].SetActive(true);break;
                case 4:for (int i = 0; i < 5; i++){jldv3[i].SetActive(false);}jldv3[4].SetActive(true);break;
                case 5:for (int i = 0; i < 5; i++){jldv3[i].SetActive(false);}
                    if (radarbool[0])
                    {if (musicbool){audiobool=false; AudioSource.PlayClipAtPoint(okmuz, transform.position);}
                        score++;
                    }
                    else
                    {if(musicbool){audiobool=false;AudioSource.PlayClipAtPoint(rozmuz, transform.position);}
                    // A miss here also sets sosbool[0], so ticks stop until sosl has finished.
                    sosbool[0]=true;
                        if (alienbool){xint=xint+1;}else{xint=xint+2;}
                    for (int i = 0; i < 5; i++){
                        jldv[i].SetActive(false);
                        jldv2[i].SetActive(false);
                        jldv3[i].SetActive(false);
                        jldn[i].SetActive(false);
                        jldn2[i].SetActive(false);
                        jldn3[i].SetActive(false);
                        jldpv[i].SetActive(false);
                        jldpv2[i].SetActive(false);
                        jldpv3[i].SetActive(false);
                        jldpn[i].SetActive(false);
                        jldpn2[i].SetActive(false);
                        jldpn3[i].SetActive(false);}
                    for (int i = 0; i < 12; i++){
                        jldvbool[i]=false;
                        state[i]=-1;}
                    }
                    jldvbool[2]=false;state[2]=-1;
                    break;
            }
        }
        // Slots 3 to 5 use the jldn arrays and check radar 1, but a miss still starts sosl.
        if (jldvbool[3])
        {
            state[3]=state[3]+1;
            switch (state[3])
            {
                case 0:for (int i = 0; i < 5; i++){jldn[i].SetActive(false);}jldn[0].SetActive(true);break;
                case 1:for (int i = 0; i < 5; i++){jldn[i].SetActive(false);}jldn[1].SetActive(true);break;
                case 2:for (int i = 0; i < 5; i++){jldn[i].SetActive(false);}jldn[2].SetActive(true);break;
                case 3:for (int i = 0; i < 5; i++){jldn[i].SetActive(false);}jldn[3].SetActive(true);break;
                case 4:for (int i = 0; i < 5; i++){jldn[i].SetActive(false);}jldn[4].SetActive(true);break;
                case 5:for (int i = 0; i < 5; i++){jldn[i].SetActive(false);}
                    // Only radar 1 counts here; radar 0 selected at this moment is a miss.
                    if (radarbool[1])
                    {if (musicbool){audiobool=false; AudioSource.PlayClipAtPoint(okmuz, transform.position);}
                        score++;
                    }
                    else 
                    {if(musicbool){audiobool=false;AudioSource.PlayClipAtPoint(rozmuz, transform.position);}
                    sosbool[0]=true;
                        if (alienbool){xint=xint+1;}else{xint=xint+2;}
                        for (int i = 0; i < 5; i++){
                        jldv[i].SetActive(false);
                        jldv2[i].SetActive(false);
                        jldv3[i].SetActive(false);
                        jldn[i].SetActive(false);
                        jldn2[i].SetActive(false);
                        jldn3[i].SetActive(false);
                        jldpv[i].SetActive(false);
                        jldpv2[i].SetActive(false);
                        jldpv3[i].SetActive(false);
                        jldpn[i].SetActive(false);
                        jldpn2[i].SetActive(false);
                        jldpn3[i].SetActive(false);}
                    for (int i = 0; i < 12; i++){
                        jldvbool[i]=false;
                        state[i]=-1;}
                    }
                    jldvbool[3]=false;state[3]=-1;
                    break;
            }
        }
        // Slot 4 steps jldn2 with the same five frames and resolves against radar 1.
        if (jldvbool[4])
        {
            state[4]=state[4]+1;
            switch (state[4])
            {
                case 0:for (int i = 0; i < 5; i++){jldn2[i].SetActive(false);}jldn2[0].SetActive(true);break;
                case 1:for (int i = 0; i < 5; i++){jldn2[i].SetActive(false);}jldn2[1].SetActive(true);break;
                case 2:for (int i = 0; i < 5; i++){jldn2[i].SetActive(false);}jldn2[2].SetActive(true);break;
                case 3:for (int i = 0; i < 5; i++){jldn2[i].SetActive(false);}jldn2[3].SetActive(true);break;
                case 4:for (int i = 0; i < 5; i++){jldn2[i].SetActive(false);}jldn2[4].SetActive(true);break;
                case 5:for (int i = 0; i < 5; i++){jldn2[i].SetActive(false);}
                    if (radarbool[1])
                    {if (musicbool){audiobool=false; AudioSource.PlayClipAtPoint(okmuz, transform.position);}
                        score++;
                    }  
                    else
                    {if(musicbool){audiobool=false;AudioSource.PlayClipAtPoint(rozmuz, transform.position);}
                    // This miss path is the same as slot 3's, including the full board clear.
                    sosbool[0]=true;
                        if (alienbool){xint=xint+1;}else{xint=xint+2;}
                        for (int i = 0; i < 5; i++){
                        jldv[i].SetActive(false);
                        jldv2[i].SetActive(false);
                        jldv3[i].SetActive(false);
                        jldn[i].SetActive(false);
                        jldn2[i].SetActive(false);
                        jldn3[i].SetActive(false);
                        jldpv[i].SetActive(false);
                        jldpv2[i].SetActive(false);
                        jldpv3[i].SetActive(false);
                        jldpn[i].SetActive(false);
                        jldpn2[i].SetActive(false);
                        jldpn3[i].SetActive(false);}
                    for (int i = 0; i < 12; i++){
                        jldvbool[i]=false;
                        state[i]=-1;}
                    }
                    jldvbool[4]=false;state[4]=-1;
                    break;
            }
        }
        // Slot 5 steps jldn3 and is the last slot that starts sosl on a miss.
        if (jldvbool[5])
        {
            state[5]=state[5]+1;
            switch (state[5])
            {
                case 0:for (int i = 0; i < 5; i++){jldn3[i].SetActive(false);}jldn3[0].SetActive(true);break;
                case 1:for (int i = 0; i < 5; i++){jldn3[i].SetActive(false);}jldn3[1].SetActive(true);break;
                case 2:for (int i = 0; i < 5; i++){jldn3[i].SetActive(false);}jldn3[2].SetActive(true);break;
                case 3:for (int i = 0; i < 5; i++){jldn3[i].SetActive(false);}jldn3[3].SetActive(true);break;
                case 4:for (int i = 0; i < 5; i++){jldn3[i].SetActive(false);}jldn3[4].SetActive(true);break;
                case 5:for (int i = 0; i < 5; i++){jldn3[i].SetActive(false);}
                    if (radarbool[1])
                    {if (musicbool){audiobool=false; AudioSource.PlayClipAtPoint(okmuz, transform.position);}
                        score++;
                    }
                    else
                    {if(musicbool){audiobool=false;AudioSource.PlayClipAtPoint(rozmuz, transform.position);}
                    // After this, slots 6 to 11 are already cleared and skip their blocks this
                    // call.
                    sosbool[0]=true;
                        if (alienbool){xint=xint+1;}else{xint=xint+2;}
                        for (int i = 0; i < 5; i++){
                        jldv[i].SetActive(false);
                        jldv2[i].SetActive(false);
                        jldv3[i].SetActive(false);
                        jldn[i].SetActive(false);
                        jldn2[i].SetActive(false);
                        jldn3[i].SetActive(false);
                        jldpv[i].SetActive(false);
                        jldpv2[i].SetActive(false);
                        jldpv3[i].SetActive(false);
                        jldpn[i].SetActive(false);
                        jldpn2[i].SetActive(false);
                        jldpn3[i].SetActive(false);}
                    for (int i = 0; i < 12; i++){
                        jldvbool[i]=false;
                        state[i]=-1;}
                    }
                    jldvbool[5]=false;state[5]=-1;
                    break;
            }
        }
        // Slots 6 to 8 use the jldpv arrays, check radar 2 and start sosp on a miss.
        if (jldvbool[6])
        {
            state[6]=state[6]+1;
            switch (state[6])
            {
                case 0:for (int i = 0; i < 5; i++){jldpv[i].SetActive(false);}jldpv[0].SetActive(true);break;
                case 1:for (int i = 0; i < 5; i++){jldpv[i].SetActive(false);}jldpv[1].SetActive(true);break;
                case 2:for (int i = 0; i < 5; i++){jldpv[i].SetActive(false);}jldpv[2].SetActive(true);break;
                case 3:for (int i = 0; i < 5; i++){jldpv[i].SetActive(false);}jldpv[3].SetActive(true);break;
                case 4:for (int i = 0; i < 5; i++){jldpv[i].SetActive(false);}jldpv[4].SetActive(true);break;
                case 5:for (int i = 0; i < 5; i++){jldpv[i].SetActive(false);}
                    if (radarbool[2])
                    {if (musicbool){audiobool=false; AudioSource.PlayClipAtPoint(okmuz, transform.position);}
                        score++;
                    }
                    else
                    {if(musicbool){audiobool=false;AudioSource.PlayClipAtPoint(rozmuz, transform.position);}
                    // sosbool[1] selects the sosp animation in Sos and blocks ticks in Update just
                    // as sosbool[0] does.
                    sosbool[1]=true;
                        if (alienbool){xint=xint+1;}else{xint=xint+2;}
                        for (int i = 0; i < 5; i++){
                        jldv[i].SetActive(false);
                        jldv2[i].SetActive(false);
                        jldv3[i].SetActive(false);
                        jldn[i].SetActive(false);
                        jldn2[i].SetActive(false);
                        jldn3[i].SetActive(false);
                        jldpv[i].SetActive(false);
                        jldpv2[i].SetActive(false);
                        jldpv3[i].SetActive(false);
                        jldpn[i].SetActive(false);
                        jldpn2[i].SetActive(false);
                        jldpn3[i].SetActive(false);}
                    for (int i = 0; i < 12; i++){
                        jldvbool[i]=false;
                        state[i]=-1;}
                    }
                    jldvbool[6]=false;state[6]=-1;
                 break;
            }
        }
        // Slot 7 steps jldpv2 and resolves against radar 2.
        if (jldvbool[7])
        {
            state[7]=state[7]+1;
            switch (state[7])
            {
                case 0:for (int i = 0; i < 5; i++){jldpv2[i].SetActive(false);}jldpv2[0].SetActive(true);break;
                case 1:for (int i = 0; i < 5; i++){jldpv2[i].SetActive(false);}jldpv2[1].SetActive(true);break;
                case 2:for (int i = 0; i < 5; i++){jldpv2[i].SetActive(false);}jldpv2[2].SetActive(true);break;
                case 3:for (int i = 0; i < 5; i++){jldpv2[i].SetActive(false);}jldpv2[3].SetActive(true);break;
                case 4:for (int i = 0; i < 5; i++){jldpv2[i].SetActive(false);}jldpv2[4].SetActive(true);break;
                case 5:for (int i = 0; i < 5; i++){jldpv2[i].SetActive(false);}
                    if (radarbool[2])
                    {if (musicbool){audiobool=false; AudioSource.PlayClipAtPoint(okmuz, transform.position);}
                        score++;
                    }
                    else
                    {if(musicbool){audiobool=false;AudioSource.PlayClipAtPoint(rozmuz, transform.position);}
                    // This miss path matches slot 6's: sosp starts, xint rises and all slots
                    // reset.
                    sosbool[1]=true;
                        if (alienbool){xint=xint+1;}else{xint=xint+2;}
                        for (int i = 0; i < 5; i++){
                        jldv[i].SetActive(false);
                        jldv2[i].SetActive(false);
                        jldv3[i].SetActive(false);
                        jldn[i].SetActive(false);
                        jldn2[i].SetActive(false);
                        jldn3[i].SetActive(false);
                        jldpv[i].SetActive(false);
                        jldpv2[i].SetActive(false);
                        jldpv3[i].SetActive(false);
                        jldpn[i].SetActive(false);
                        jldpn2[i].SetActive(false);
                        jldpn3[i].SetActive(false);}
                    for (int i = 0; i < 12; i++){
                        jldvbool[i]=false;
                        state[i]=-1;}
                    }
                    jldvbool[7]=false;state[7]=-1;
                    break;
            }
        }
        // Slot 8 steps jldpv3 and is the last slot tied to radar 2.
        if (jldvbool[8])
        {
            state[8]=state[8]+1;
            switch (state[8])
            {
                case 0:for (int i = 0; i < 5; i++){jldpv3[i].SetActive(false);}jldpv3[0].SetActive(true);break;
                case 1:for (int i = 0; i < 5; i++){jldpv3[i].SetActive(false);}jldpv3[1].SetActive(true);break;
                case 2:for (int i = 0; i < 5; i++){jldpv3[i].SetActive(false);}jldpv3[2].SetActive(true);break;
                case 3:for (int i = 0; i < 5; i++){jldpv3[i].SetActive(false);}jldpv3[3].SetActive(true);break;
                case 4:for (int i = 0; i < 5; i++){jldpv3[i].SetActive(false);}jldpv3[4].SetActive(true);break;
                case 5:for (int i = 0; i < 5; i++){jldpv3[i].SetActive(false);}
                    if (radarbool[2])
                    {if (musicbool){audiobool=false; AudioSource.PlayClipAtPoint(okmuz, transform.position);}
                        score++;
                    }
                    else
                    {if(musicbool){audiobool=false;AudioSource.PlayClipAtPoint(rozmuz, transform.position);}
                    sosbool[1]=true;
                        if (alienbool){xint=xint+1;}else{xint=xint+2;}
                        for (int i = 0; i < 5; i++){
                        jldv[i].SetActive(false);
                        jldv2[i].SetActive(false);
                        jldv3[i].SetActive(false);
                        jldn[i].SetActive(false);
                        jldn2[i].SetActive(false);
                        jldn3[i].SetActive(false);
                        jldpv[i].SetActive(false);
                        jldpv2[i].SetActive(false);
                        jldpv3[i].SetActive(false);
                        jldpn[i].SetActive(false);
                        jldpn2[i].SetActive(false);
                        jldpn3[i].SetActive(false);}
                    for (int i = 0; i < 12; i++){
                        jldvbool[i]=false;
                        state[i]=-1;}
                    }
                    jldvbool[8]=false;state[8]=-1;
                    break;
            }
        }
        // Slots 9 to 11 use the jldpn arrays, check radar 3 and start sosp on a miss.
        if (jldvbool[9])
        {
            state[9]=state[9]+1;
            switch (state[9])
            {
                case 0:for (int i = 0; i < 5; i++){jldpn[i].SetActive(false);}jldpn[0].SetActive(true);break;
                case 1:for (int i = 0; i < 5; i++){jldpn[i].SetActive(false);}jldpn[1].SetActive(true);break;
                case 2:for (int i = 0; i < 5; i++){jldpn[i].SetActive(false);}jldpn[2].SetActive(true);break;
                case 3:for (int i = 0; i < 5; i++){jldpn[i].SetActive(false);}jldpn[3].SetActive(true);break;
                case 4:for (int i = 0; i < 5; i++){jldpn[i].SetActive(false);}jldpn[4].SetActive(true);break;
                case 5:for (int i = 0; i < 5; i++){jldpn[i].SetActive(false);}
                    // Only radar 3 scores for this slot; any other selected radar counts as a
                    // miss.
                    if (radarbool[3])
                    {if (musicbool){audiobool=false; AudioSource.PlayClipAtPoint(okmuz, transform.position);}
                        score++;
                    }
                    else 
                    {if(musicbool){audiobool=false;AudioSource.PlayClipAtPoint(rozmuz, transform.position);}
                    sosbool[1]=true;
                        if (alienbool){xint=xint+1;}else{xint=xint+2;}
                        for (int i = 0; i < 5; i++){
                        jldv[i].SetActive(false);
                        jldv2[i].SetActive(false);
                        jldv3[i].SetActive(false);
                        jldn[i].SetActive(false);
                        jldn2[i].SetActive(false);
                        jldn3[i].SetActive(false);
                        jldpv[i].SetActive(false);
                        jldpv2[i].SetActive(false);
                        jldpv3[i].SetActive(false);
                        jldpn[i].SetActive(false);
                        jldpn2[i].SetActive(false);
                        jldpn3[i].SetActive(false);}
                    for (int i = 0; i < 12; i++){
                        jldvbool[i]=false;
                        state[i]=-1;}
                    }
                    jldvbool[9]=false;state[9]=-1;
                    break;
            }
        }
        // Slot 10 steps jldpn2 and resolves against radar 3.
        if (jldvbool[10])
        {
            state[10]=state[10]+1;
            switch (state[10])
            {
                case 0:for (int i = 0; i < 5; i++){jldpn2[i].SetActive(false);}jldpn2[0].SetActive(true);break;
                case 1:for (int i = 0; i < 5; i++){jldpn2[i].SetActive(false);}jldpn2[1].SetActive(true);break;
                case 2:for (int i = 0; i < 5; i++){jldpn2[i].SetActive(false);}jldpn2[2].SetActive(true);break;
                case 3:for (int i = 0; i < 5; i++){jldpn2[i].SetActive(false);}jldpn2[3].SetActive(true);break;
                case 4:for (int i = 0; i < 5; i++){jldpn2[i].SetActive(false);}jldpn2[4].SetActive(true);break;
                case 5:for (int i = 0; i < 5; i++){jldpn2[i].SetActive(false);}
                    if (radarbool[3])
                    {if (musicbool){audiobool=false; AudioSource.PlayClipAtPoint(okmuz, transform.position);}
                        score++;
                    }
                    else
                    {if(musicbool){audiobool=false;AudioSource.PlayClipAtPoint(rozmuz, transform.position);}
                    sosbool[1]=true;
                        if (alienbool){xint=xint+1;}else{xint=xint+2;}
                        for (int i = 0; i < 5; i++){
                        jldv[i].SetActive(false);
                        jldv2[i].SetActive(false);
                        jldv3[i].SetActive(false);
                        jldn[i].SetActive(false);
                        jldn2[i].SetActive(false);
                        jldn3[i].SetActive(false);
                        jldpv[i].SetActive(false);
                        jldpv2[i].SetActive(false);
                        jldpv3[i].SetActive(false);
                        jldpn[i].SetActive(false);
                        jldpn2[i].SetActive(false);
                        jldpn3[i].SetActive(false);}
                    for (int i = 0; i < 12; i++){
                        jldvbool[i]=false;
                        state[i]=-1;}
                    }
                    jldvbool[10]=false;state[10]=-1;
                    break;
            }
        }
        // Slot 11 is checked last, so a miss in any earlier block during this call has already
        // cleared its flag and it skips this tick.
        if (jldvbool[11])
        {
            state[11]=state[11]+1;
            switch (state[11])
            {
                case 0:for (int i = 0; i < 5; i++){jldpn3[i].SetActive(false);}jldpn3[0].SetActive(true);break;
                case 1:for (int i = 0; i < 5; i++){jldpn3[i].SetActive(false);}jldpn3[1].SetActive(true);break;
                case 2:for (int i = 0; i < 5; i++){jldpn3[i].SetActive(false);}jldpn3[2].SetActive(true);break;
                case 3:for (int i = 0; i < 5; i++){jldpn3[i].SetActive(false);}jldpn3[3].SetActive(true);break;
                case 4:for (int i = 0; i < 5; i++){jldpn3[i].SetActive(false);}jldpn3[4].SetActive(true);break;
                case 5:for (int i = 0; i < 5; i++){jldpn3[i].SetActive(false);}
                    if (radarbool[3])
                    {if (musicbool){audiobool=false; AudioSource.PlayClipAtPoint(okmuz, transform.position);}
                        score++;
                    }
                    else
                    {if(musicbool){audiobool=false;AudioSource.PlayClipAtPoint(rozmuz, transform.position);}
                    // A miss in the last slot clears only what later blocks would have used, since
                    // no block follows in this call.
                    sosbool[1]=true;
                        if (alienbool){xint=xint+1;}else{xint=xint+2;}
                        for (int i = 0; i < 5; i++){
                        jldv[i].SetActive(false);
                        jldv2[i].SetActive(false);
                        jldv3[i].SetActive(false);
                        jldn[i].SetActive(false);
                        jldn2[i].SetActive(false);
                        jldn3[i].SetActive(false);
                        jldpv[i].SetActive(false);
                        jldpv2[i].SetActive(false);
                        jldpv3[i].SetActive(false);
                        jldpn[i].SetActive(false);
                        jldpn2[i].SetActive(false);
                        jldpn3[i].SetActive(false);}
                    for (int i = 0; i < 12; i++){
                        jldvbool[i]=false;
                        state[i]=-1;}
                    }
                    jldvbool[11]=false;state[11]=-1;
                    break;
            }
        }
    }

}
