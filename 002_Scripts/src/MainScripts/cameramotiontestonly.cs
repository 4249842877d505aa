/*
 * Runs a kicking game scene from the camera object. It spawns a ball and its stand, moves the
 * camera and ball to one of six random kick spots for each new attempt, and draws the whole
 * immediate-mode HUD. Update reads static state from shooter_script, scoreScript, collider_ground,
 * arcade and TimerScript to respawn or destroy the ball and to fill the arcade kick indicators.
 * OnGUI draws wind, distance and score, then the section for the mode named by the static gameMode
 * string: beatTheClock, ballAndAll or arcade. Its pause and game-over buttons write reset values
 * back into those statics before loading the menu or game scene, and flags keep AdsManager ads
 * from repeating on every GUI pass.
 */
using UnityEngine;

/// <summary>
/// Camera behaviour: its LookAt and position changes act on this object, and the audio property
/// plays the game-over clip from this object's AudioSource.
/// </summary>
public class cameramotiontestonly : MonoBehaviour
{
    /// <summary>
    /// Design resolution for every GUI rectangle in OnGUI, which scales by screen size over these
    /// values.
    /// </summary>
    public const float ScreenWidth = 800f;
    public const float ScreenHeight = 1280f;
    // Declaration for Camera
    public float minimum;
    public float maximum;
    /// <summary>
    /// Arcade result codes, one field per kick slot: 0 draws a success ball, 1 draws a missed ball,
    /// and the starting 3 draws neither, so the empty ball stays visible.
    /// </summary>
    public int statusVariable = 3;
	public int statusVariable1 = 3;
	public int statusVariable2 = 3;
	public int statusVariable3 = 3;
	public int statusVariable4 = 3;
    public Vector3 count;
    public Vector3 yCount;
    public float z;
    public float x;
    public float y;
    //Instantiate the Ball
    public GameObject ballObj;
    /// <summary>
    /// Spawn point for the ball. GamePosition rewrites it, so each respawn uses the newly chosen
    /// spot.
    /// </summary>
    private Vector3 ball_obj;
    public GameObject tempBall;
    /// <summary>
    /// distance holds the raw and then the halved range to the fixed point (0, 1, 53.54); dist is
    /// its rounded value, shown in metres on the HUD.
    /// </summary>
    private float distance;
    private float dist;

    //Declaration for camera vertical movement
    public float verticalMaximum;
    public float verticalMinimum;

    //Declaration for camera horizontal movement
    public float horizontalMaximum;
    public float horizontalMinimum;

    public bool cameraUp;
    /// <summary>
    /// Spot chosen by the last GamePosition call, 1 to 6, or 0 before any respawn; static, so it
    /// can be read without this instance.
    /// </summary>
    public static int location;

    //Instantiate The ball stand
    public GameObject ballStand;
    public GameObject tempStand;
    public Vector3 ballStandPosition;

    //Camera position declaration
    public Vector3 camPosition;

    /// <summary>
    /// Once newFun sets this, Update stops turning the camera toward the ball; only Awake clears it
    /// again.
    /// </summary>
    private bool value = false;

    /// <summary>
    /// Wind text rebuilt in OnGUI from the rounded wind strength.
    /// </summary>
    public string dir;
    public float valueRounded;

    /// <summary>
    /// Selects which HUD section and game-over rule OnGUI applies: "beatTheClock", "ballAndAll" or
    /// "arcade". This class only reads it.
    /// </summary>
    public static string gameMode; //for denoting type of game and for getting level of game

    //declaration for bonus board
    public GameObject bonusboard;//for displaying bonus board

    /// <summary>
    /// Per-spot value: Awake sets 3 and GamePosition sets 0 to 5, depending on the spot it picks.
    /// </summary>
    public static int balancingForce;

    //sky texture
    public Skybox gameSky;

    public Texture windLeft;
    public Texture windRight;
    public Texture ballDistance;

    public Texture board;
    public Texture board2;
    public Texture scoretext;
    public Texture gameOverTexture;
    public Texture gameOverTexture2D;
    /// <summary>
    /// True while the arcade level-cleared banner shows; it also stops the win check from
    /// scheduling arcadeGui a second time.
    /// </summary>
    public bool winnerCheck;
    /// <summary>
    /// Arcade loss flag, raised by arcadeGuiGameOver and cleared by every reset path.
    /// </summary>
    public static bool gamelose;
    public Font robotoBoldCondeced;
    public Font robotoCondenced;
    public Texture gamePause;
    public GUISkin myskinn;
    public bool mainMenu;
    public bool restart;
    public bool pause;
    public int highScore;
    public Texture mainMenuTexture;
    public Texture resumeTexture;
    public Texture restartTexture;
    public Texture GamePaused;
    public Texture GamePausedBG;

    public GUIStyle mainMenuTexture1;
    public GUIStyle resumeTexture1;
    public GUIStyle restartTexture1;

    /// <summary>
    /// Set while the pause panel is drawn; each game-over panel tests it, so the two panels never
    /// draw together.
    /// </summary>
    public static bool gamepausedButton;

    /// <summary>
    /// Zero prefixes placed in front of the best and current scores. Update picks them from the
    /// size of the scores.
    /// </summary>
    public string numberOfZerosBest;
    public string numberOfZerosGame;

    public Texture emptyBall;
    public Texture missedball;
    public Texture succesHitBall;
    public static bool ballShouldEmpty;

    public Texture blackBackground;
    public Texture background;

    /// <summary>
    /// Set while any game-over panel shows; the pause button ignores presses during that time.
    /// </summary>
    public bool gameOVerMenuPauseClose;
    /// <summary>
    /// Keeps the game-over interstitial and music from starting again on later GUI passes.
    /// </summary>
    public bool afterGameOverAdds;

    /// <summary>
    /// Slot-reached flags for the five arcade kicks. Update sets them as totalArcadeHits counts
    /// down from 4 to 0.
    /// </summary>
    public bool hitBallMissBall1;
    public bool hitBallMissBall2;
    public bool hitBallMissBall3;
    public bool hitBallMissBall4;
    public bool hitBallMissBall5;
    /// <summary>
    /// Last seen success and miss counters. A rise in either one marks the current slot as hit or
    /// missed.
    /// </summary>
    public int recentArcadeSuccessHits;
    public int recentArcadeFailureHits;

    public AudioClip gameoverSonud1;


    public Texture2D LevelPaseedTexture;

    /// <summary>
    /// Set on an arcade win so the arcade loss panel stays hidden. Update clears it when the fifth
    /// slot records a new result.
    /// </summary>
    public static bool checkArcadeWinLose;

    /// <summary>
    /// Only Start sets levelClearAds back to true, so at most one Unity ad is shown for level
    /// clears per scene load. pauseAds limits the pause ad to one per pause.
    /// </summary>
    public bool levelClearAds;
    public bool pauseAds;

    /// <summary>
    /// Android API level, read once in Start. Above 19, pausing stores a PlayerPrefs flag instead
    /// of showing an interstitial.
    /// </summary>
    public int sdkLevel;
    public float timeArcade = 6f;
    // Use this for initialization
    void Start()
    {
        AdsManager.ShowBanner();
        // Read once here because OnGUI consults it every time the game is paused.
        sdkLevel = GetSDKLevel();
        levelClearAds = true;
        afterGameOverAdds = false;
        pauseAds = false;
    }
    private void Awake()
    {
        //Camera Position and rotation declaration
        minimum = -150f;
        maximum = -200f;

        verticalMaximum = 18.5f;
        verticalMinimum = 15f;

        horizontalMaximum = 0;
        horizontalMinimum = 0;

        // x and y start at the horizontal and vertical values, 0 and 15.
        x = horizontalMaximum;
        y = verticalMinimum;

        //assign ball and ball stand prefabs
        ball_obj = new Vector3(-0.5f, 8.3f, -170f);
        ballStandPosition = new Vector3(-0.5f, 4.4f, -170f);

        // Instantiate returns Object, so the result is cast. tempBall and tempStand are kept so
        // that DestroyBall can remove them.
        tempBall = Instantiate(ballObj, ball_obj, ballObj.transform.rotation) as GameObject;
        // The stand prefab's rotation is set before cloning, so the copy is created at Euler (270,
        // 0, 0).
        ballStand.transform.rotation = Quaternion.Euler(new Vector3(270.0f, 0.0f, 0.0f));
        tempStand = Instantiate(ballStand, ballStandPosition, ballStand.transform.rotation) as GameObject;

        // For this spot the offset is (-0.5, 7.3, -223.54), with a length of about 223.66. (223.66
        // - 149) / 2 rounds to 37, so the HUD shows 37m.
        distance = (tempBall.transform.position - new Vector3(0f, 1, 53.54f)).magnitude;
        distance = (distance - 149) / 2;
        dist = Mathf.Round(distance);

        location = 0; // For Camera And Ball Position

        value = false;

        balancingForce = 3;

        // Only ballAndAll shows the bonus board from the start; beatTheClock toggles it on each
        // respawn instead.
        if (gameMode == "ballAndAll")
        {
            bonusboard.SetActive(true);
        }
    }

    /// <summary>
    /// Invoked 5 seconds after an arcade win. It restores the five-kick budget and the success
    /// count. Below level 6 it also advances the level and clears all five slot indicators and
    /// counters; at level 6 only the budget and count reset. Clearing winnerCheck hides the banner
    /// and arms the win check again.
    /// </summary>
    private void arcadeGui()
    {
        arcade.totalArcadeHits = 5;
        scoreScript.ArcadeSucessHits = 0;
        if (arcade.ArcadeLevelNo < 6)
        {
            arcade.ArcadeLevelNo = arcade.ArcadeLevelNo + 1;

            hitBallMissBall1 = false;
            hitBallMissBall2 = false;
            hitBallMissBall3 = false;
            hitBallMissBall4 = false;
            hitBallMissBall5 = false;
            recentArcadeSuccessHits = 0;
            recentArcadeFailureHits = 0;
            statusVariable = 3;
			statusVariable1 = 3;
			statusVariable2 = 3;
			statusVariable3 = 3;
			statusVariable4 = 3;
        }
        winnerCheck = false;
    }

    /// <summary>
    /// Invoked 4 seconds after an arcade loss is detected. Raising gamelose makes OnGUI draw the
    /// arcade game-over panel.
    /// </summary>
    private void arcadeGuiGameOver()
    {
        gamelose = true;
    }

    /// <summary>
    /// Unity can call this several times per frame for layout and input events, so every draw is
    /// repeated and every state check below can fire on more than one pass.
    /// </summary>
    void OnGUI()
    {
        // Maps the 800x1280 design space onto the real screen. On a 1080x1920 display, x scales by
        // 1.35 and y by 1.5.
        Vector3 scale = new Vector3((Screen.width / ScreenWidth), (Screen.height / ScreenHeight), 1.0f);
        GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);

        // Styles are copied fresh from the label skin on each pass: myStyle is small text,
        // myStyle1 cyan headings, myStyle2 large score digits, myStyle3 the panel title, myStyle4
        // panel values and myStyle5 yellow panel captions.
        GUIStyle myStyle = new GUIStyle(GUI.skin.label);
        GUIStyle myStyle1 = new GUIStyle(GUI.skin.label);
        GUIStyle myStyle2 = new GUIStyle(GUI.skin.label);
        GUIStyle myStyle3 = new GUIStyle(GUI.skin.label);
        GUIStyle myStyle4 = new GUIStyle(GUI.skin.label);
        GUIStyle myStyle5 = new GUIStyle(GUI.skin.label);
        myStyle1.normal.textColor = Color.cyan;
        myStyle2.normal.textColor = Color.white;
        myStyle.normal.textColor = Color.white;
        myStyle3.normal.textColor = Color.white;
        myStyle4.normal.textColor = Color.white;
        myStyle5.normal.textColor = Color.yellow;

        myStyle.fontSize = 35;
        myStyle1.fontSize = 55;
        myStyle2.fontSize = 70;
        myStyle3.fontSize = 60;
        myStyle4.fontSize = 50;
        myStyle5.fontSize = 50;

        myStyle1.font = robotoBoldCondeced;
        myStyle2.font = robotoCondenced;
        myStyle.font = robotoBoldCondeced;
        myStyle3.font = robotoBoldCondeced;
        myStyle4.font = robotoBoldCondeced;
        myStyle5.font = robotoBoldCondeced;

        // Wind strength is halved and rounded, and its sign picks the arrow. For windDirection -6
        // the value is -3, so the left arrow shows " 3 Km".
        valueRounded = Mathf.Round(shooter_script.windDirection / 2);

       // Zero and positive wind both use the right-facing texture.
       if (valueRounded >= 0)
        {
            
            dir = " " + valueRounded;
            GUI.DrawTexture(new Rect(610.0f, 550.0f, 157.0f, 131.0f), windRight);
			GUI.Label(new Rect(630, 600, 250, 80), dir + " Km", myStyle);
        }
        else
        { 
			valueRounded = Mathf.Abs(valueRounded);
			dir = " " + valueRounded;
			GUI.DrawTexture(new Rect(590.0f, 550.0f, 157.0f, 131.0f), windLeft);
			GUI.Label(new Rect(640, 600, 250, 80), dir + " Km", myStyle);
		}
        // Shared HUD for every mode: the score and best boards, the distance badge and the pause
        // button.
        GUI.DrawTexture(new Rect(0.0f, 150.0f, 300.0f, 82.0f), board);
        GUI.DrawTexture(new Rect(12.0f, 550.0f, 128.0f, 128.0f), ballDistance);
        GUI.DrawTexture(new Rect(0.0f, 315.0f, 300.0f, 82.0f), board);
        // The pause texture and the invisible button share one rectangle, so the picture works as
        // the button.
        GUI.DrawTexture(new Rect(ScreenWidth - 110, 1150, 96.0f, 85.0f), gamePause);

        // Pausing is refused while a game-over panel is up. Otherwise it sets pause, which is
        // drawn further down in this method, and tells shooter_script to hold the kick.
        if (GUI.Button(new Rect(ScreenWidth - 110, 1150, 96.0f, 85.0f), string.Empty, myskinn.customStyles[8]))
        {
            if (!gameOVerMenuPauseClose)
            {
                pause = true;
                shooter_script.kickShouldPause = true;
            }
        }

        GUI.Label(new Rect(20, 90, 250, 80), "SCORE", myStyle1);
        // Prefix plus score: prefix "000000" with score 5 gives 0000005.
        GUI.Label(new Rect(15, 142, 280, 80), numberOfZerosGame + scoreScript.addScore + "", myStyle2);
        GUI.Label(new Rect(15, 255, 400, 80), "BEST SCORE", myStyle1);
        GUI.Label(new Rect(15, 300, 280, 80), numberOfZerosBest + highScore, myStyle2);
        // Within this class, dist changes only in Awake and ReInstantiateBall, so the label
        // changes per ball, not per frame.
        GUI.Label(new Rect(40, 597, 250, 80), dist + "m", myStyle);

        // beatTheClock: shows the timer board and the stored best score, and ends the game once
        // the displayed seconds go negative.
        if (gameMode == "beatTheClock")
        {
            GUI.DrawTexture(new Rect(630.0f, 150.0f, 300.0f, 70.0f), board2);
            GUI.Label(new Rect(675, 90, 190, 75), "TIME", myStyle1);
            GUI.Label(new Rect(645, 140, 190, 75), " " + TimerScript.timetext, myStyle2);
            // Read before the save further down, so the panel's best score is the stored value
            // from before this pass.
            highScore = PlayerPrefs.GetInt("beatTheClock_score_history_new");

            // The panel stays hidden while the pause panel is up.
            if (TimerScript.displaySeconds < 0 && !gamepausedButton)
            {
                GUI.DrawTexture(new Rect(0.0f, 0.0f, ScreenWidth, ScreenHeight), background);
                GUI.DrawTexture(new Rect(33, 240, 734, 700), gameOverTexture2D);
                GUI.Label(new Rect(150, 375, 500, 140), "MATCH HIGHLIGHTS", myStyle3);
                GUI.Label(new Rect(450, 460, 786, 140), scoreScript.numberOfGoals + "  goals", myStyle4);
                GUI.Label(new Rect(450, 520, 786, 140), scoreScript.numberOfMissed + " Misses", myStyle4);
                GUI.Label(new Rect(450, 580, 786, 140), scoreScript.addScore + " pts", myStyle4);
                GUI.Label(new Rect(450, 640, 786, 140), highScore + " pts", myStyle4);

                GUI.Label(new Rect(116, 460, 786, 140), "TOTAL GOALS :", myStyle5);
                GUI.Label(new Rect(155, 520, 786, 140), "TOTAL MISS :", myStyle5);
                GUI.Label(new Rect(120, 580, 786, 140), "TOTAL SCORE :", myStyle5);
                GUI.Label(new Rect(150, 640, 786, 140), "BEST SCORE :", myStyle5);

                // Blocks the pause button while the result panel is visible.
                gameOVerMenuPauseClose = true;

                // One-time game-over effects: the interstitial and, when the stored sound value is
                // 0, the looping game-over clip.
                if (!afterGameOverAdds)
                {
                    Debug.Log("GAME OVER BTC");
                    print("heyzap ads");
                    AdsManager.ShowAdmobInterstitial();
                    afterGameOverAdds = true;

                    if (PlayerPrefs.GetInt("sound") == 0)
                    {
                        audio.loop = true;
                        audio.clip = gameoverSonud1;
                        audio.Play();
                    }
                }

                // Main menu button. The enclosing block already requires beatTheClock, so of the
                // three reset blocks, that is the one that matches. It refills the timer to 60
                // seconds and clears the pause, loss and ad flags, then loads the menu scene.
                if (GUI.Button(new Rect(120, 715, 272, 103.0f), string.Empty, mainMenuTexture1))
                {
                    if (gameMode == "arcade")
                    {
                        arcade.ArcadeLevelNo = 1;
                        arcade.totalArcadeHits = 5;
                        collider_ground.restartGame = true;
                        collider_ground.GameOverDestroyBall = false;
                        gamelose = false;
                        shooter_script.kickShouldPause = false;
                    }

                    if (gameMode == "beatTheClock")
                    {
                        pause = false;
                        gamepausedButton = false;
                        TimerScript.CountDownSeconds = 60.0f;
                        TimerScript.startTime = Time.deltaTime;
                        collider_ground.restartGame = true;
                        collider_ground.GameOverDestroyBall = false;
                        gamelose = false;
                        shooter_script.kickShouldPause = false;
                        gameOVerMenuPauseClose = false;
                        afterGameOverAdds = false;
                    }
                    if (gameMode == "ballAndAll")
                    {
                        bonusScript.earnLife = 0;
                        collider_ground.restartGame = true;
                        collider_ground.GameOverDestroyBall = false;
                        gamelose = false;
                        shooter_script.kickShouldPause = false;
                    }
                    Application.LoadLevel("menu");
                }

                // Restart applies the same resets but reloads the game scene Rugby_cydavo instead
                // of the menu.
                if (GUI.Button(new Rect(408, 715, 272, 103.0f), string.Empty, restartTexture1))
                {
                    if (gameMode == "arcade")
                    {
                        arcade.ArcadeLevelNo = 1;
                        arcade.totalArcadeHits = 5;
                        collider_ground.restartGame = true;
                        collider_ground.GameOverDestroyBall = false;
                        gamelose = false;
                        shooter_script.kickShouldPause = false;
                    }

                    if (gameMode == "beatTheClock")
                    {
                        pause = false;
                        gamepausedButton = false;
                        TimerScript.CountDownSeconds = 60.0f;
                        TimerScript.startTime = Time.deltaTime;
                        collider_ground.restartGame = true;
                        collider_ground.GameOverDestroyBall = false;
                        gamelose = false;
                        shooter_script.kickShouldPause = false;
                        gameOVerMenuPauseClose = false;
                        afterGameOverAdds = false;
                    }
                    if (gameMode == "ballAndAll")
                    {
                        bonusScript.earnLife = 0;
                        collider_ground.restartGame = true;
                        collider_ground.GameOverDestroyBall = false;
                        gamelose = false;
                        shooter_script.kickShouldPause = false;
                    }

                    Application.LoadLevel("Rugby_cydavo");
                }
            }

            // The best score is saved as soon as the running score passes it, on any pass, not
            // only at game over.
            if (scoreScript.addScore > PlayerPrefs.GetInt("beatTheClock_score_history_new"))
            {
                PlayerPrefs.SetInt("beatTheClock_score_history_new", scoreScript.addScore);
            }
        }

        // ballAndAll: three life slots are filled from bonusScript.earnLife. The game is over once
        // there is at least one miss and earnLife has dropped below 0.
        if (gameMode == "ballAndAll")
        {
            GUI.Label(new Rect(630, 90, 300, 75), "LIVES ", myStyle1);
            // Empty balls are drawn first and filled ones are painted over them, so earnLife 2
            // shows two filled slots and one empty slot.
            GUI.DrawTexture(new Rect(590, 150, 60.0f, 45.0f), emptyBall);
            GUI.DrawTexture(new Rect(660, 150, 60.0f, 45.0f), emptyBall);
            GUI.DrawTexture(new Rect(730, 150, 60.0f, 45.0f), emptyBall);

            highScore = PlayerPrefs.GetInt("ballAndAll_score_history_again");
            if (scoreScript.addScore > PlayerPrefs.GetInt("ballAndAll_score_history_again"))
            {
                PlayerPrefs.SetInt("ballAndAll_score_history_again", scoreScript.addScore);
            }

            // Values outside 0 to 3 fill nothing, so a negative earnLife leaves all three slots
            // empty.
            switch (bonusScript.earnLife)
            {
                case 0: break;
                case 1: GUI.DrawTexture(new Rect(590, 150, 60.0f, 45.0f), succesHitBall); break;
                case 2:
                    GUI.DrawTexture(new Rect(590, 150, 60.0f, 45.0f), succesHitBall);
                    GUI.DrawTexture(new Rect(660, 150, 60.0f, 45.0f), succesHitBall);
                    break;
                case 3:
                    GUI.DrawTexture(new Rect(590, 150, 60.0f, 45.0f), succesHitBall);
                    GUI.DrawTexture(new Rect(660, 150, 60.0f, 45.0f), succesHitBall);
                    GUI.DrawTexture(new Rect(730, 150, 60.0f, 45.0f), succesHitBall);
                    break;
            }


            if (scoreScript.numberOfMissed > 0 && bonusScript.earnLife < 0 && !gamepausedButton)
            {
                GUI.DrawTexture(new Rect(0.0f, 0.0f, ScreenWidth, ScreenHeight), background);
                GUI.DrawTexture(new Rect(33, 240, 734, 700), gameOverTexture2D);
                GUI.Label(new Rect(150, 375, 500, 140), "MATCH HIGHLIGHTS", myStyle3);
                GUI.Label(new Rect(450, 460, 786, 140), scoreScript.numberOfGoals + "  goals", myStyle4);
                GUI.Label(new Rect(450, 520, 786, 140), scoreScript.numberOfMissed + " Misses", myStyle4);
                GUI.Label(new Rect(450, 580, 786, 140), scoreScript.addScore + " pts", myStyle4);
                GUI.Label(new Rect(450, 640, 786, 140), highScore + " pts", myStyle4);

                GUI.Label(new Rect(116, 460, 786, 140), "TOTAL GOALS :", myStyle5);
                GUI.Label(new Rect(155, 520, 786, 140), "TOTAL MISS :", myStyle5);
                GUI.Label(new Rect(120, 580, 786, 140), "TOTAL SCORE :", myStyle5);
                GUI.Label(new Rect(150, 640, 786, 140), "BEST SCORE :", myStyle5);

                gameOVerMenuPauseClose = true;
                missWallsFinder.missedpopUpShowOrNot = false;
                // In this mode the clip starts before the interstitial, the reverse of the
                // beatTheClock order.
                if (!afterGameOverAdds)
                {
                    Debug.Log("GAME OVER BAA");
                    if (PlayerPrefs.GetInt("sound") == 0)
                    {
                        audio.loop = true;
                        audio.clip = gameoverSonud1;
                        audio.Play();
                    }
                    print("heyzap ads");
                    AdsManager.ShowAdmobInterstitial();
                    afterGameOverAdds = true;
                }

                // The matching ballAndAll reset sets afterGameOverAdds to true, whereas the
                // beatTheClock panel clears it.
                if (GUI.Button(new Rect(120, 715, 272, 103.0f), string.Empty, mainMenuTexture1))
                {
                    if (gameMode == "arcade")
                    {
                        arcade.ArcadeLevelNo = 1;
                        arcade.totalArcadeHits = 5;
                        collider_ground.restartGame = true;
                        collider_ground.GameOverDestroyBall = false;
                        gamelose = false;
                        shooter_script.kickShouldPause = false;
                    }

                    if (gameMode == "beatTheClock")
                    {
                        pause = false;
                        gamepausedButton = false;
                        TimerScript.CountDownSeconds = 60.0f;
                        TimerScript.startTime = Time.deltaTime;
                        collider_ground.restartGame = true;
                        collider_ground.GameOverDestroyBall = false;
                        gamelose = false;
                        shooter_script.kickShouldPause = false;
                    }
                    if (gameMode == "ballAndAll")
                    {
                        bonusScript.earnLife = 0;
                        collider_ground.restartGame = true;
                        collider_ground.GameOverDestroyBall = false;
                        gamelose = false;
                        shooter_script.kickShouldPause = false;
                        gameOVerMenuPauseClose = false;
                        afterGameOverAdds = true;
                    }
                    Application.LoadLevel("menu");
                }

                // Restart runs the same per-mode resets as the menu button, then reloads the game
                // scene.
                if (GUI.Button(new Rect(408, 715, 272, 103.0f), string.Empty, restartTexture1))
                {
                    if (gameMode == "arcade")
                    {
                        arcade.ArcadeLevelNo = 1;
                        arcade.totalArcadeHits = 5;
                        collider_ground.restartGame = true;
                        collider_ground.GameOverDestroyBall = false;
                        gamelose = false;
                        shooter_script.kickShouldPause = false;
                    }

                    if (gameMode == "beatTheClock")
                    {
                        pause = false;
                        gamepausedButton = false;
                        TimerScript.CountDownSeconds = 60.0f;
                        TimerScript.startTime = Time.deltaTime;
                        collider_ground.restartGame = true;
                        collider_ground.GameOverDestroyBall = false;
                        gamelose = false;
                        shooter_script.kickShouldPause = false;
                    }
                    if (gameMode == "ballAndAll")
                    {
                        bonusScript.earnLife = 0;
                        collider_ground.restartGame = true;
                        collider_ground.GameOverDestroyBall = false;
                        gamelose = false;
                        shooter_script.kickShouldPause = false;
                        gameOVerMenuPauseClose = false;
                        afterGameOverAdds = true;
                    }

                    Application.LoadLevel("Rugby_cydavo");
                }
            }
        }

        // arcade: five kick slots, the level label, the win banner and the loss panel.
        if (gameMode == "arcade")
        {
            // All five slots are drawn empty on every pass. A slot is painted over only after
            // Update marks it reached and gives it result 0 or 1.
            GUI.DrawTexture(new Rect(450, 150, 60.0f, 45.0f), emptyBall);
            GUI.DrawTexture(new Rect(520, 150, 60.0f, 45.0f), emptyBall);
            GUI.DrawTexture(new Rect(590, 150, 60.0f, 45.0f), emptyBall);
            GUI.DrawTexture(new Rect(660, 150, 60.0f, 45.0f), emptyBall);
            GUI.DrawTexture(new Rect(730, 150, 60.0f, 45.0f), emptyBall);

            if (hitBallMissBall1)
            {
                if (statusVariable == 0)
                {
                    GUI.DrawTexture(new Rect(450, 150, 60.0f, 45.0f), succesHitBall);
                }
                if (statusVariable == 1)
                {
                    GUI.DrawTexture(new Rect(450, 150, 60.0f, 45.0f), missedball);
                }
            }
            if (hitBallMissBall2)
            {
                if (statusVariable1 == 0)
                {
                    GUI.DrawTexture(new Rect(520, 150, 60.0f, 45.0f), succesHitBall);
                }
                if (statusVariable1 == 1)
                {
                    GUI.DrawTexture(new Rect(520, 150, 60.0f, 45.0f), missedball);
                }
            }
            if (hitBallMissBall3)
            {
                if (statusVariable2 == 0)
                {
                    GUI.DrawTexture(new Rect(590, 150, 60.0f, 45.0f), succesHitBall);
                }
                if (statusVariable2 == 1)
                {
                    GUI.DrawTexture(new Rect(590, 150, 60.0f, 45.0f), missedball);
                }
            }
            if (hitBallMissBall4)
            {
                if (statusVariable3 == 0)
                {
                    GUI.DrawTexture(new Rect(660, 150, 60.0f, 45.0f), succesHitBall);
                }
                if (statusVariable3 == 1)
                {
                    GUI.DrawTexture(new Rect(660, 150, 60.0f, 45.0f), missedball);
                }
            }
            if (hitBallMissBall5)
            {
                if (statusVariable4 == 0)
                {
                    GUI.DrawTexture(new Rect(730, 150, 60.0f, 45.0f), succesHitBall);
                }
                if (statusVariable4 == 1)
                {
                    GUI.DrawTexture(new Rect(730, 150, 60.0f, 45.0f), missedball);
                }
            }

            // The level number comes from arcade.ArcadeLevelNo, which arcadeGui raises up to 6.
            GUI.Label(new Rect(520, 90, 250, 80), " LEVEL:" + arcade.ArcadeLevelNo, myStyle1);
            highScore = PlayerPrefs.GetInt("arcade_score_history_new");
            // The banner stays until arcadeGui clears winnerCheck 5 seconds later.
            if (winnerCheck)
            {
                GUI.DrawTexture(new Rect(ScreenWidth - 700.0f, ScreenHeight - 880.0f, 640.0f, 86.0f), LevelPaseedTexture);
                if (levelClearAds)
                {
                    AdsManager.ShowUnityAds();
                    levelClearAds = false;
                }
            }

            // Win rule: at least 3 successes once the five-kick budget reaches 0. With 3 goals and
            // 2 misses this fires once, because winnerCheck then blocks repeats, and
            // checkArcadeWinLose keeps the loss panel hidden.
            if (scoreScript.ArcadeSucessHits >= 3 && arcade.totalArcadeHits == 0 && !winnerCheck)
            {
                winnerCheck = true;
                checkArcadeWinLose = true;
                Invoke("arcadeGui", 5.0f);
            }

            // The loss panel appears after arcadeGuiGameOver has run, unless the game is paused or
            // an arcade win is flagged.
            if (gamelose && !gamepausedButton && !checkArcadeWinLose)
            {
                GUI.DrawTexture(new Rect(0.0f, 0.0f, ScreenWidth, ScreenHeight), background);
                GUI.DrawTexture(new Rect(33, 240, 734, 700), gameOverTexture2D);
                GUI.Label(new Rect(150, 375, 500, 140), "MATCH HIGHLIGHTS", myStyle3);
                GUI.Label(new Rect(450, 460, 786, 140), scoreScript.numberOfGoals + "  goals", myStyle4);
                GUI.Label(new Rect(450, 520, 786, 140), scoreScript.numberOfMissed + " Misses", myStyle4);
                GUI.Label(new Rect(450, 580, 786, 140), scoreScript.addScore + " pts", myStyle4);
                GUI.Label(new Rect(450, 640, 786, 140), highScore + " pts", myStyle4);

                GUI.Label(new Rect(116, 460, 786, 140), "TOTAL GOALS :", myStyle5);
                GUI.Label(new Rect(155, 520, 786, 140), "TOTAL MISS :", myStyle5);
                GUI.Label(new Rect(120, 580, 786, 140), "TOTAL SCORE :", myStyle5);
                GUI.Label(new Rect(150, 640, 786, 140), "BEST SCORE :", myStyle5);

                gameOVerMenuPauseClose = true;
                if (!afterGameOverAdds)
                {
                    Debug.Log("GAME OVER AM");
                    if (PlayerPrefs.GetInt("sound") == 0)
                    {
                        audio.loop = true;
                        audio.clip = gameoverSonud1;
                        audio.Play();
                    }
                    AdsManager.ShowAdmobInterstitial();
                    afterGameOverAdds = true;
                }

                // The arcade menu reset restores level 1 and five kicks. It also clears pause and
                // the game-over guards, so a later game can show the panel and ad again.
                if (GUI.Button(new Rect(120, 715, 272, 103.0f), string.Empty, mainMenuTexture1))
                {
                    if (gameMode == "arcade")
                    {
                        arcade.ArcadeLevelNo = 1;
                        arcade.totalArcadeHits = 5;
                        collider_ground.restartGame = true;
                        collider_ground.GameOverDestroyBall = false;
                        gamelose = false;
                        shooter_script.kickShouldPause = false;
                        gamepausedButton = false;
                        gameOVerMenuPauseClose = false;
                        afterGameOverAdds = false;
                    }

                    if (gameMode == "beatTheClock")
                    {
                        pause = false;
                        gamepausedButton = false;
                        TimerScript.CountDownSeconds = 60.0f;
                        TimerScript.startTime = Time.deltaTime;
                        collider_ground.restartGame = true;
                        collider_ground.GameOverDestroyBall = false;
                        gamelose = false;
                        shooter_script.kickShouldPause = false;
                    }
                    if (gameMode == "ballAndAll")
                    {
                        bonusScript.earnLife = 0;
                        collider_ground.restartGame = true;
                        collider_ground.GameOverDestroyBall = false;
                        gamelose = false;
                        shooter_script.kickShouldPause = false;
                    }
                    Application.LoadLevel("menu");
                }

                // Restart resets the same arcade state except gamepausedButton, then reloads
                // Rugby_cydavo.
                if (GUI.Button(new Rect(408, 715, 272, 103.0f), string.Empty, restartTexture1))
                {
                    if (gameMode == "arcade")
                    {
                        arcade.ArcadeLevelNo = 1;
                        arcade.totalArcadeHits = 5;
                        collider_ground.restartGame = true;
                        collider_ground.GameOverDestroyBall = false;
                        gamelose = false;
                        shooter_script.kickShouldPause = false;
                        gameOVerMenuPauseClose = false;
                        afterGameOverAdds = false;
                    }

                    if (gameMode == "beatTheClock")
                    {
                        pause = false;
                        gamepausedButton = false;
                        TimerScript.CountDownSeconds = 60.0f;
                        TimerScript.startTime = Time.deltaTime;
                        collider_ground.restartGame = true;
                        collider_ground.GameOverDestroyBall = false;
                        gamelose = false;
                        shooter_script.kickShouldPause = false;
                    }
                    if (gameMode == "ballAndAll")
                    {
                        bonusScript.earnLife = 0;
                        collider_ground.restartGame = true;
                        collider_ground.GameOverDestroyBall = false;
                        gamelose = false;
                        shooter_script.kickShouldPause = false;
                    }

                    Application.LoadLevel("Rugby_cydavo");
                }
            }

            // Loss rule: the budget is spent with fewer than 3 successes. Because OnGUI runs
            // several times per frame, a call is scheduled on each pass until arcadeGuiGameOver
            // sets gamelose; every such call sets the same flag.
            if (arcade.totalArcadeHits <= 0 && scoreScript.ArcadeSucessHits < 3 && !gamelose)
            {
                Invoke("arcadeGuiGameOver", 4.0f);
            }

            // The arcade best score has its own PlayerPrefs key and is saved whenever the running
            // score passes it.
            if (scoreScript.addScore > PlayerPrefs.GetInt("arcade_score_history_new"))
            {
                PlayerPrefs.SetInt("arcade_score_history_new", scoreScript.addScore);             
            }
        }

        // The pause panel comes last in this method, so it is drawn over everything above it.
        if (pause)
        {
            // Once per pause: on API level 20 and above a "pause" PlayerPrefs flag is stored, and
            // on lower levels an interstitial is shown. Resume clears pauseAds.
            if(!pauseAds)
            {
                if (sdkLevel > 19)
                {
                    PlayerPrefs.SetInt("pause", 1);
                }
                else
                {
                    AdsManager.ShowAdmobInterstitial();
                }
                pauseAds = true;
            }
            GUI.DrawTexture(new Rect(0.0f, 0.0f, ScreenWidth, ScreenHeight), background);
            GUI.DrawTexture(new Rect(33, 317, 734, 645), GamePausedBG);
            // Raised while the panel shows, so the game-over panels and their one-time effects are
            // held back.
            gamepausedButton = true;

            // Main menu from the pause panel: each mode clears its own shared state, and
            // beatTheClock also refills the timer to 60 seconds.
            if (GUI.Button(new Rect(264, 500, 272, 103.0f), string.Empty, mainMenuTexture1))
            {
                if (gameMode == "arcade")
                {
                    arcade.ArcadeLevelNo = 1;
                    arcade.totalArcadeHits = 5;
                    collider_ground.restartGame = true;
                    collider_ground.GameOverDestroyBall = false;
                    gamelose = false;
                    shooter_script.kickShouldPause = false;
                    pause = false;
                    gamepausedButton = false;
                }

                if (gameMode == "beatTheClock")
                {
                    pause = false;
                    gamepausedButton = false;
                    TimerScript.CountDownSeconds = 60.0f;
                    TimerScript.startTime = Time.deltaTime;
                    collider_ground.restartGame = true;
                    collider_ground.GameOverDestroyBall = false;
                    gamelose = false;
                    shooter_script.kickShouldPause = false;
                }
                if (gameMode == "ballAndAll")
                {
                    bonusScript.earnLife = 0;
                    collider_ground.restartGame = true;
                    collider_ground.GameOverDestroyBall = false;
                    gamelose = false;
                    shooter_script.kickShouldPause = false;
                    gameOVerMenuPauseClose = false;
                    pause = false;
                    gamepausedButton = false;
                }

                Application.LoadLevel("menu");
            }

            // Restart uses the same per-mode resets, then reloads the game scene.
            if (GUI.Button(new Rect(264, 620, 272, 103.0f), string.Empty, restartTexture1))
            {
                if (gameMode == "arcade")
                {
                    arcade.ArcadeLevelNo = 1;
                    arcade.totalArcadeHits = 5;
                    collider_ground.restartGame = true;
                    collider_ground.GameOverDestroyBall = false;
                    gamelose = false;
                    shooter_script.kickShouldPause = false;
                    pause = false;
                    gamepausedButton = false;
                }

                if (gameMode == "beatTheClock")
                {
                    pause = false;
                    gamepausedButton = false;
                    TimerScript.CountDownSeconds = 60.0f;
                    TimerScript.startTime = Time.deltaTime;
                    collider_ground.restartGame = true;
                    collider_ground.GameOverDestroyBall = false;
                    gamelose = false;
                    shooter_script.kickShouldPause = false;
                }
                if (gameMode == "ballAndAll")
                {
                    bonusScript.earnLife = 0;
                    collider_ground.restartGame = true;
                    collider_ground.GameOverDestroyBall = false;
                    gamelose = false;
                    shooter_script.kickShouldPause = false;
                    gameOVerMenuPauseClose = false;
                    pause = false;
                    gamepausedButton = false;
                }

                Application.LoadLevel("Rugby_cydavo");
            }

            // Resume clears the pause flags and lets shooter_script take kicks again, so the next
            // pause can show its ad.
            if (GUI.Button(new Rect(264, 740, 272, 103.0f), string.Empty, resumeTexture1))
            {
                pause = false;
                pauseAds = false;
                gamepausedButton = false;
                shooter_script.kickShouldPause = false;
            }

         
        }
    }

    /// <summary>
    /// Sets value, which ends the camera's ball tracking in Update until Awake runs again.
    /// </summary>
    public void newFun()
    {
        value = true;

    }

    /// <summary>
    /// Reads android.os.Build.VERSION.SDK_INT through JNI. It finds the class, gets the field id of
    /// the static int (JNI signature "I"), then reads the value.
    /// </summary>
    static public int GetSDKLevel()
    {
        System.IntPtr version = AndroidJNI.FindClass("android.os.Build$VERSION");
        System.IntPtr sdk = AndroidJNI.GetStaticFieldID(version, "SDK_INT", "I");
        int sdkInt = AndroidJNI.GetStaticIntField(version, sdk);

        return sdkInt;
    }
    // Update is called once per frame
    void Update()
    {

        // totalArcadeHits selects the slot: 4 is the first kick and 0 the fifth. A slot gets 0
        // when ArcadeSucessHits has risen past the last seen value, otherwise 1 when
        // numberOfMissed has risen. After a first goal, budget 4 and successes 1 > 0 give
        // statusVariable 0, and 1 becomes the new baseline.
        if (gameMode == "arcade")
        {
            switch (arcade.totalArcadeHits)
            {
                case 4: hitBallMissBall1 = true; if (scoreScript.ArcadeSucessHits > recentArcadeSuccessHits) { statusVariable = 0; recentArcadeSuccessHits = scoreScript.ArcadeSucessHits; }
                    else if (scoreScript.numberOfMissed > recentArcadeFailureHits) { statusVariable = 1; recentArcadeFailureHits = scoreScript.numberOfMissed; }; break;
                case 3: hitBallMissBall2 = true; if (scoreScript.ArcadeSucessHits > recentArcadeSuccessHits) { statusVariable1 = 0; recentArcadeSuccessHits = scoreScript.ArcadeSucessHits; }
                    else if (scoreScript.numberOfMissed > recentArcadeFailureHits) { statusVariable1 = 1; recentArcadeFailureHits = scoreScript.numberOfMissed; }; break;
                case 2: hitBallMissBall3 = true; if (scoreScript.ArcadeSucessHits > recentArcadeSuccessHits) { statusVariable2 = 0; recentArcadeSuccessHits = scoreScript.ArcadeSucessHits; }
                    else if (scoreScript.numberOfMissed > recentArcadeFailureHits) { statusVariable2 = 1; recentArcadeFailureHits = scoreScript.numberOfMissed; }; break;
                case 1: hitBallMissBall4 = true; if (scoreScript.ArcadeSucessHits > recentArcadeSuccessHits) { statusVariable3 = 0; recentArcadeSuccessHits = scoreScript.ArcadeSucessHits; }
                    else if (scoreScript.numberOfMissed > recentArcadeFailureHits) { statusVariable3 = 1; recentArcadeFailureHits = scoreScript.numberOfMissed; }; break;
                // The fifth slot also clears checkArcadeWinLose when its result arrives.
                case 0: hitBallMissBall5 = true; if (scoreScript.ArcadeSucessHits > recentArcadeSuccessHits) { checkArcadeWinLose = false; statusVariable4 = 0; recentArcadeSuccessHits = scoreScript.ArcadeSucessHits; }
                    else if (scoreScript.numberOfMissed > recentArcadeFailureHits) { checkArcadeWinLose = false; statusVariable4 = 1; recentArcadeFailureHits = scoreScript.numberOfMissed; }; break;
                default: break;
            }
        }

        // The best prefix is "0000" once highScore passes 9. Otherwise it follows the size of the
        // current score, and a score matching no branch leaves the prefix unchanged.
        if (highScore > 9)
        {
            numberOfZerosBest = "0000";
        }
        else if (scoreScript.addScore > 99 && scoreScript.addScore < 999)
        {
            numberOfZerosBest = "000";
        }
        else if (scoreScript.addScore > 999 && scoreScript.addScore < 9999)
        {
            numberOfZerosBest = "00";
        }
        else if (scoreScript.addScore > 9999 && scoreScript.addScore < 99999)
        {
            numberOfZerosBest = "00";
        }
        else if (scoreScript.addScore > 99999)
        {
            numberOfZerosBest = "0";
        }


        // The game prefix pads to seven digits for typical scores: 5 gives "000000" (0000005), 50
        // gives "00000", 500 "0000" and 5000 "000". Scores above 9999 take "00" because that test
        // comes before the 99999 one. The exact values 9, 99, 999 and 9999 keep the previous
        // prefix.
        if (scoreScript.addScore < 9)
        {
            numberOfZerosGame = "000000";
        }
        else if (scoreScript.addScore > 9 && scoreScript.addScore < 99)
        {
            numberOfZerosGame = "00000";
        }
        else if (scoreScript.addScore > 99 && scoreScript.addScore < 999)
        {
            numberOfZerosGame = "0000";
        }
        else if (scoreScript.addScore > 999 && scoreScript.addScore < 9999)
        {
            numberOfZerosGame = "000";
        }
        else if (scoreScript.addScore > 9999)
        {
            numberOfZerosGame = "00";
        }
        else if (scoreScript.addScore > 99999)
        {
            numberOfZerosGame = "0";
        }

        // The camera keeps facing the ball while shooter_script reports camera movement, until
        // newFun is called.
        if (shooter_script.is_camera_move == true && value == false)
        {
            transform.LookAt(tempBall.transform);
        }

        // The flag is cleared right after the respawn, so the ball respawns once per request.
        if (shooter_script.startCamera == true)
        {
            ReInstantiateBall();
            shooter_script.startCamera = false;
        }

        // While collider_ground holds this flag, the ball and stand are destroyed and camera
        // movement is stopped. The ball comes back only through ReInstantiateBall.
        if (collider_ground.GameOverDestroyBall == true)
        {
            DestroyBall();
            shooter_script.is_camera_move = false;
        }
    }

    /// <summary>
    /// Sets up the next attempt. It removes the old ball and picks a new spot, which also moves the
    /// camera. It then spawns the ball and stand there, recomputes the distance label and updates
    /// the mode counters. GamePosition must run before Instantiate because the spawn uses the
    /// ball_obj it writes.
    /// </summary>
    public void ReInstantiateBall()
    {

        DestroyBall();
        // gameGenrate on collider_ground is reset to 0 for each new ball.
        collider_ground.gameGenrate = 0;
        // For Camera And Ball Position
        //Declaration for camera vertical movement
        minimum = -150f;
        maximum = -200f;

        // These vertical limits replace Awake's 18.5 and 15 from the first respawn on.
        verticalMaximum = 10f;
        verticalMinimum = 5f;

        z = maximum;

        y = verticalMinimum;
        y = verticalMinimum;
        GamePosition();

        //Ball Instantiate
        tempBall = Instantiate(ballObj, ball_obj, ballObj.transform.rotation) as GameObject;
        ballStand.transform.rotation = Quaternion.Euler(new Vector3(270.0f, 0.0f, 0.0f));
        tempStand = Instantiate(ballStand, ballStandPosition, ballStand.transform.rotation) as GameObject;

        // Distance for the new spot. The front-centre spot at z -130 gives about 183.69, so
        // (183.69 - 149) / 2 rounds to 17m.
        distance = (tempBall.transform.position - new Vector3(0f, 1, 53.54f)).magnitude;
        distance = (distance - 149) / 2;
        dist = Mathf.Round(distance);

        // beatTheClock shows the bonus board when numberOfHits is even, such as 0 or 2, and hides
        // it when odd.
        if (gameMode == "beatTheClock")
        {
            if (scoreScript.numberOfHits % 2 == 0)
            {
                bonusboard.SetActive(true);
            } 
            else
            {
                bonusboard.SetActive(false);
            }

            // In all three modes, misses are derived as hits minus goals.
            scoreScript.numberOfMissed = scoreScript.numberOfHits - scoreScript.numberOfGoals;
        }
        if (gameMode == "arcade")
        {
            scoreScript.numberOfMissed = scoreScript.numberOfHits - scoreScript.numberOfGoals;
        }

        if (gameMode == "ballAndAll")
        {
            scoreScript.numberOfMissed = scoreScript.numberOfHits - scoreScript.numberOfGoals;
        }
    }

    /// <summary>
    /// Removes the current ball and stand instances held in tempBall and tempStand.
    /// </summary>
    public void DestroyBall()
    {
        Destroy(tempBall);
        Destroy(tempStand);
        cameraUp = false;
    }

    /// <summary>
    /// Picks one of six kick spots; Random.Range with ints returns 1 to 6 because the upper bound
    /// is excluded. Cases 1 to 3 put the ball at z -130 and cases 4 to 6 at z -170, each at centre,
    /// left or right. The camera goes 52 units behind the ball at height 15, turned toward the
    /// centre, and balancingForce gets a value for each spot.
    /// </summary>
    public void GamePosition()
    {
        location = Random.Range(1, 7);
        switch (location)
        {
            case 1:
                ball_obj = new Vector3(-0.5f, 8.3f, -130f);
                ballStandPosition = new Vector3(-0.5f, 4.4f, -130f);

                // Only positions change here. The ball itself is spawned afterwards in
                // ReInstantiateBall from ball_obj.
                transform.position = new Vector3(0.3f, 15.0f, -182f);
                transform.rotation = Quaternion.Euler(new Vector3(355.0f, 0.0f, 0.0f));
                balancingForce = 0;
                break;

            case 2:
                ball_obj = new Vector3(-71.8f, 8.3f, -130f);
                ballStandPosition = new Vector3(-71.8f, 4.4f, -130f);

                transform.position = new Vector3(-91.54f, 15f, -182f);
                // Left spots give the camera a positive yaw and right spots a negative one,
                // turning it toward the middle of the field.
                transform.rotation = Quaternion.Euler(new Vector3(355.0f, 23.0f, 0.0f));
                balancingForce = 2;
                break;

            case 3:
                ball_obj = new Vector3(70.7f, 8.3f, -130f);
                ballStandPosition = new Vector3(70.7f, 4.4f, -130f);

                transform.position = new Vector3(91.54f, 15f, -182f);
                transform.rotation = Quaternion.Euler(new Vector3(355.0f, -18.84f, 0.0f));
                balancingForce = 1;
                break;

            case 4:
                ball_obj = new Vector3(-0.5f, 8.3f, -170f);
                ballStandPosition = new Vector3(-0.5f, 4.4f, -170f);

                transform.position = new Vector3(0.3f, 15f, -222f);
                transform.rotation = Quaternion.Euler(new Vector3(355.0f, 0.0f, 0.0f));
                balancingForce = 3;
                break;

            case 5:
                ball_obj = new Vector3(-74.85f, 8.3f, -170f);
                ballStandPosition = new Vector3(-74.85f, 4.4f, -170f);

                transform.position = new Vector3(-91.7f, 15f, -222f);
                transform.rotation = Quaternion.Euler(new Vector3(355.0f, 18.5f, 0.0f));
                balancingForce = 4;
                break;

            case 6:
                ball_obj = new Vector3(73.1f, 8.3f, -170f);
                ballStandPosition = new Vector3(73.1f, 4.4f, -170f);

                transform.position = new Vector3(91f, 15f, -222f);
                transform.rotation = Quaternion.Euler(new Vector3(355.0f, -20f, 0.0f));
                balancingForce = 5;
                break;
        }
    }

}
