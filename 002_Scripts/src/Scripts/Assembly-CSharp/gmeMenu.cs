/*
 * Draws an immediate-mode menu on an 800x1280 virtual canvas that is scaled to the real screen.
 * ScreenNo selects the page: 1 is the main menu, 2 is mode choice, 3 is the help page for the
 * chosen mode with a start button, and 0 is quit confirmation. The helpScreen field overlays a
 * three-page help sequence. Choosing a mode writes cameramotiontestonly.gameMode before the game
 * scene loads. OnGUI sets the levelDown flags for each page it draws, and Update reads them to
 * step back on Escape.
 */
using System;
using UnityEngine;

public class gmeMenu : MonoBehaviour
{
	public const float ScreenWidth = 800f;

	public const float ScreenHeight = 1280f;

	public Texture background;

	public GUIStyle tryme;

	public GUIStyle playButton;

	public GUIStyle shareButton;

	public GUIStyle rateButton;

	public GUIStyle moreButton;

	public GUIStyle nextButton;

	public GUIStyle okButton;

	public Texture soundOffButton;

	public Texture soundOnButton;

	public GUIStyle questionButton;

	public GUISkin skin;

	public GUIStyle beatTheclock;

	public GUIStyle arcade_button;

	public GUIStyle ball_and_all_button;

	public Texture loading;

	private bool loadingGame;

	public AudioClip bg_before_start_sound;

	public AudioClip menu_click_sound;

	public static int ScreenNo;

	public GUIStyle gamestart_button;

	private int gameType;

	public Texture ball_and_all_help;

	public Texture beat_the_clock_help;

	public Texture arcade_help;

	public Texture background2;

	public Texture loadingBanner1;

	public Texture loadingBanner2;

	public Texture Quit_texture2;

	public Texture Quit_texture;

	public GUIStyle Quit_yes;

	public GUIStyle Quit_no;

	public bool levelDown3;

	public bool levelDown2;

	public bool levelDown1;

	public AudioClip bdSound;

	public Texture buttonOnBlue;

	public Texture buttonOffBlue;

	public int helpScreen;

	public bool startad;

	public int sdkLevel;

	public int bannerYellowLength = 50;

	public static float bdTime = 42f;

	private void Start()
	{
		// Above SDK level 19, "pause" is set to 1, which gameAds.Update picks up to show an ad.
		sdkLevel = GetSDKLevel();
		startad = false;
		if (sdkLevel > 19)
		{
			PlayerPrefs.SetInt("pause", 1);
		}
		ScreenNo = 1;
		audio.PlayOneShot(bg_before_start_sound);
		// For both "music" and "sound", the value 0 means on. Music loops bdSound.
		if (PlayerPrefs.GetInt("music") == 0)
		{
			audio.loop = true;
			audio.clip = bdSound;
			audio.Play();
		}
	}

	private void OnGUI()
	{
		// This maps canvas coordinates to pixels. For example, a 1080x1920 screen gives a scale of
		// 1.35 by 1.5, so every Rect below is written in 800x1280 units.
		Vector3 scale = new Vector3(Screen.width / ScreenWidth, Screen.height / ScreenHeight, 1f);
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);
		GUIStyle myStyle = new GUIStyle(GUI.skin.label);
		myStyle.normal.textColor = Color.white;
		myStyle.fontSize = 35;
		if (ScreenNo == 2)
		{
			// OnGUI runs several times per frame, so startad limits the interstitial request to
			// one per component instance.
			if (!startad)
			{
				AdsManager.ShowAdmobInterstitial();
				startad = true;
			}
			// The buttons have empty labels. Their GUIStyle supplies the graphics.
			GUI.DrawTexture(new Rect(0f, 0f, ScreenWidth, ScreenHeight), background);
			if (GUI.Button(new Rect(145f, 560f, 474f, 156f), string.Empty, ball_and_all_button))
			{
				if (PlayerPrefs.GetInt("sound") == 0)
				{
					audio.PlayOneShot(menu_click_sound);
				}
				cameramotiontestonly.gameMode = "ballAndAll";
				gameType = 1;
				ScreenNo = 3;
			}
			if (GUI.Button(new Rect(110f, 740f, 542f, 175f), string.Empty, beatTheclock))
			{
				if (PlayerPrefs.GetInt("sound") == 0)
				{
					audio.PlayOneShot(menu_click_sound);
				}
				cameramotiontestonly.gameMode = "beatTheClock";
				gameType = 2;
				ScreenNo = 3;
			}
			if (GUI.Button(new Rect(150f, 930f, 474f, 162f), string.Empty, arcade_button))
			{
				if (PlayerPrefs.GetInt("sound") == 0)
				{
					audio.PlayOneShot(menu_click_sound);
				}
				cameramotiontestonly.gameMode = "arcade";
				gameType = 3;
				ScreenNo = 3;
			}
			// Because page 3 is tested after page 2, picking a mode draws its help page in the
			// same OnGUI pass.
			levelDown2 = true;
		}
		if (ScreenNo == 3)
		{
			GUI.DrawTexture(new Rect(0f, 0f, ScreenWidth, ScreenHeight), background2);
			GUI.Box(new Rect(0f, 0f, ScreenWidth, ScreenHeight), string.Empty);
			// All three cases load the same scene. Only the help texture differs, because the mode
			// was already stored on page 2.
			switch (gameType)
			{
			case 1:
				GUI.DrawTexture(new Rect(0f, 0f, ScreenWidth, ScreenHeight), ball_and_all_help);
				if (GUI.Button(new Rect(240f, 1050f, 317f, 120f), string.Empty, gamestart_button))
				{
					loadingGame = true;
					Application.LoadLevel("Rugby_cydavo");
				}
				break;
			case 2:
				GUI.DrawTexture(new Rect(0f, 0f, ScreenWidth, ScreenHeight), beat_the_clock_help);
				if (GUI.Button(new Rect(240f, 1050f, 317f, 120f), string.Empty, gamestart_button))
				{
					loadingGame = true;
					Application.LoadLevel("Rugby_cydavo");
				}
				break;
			case 3:
				GUI.DrawTexture(new Rect(0f, 0f, ScreenWidth, ScreenHeight), arcade_help);
				if (GUI.Button(new Rect(240f, 1050f, 317f, 120f), string.Empty, gamestart_button))
				{
					loadingGame = true;
					Application.LoadLevel("Rugby_cydavo");
				}
				break;
			}
			levelDown3 = true;
		}
		if (ScreenNo == 1)
		{
			// The banner is hidden on every OnGUI call while the main page is shown.
			AdsManager.HideBanner();
			GUI.DrawTexture(new Rect(0f, 0f, ScreenWidth, ScreenHeight), background);
			if (GUI.Button(new Rect(202f, 800f, 390f, 140f), string.Empty, playButton))
			{
				ScreenNo = 2;
			}
			if (GUI.Button(new Rect(75f, 960f, 313f, 116f), string.Empty, rateButton))
			{
				Application.OpenURL("https://apps.example/details?id=com.example.rugby.flick.kicks");
			}
			if (GUI.Button(new Rect(412f, 960f, 313f, 116f), string.Empty, shareButton))
			{
				SocialNetworks.ShareURL("Super Rugby Flick Kicks", "https://apps.example/details?id=com.example.rugby.flick.kicks");
			}
			if (GUI.Button(new Rect(0f, 0f, 256f, 256f), string.Empty, tryme))
			{
				Application.OpenURL("https://apps.example/developer?id=Example+Games");
			}
			if (GUI.Button(new Rect(219f, 1090f, 104f, 104f), string.Empty, questionButton))
			{
				helpScreen = 1;
				ScreenNo = 5;
			}
			// The style index reflects the current state: 13 while music is on and 16 while it is
			// off. A click flips the preference and either stops the audio or restarts the loop.
			if (PlayerPrefs.GetInt("music") == 0)
			{
				if (GUI.Button(new Rect(348f, 1090f, 104f, 104f), string.Empty, skin.customStyles[13]))
				{
					PlayerPrefs.SetInt("music", 1);
					audio.Stop();
				}
			}
			else if (GUI.Button(new Rect(348f, 1090f, 104f, 104f), string.Empty, skin.customStyles[16]))
			{
				PlayerPrefs.SetInt("music", 0);
				audio.loop = true;
				audio.clip = bdSound;
				audio.Play();
			}
			// This toggles the "sound" preference that gates click and effect sounds elsewhere.
			// Styles 14 and 15 show its state.
			if (PlayerPrefs.GetInt("sound") == 0)
			{
				if (GUI.Button(new Rect(477f, 1090f, 104f, 104f), string.Empty, skin.customStyles[14]))
				{
					PlayerPrefs.SetInt("sound", 1);
				}
			}
			else if (GUI.Button(new Rect(477f, 1090f, 104f, 104f), string.Empty, skin.customStyles[15]))
			{
				PlayerPrefs.SetInt("sound", 0);
			}
			levelDown1 = true;
		}
		if (ScreenNo == 0)
		{
			GUI.DrawTexture(new Rect(0f, 0f, ScreenWidth, ScreenHeight), background2);
			GUI.Box(new Rect(0f, 0f, ScreenWidth, ScreenHeight), string.Empty);
			GUI.DrawTexture(new Rect(33f, 317f, 734f, 645f), Quit_texture2);
			if (GUI.Button(new Rect(200f, 584f, 162f, 112f), string.Empty, Quit_yes))
			{
				Application.Quit();
			}
			if (GUI.Button(new Rect(438f, 584f, 162f, 112f), string.Empty, Quit_no))
			{
				ScreenNo = 1;
			}
		}
		// Once a start button sets loadingGame, this overlay covers the page on every later pass
		// while the scene loads.
		if (loadingGame)
		{
			GUI.DrawTexture(new Rect(0f, 0f, ScreenWidth, ScreenHeight), background2);
			GUI.DrawTexture(new Rect(290f, 670f, 264f, 47f), loading);
		}
		// The question button sets ScreenNo to 5, which has no page block, so only this sequence
		// is drawn. Next moves 1 to 2 to 3, and OK resets to 0 and returns to page 1.
		if (helpScreen <= 0)
		{
			return;
		}
		switch (helpScreen)
		{
		case 1:
			GUI.DrawTexture(new Rect(0f, 0f, ScreenWidth, ScreenHeight), ball_and_all_help);
			if (GUI.Button(new Rect(264f, 1050f, 272f, 103f), string.Empty, nextButton))
			{
				helpScreen++;
			}
			break;
		case 2:
			GUI.DrawTexture(new Rect(0f, 0f, ScreenWidth, ScreenHeight), beat_the_clock_help);
			if (GUI.Button(new Rect(264f, 1050f, 272f, 103f), string.Empty, nextButton))
			{
				helpScreen++;
			}
			break;
		case 3:
			GUI.DrawTexture(new Rect(0f, 0f, ScreenWidth, ScreenHeight), arcade_help);
			if (GUI.Button(new Rect(320f, 1050f, 160f, 88f), string.Empty, okButton))
			{
				helpScreen = 0;
				ScreenNo = 1;
			}
			break;
		}
	}

	private void Update()
	{
		// The bdTime field is static and is not reset by Start, so it keeps counting down from 42
		// across instances.
		bdTime -= Time.deltaTime;
		// The flags stay set after leaving a page, and all three are checked on the same key
		// press, so the last true one wins. For example, on page 3 reached from pages 1 and 2,
		// Escape sets 0, then 1, then 2, ending on page 2 with all flags cleared.
		if (levelDown1 && Input.GetKeyDown(KeyCode.Escape))
		{
			ScreenNo = 0;
			levelDown1 = false;
		}
		if (levelDown2 && Input.GetKeyDown(KeyCode.Escape))
		{
			ScreenNo = 1;
			levelDown2 = false;
		}
		if (levelDown3 && Input.GetKeyDown(KeyCode.Escape))
		{
			ScreenNo = 2;
			levelDown3 = false;
		}
	}

	/// <summary>
	/// Reads the Android SDK_INT value through JNI. It finds the class, gets the static int field
	/// ID by its "I" signature, and returns the field's value.
	/// </summary>
	public static int GetSDKLevel()
	{
		IntPtr version = AndroidJNI.FindClass("android.os.Build$VERSION");
		IntPtr staticFieldID = AndroidJNI.GetStaticFieldID(version, "SDK_INT", "I");
		return AndroidJNI.GetStaticIntField(version, staticFieldID);
	}
}
