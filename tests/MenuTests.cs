/*
 * Opens the menu scene and checks it. The tests cover its sounds, its banner and its buttons, and
 * the store and share links. They also cover the help pages, the music and sound toggles kept in
 * PlayerPrefs, and the quit dialog on Escape. Choosing a mode and pressing start loads the game,
 * and the Unity ad is tied to the SDK level. Buttons are found by the style name or texture that
 * GUI.drawn records.
 */
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class MenuTests : Fresh
{
	[Fact]
	public void Main_menu_opens_with_the_intro_sound_looping_music_no_banner_and_its_buttons()
	{
		// The banner starts shown, so the check below proves the menu hides it.
		AdsManager.bannerShown = true;
		string output = Play("menu", "wait 0.1");
		Assert.Contains("sound: bg_before_start_sound\nmusic: bdSound (loop)\n", output);
		Assert.False(AdsManager.bannerShown);
		// "tryme" is matched with its rect; the custom styles by their index in the skin.
		foreach (string button in new[] { "playButton", "rateButton", "shareButton", "tryme 0 0 256 256", "questionButton", "skin.customStyles[13]", "skin.customStyles[14]" })
		{
			Assert.Contains("button " + button, Drawn);
		}
	}

	[Fact]
	public void Rate_and_more_games_open_their_store_links()
	{
		// 231 1018 is the rate button, 128 128 the more-games button.
		string output = Play("menu", "tap 231 1018", "tap 128 128");
		Assert.Contains("url: https://apps.example/details?id=com.example.rugby.flick.kicks\nurl: https://apps.example/developer?id=Example+Games\n", output);
	}

	[Fact]
	public void Share_hands_the_store_link_and_title_to_the_share_sheet()
	{
		Assert.Contains("share: Super Rugby Flick Kicks https://apps.example/details?id=com.example.rugby.flick.kicks\n", Play("menu", "tap 568 1018"));
	}

	[Fact]
	public void Help_shows_three_pages_and_goes_back_to_the_main_menu()
	{
		// The help button lies over the first page's Next button: one tap presses only one of them.
		Play("menu", "tap 271 1142");
		Assert.Contains("texture ball_and_all_help", Drawn);
		Then("tap 400 1100", "wait 0.02");
		Assert.Contains("texture beat_the_clock_help", Drawn);
		Then("tap 400 1100", "wait 0.02");
		Assert.Contains("texture arcade_help", Drawn);
		// The third page's back button sits a little higher than Next on the first two.
		Then("tap 400 1094", "wait 0.02");
		Assert.DoesNotContain("help", Drawn);
		Assert.Contains("button playButton", Drawn);
	}

	[Fact]
	public void Music_and_sound_toggles_are_kept_in_player_prefs()
	{
		// 400 1142 toggles music; 1 means off and lasts into the next menu load, which plays no
		// music and draws the other toggle style.
		Assert.Contains("music stopped", Play("menu", "tap 400 1142"));
		Assert.Equal(1, PlayerPrefs.GetInt("music"));
		Assert.DoesNotContain("music:", Play("menu", "wait 0.1"));
		Assert.Contains("button skin.customStyles[16]", Drawn);
		Assert.Contains("music: bdSound (loop)", Then("tap 400 1142"));
		// 529 1142 toggles sound to 1, after which menu taps make no click sound.
		Then("tap 529 1142");
		Assert.Equal(1, PlayerPrefs.GetInt("sound"));
		Assert.DoesNotContain("sound: menu_click_sound", Then(PlayButton, Arcade));
	}

	[Fact]
	public void Escape_asks_to_quit_no_goes_back_and_yes_quits()
	{
		Play("menu", "wait 0.1", "key Escape");
		Assert.Contains("texture Quit_texture2", Drawn);
		// 519 640 is "no" and closes the dialog; 281 640 is "yes" and quits.
		Then("tap 519 640", "wait 0.02");
		Assert.DoesNotContain("Quit_texture2", Drawn);
		Assert.Contains("quit", Then("key Escape", "tap 281 640"));
		Assert.True(Engine.quit);
	}

	[Fact]
	public void A_mode_is_chosen_its_help_shown_and_start_loads_the_game_in_that_mode()
	{
		string output = Play("menu", "wait 0.1", PlayButton, "wait 0.1", "key Escape", "wait 0.02", PlayButton, Arcade);
		// Opening the mode screen twice still shows one interstitial.
		Assert.Single(Regex.Matches(output, "ad: interstitial"));
		Assert.Contains("texture arcade_help", Drawn);
		Then("key Escape", "wait 0.02");
		Assert.Contains("button arcade_button", Drawn);
		Then(BeatTheClock);
		Assert.Contains("texture beat_the_clock_help", Drawn);
		output = Then(StartButton);
		Assert.Contains("texture loading", Drawn);
		Assert.Contains("load: Rugby_cydavo", output);
		// The chosen mode lasts across the scene load in a static.
		Assert.Equal("beatTheClock", cameramotiontestonly.gameMode);
	}

	[Fact]
	public void On_SDK_above_19_the_menu_shows_a_Unity_ad_once_it_is_ready()
	{
		AndroidJNI.sdkLevel = 21;
		string output = Play("menu", "wait 0.1");
		Assert.Contains("ad: Unity Ads initialised", output);
		// With SDK 21 Unity Ads initialises and shows once; at 19 it never shows, and the pause
		// pref stays 0.
		Assert.Single(Regex.Matches(output, "ad: Unity ad shown"));
		Assert.Equal(0, PlayerPrefs.GetInt("pause"));
		AndroidJNI.sdkLevel = 19;
		Assert.DoesNotContain("ad: Unity ad shown", Play("menu", "wait 0.1"));
	}
}
