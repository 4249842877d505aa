/*
 * Starts games from the menu and checks the play. It covers kick force and torque, the wind, and
 * the camera following the ball. It also covers goals, misses and their popups and sounds, and the
 * ball respawning at one of six spots. The HUD, muted sound, game over with its single
 * interstitial and restart, and pausing are checked too. Statics such as scoreScript's counters
 * are read directly after the commands run.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class GameTests : Fresh
{
	[Fact]
	public void An_upward_flick_kicks_the_ball_then_the_wind_pushes_it_and_the_camera_follows()
	{
		// Kick flicks straight up at x 400, from y 1000 to 700.
		string output = StartGame(Arcade, Kick);
		Rigidbody ball = Ball.rigidbody;
		Assert.Contains("sound: kick", output);
		// A straight flick gives no sideways force and spins the ball backwards about x.
		Assert.Equal(new Vector3(0f, 5800f, 6000f), ball.force);
		Assert.Equal(new Vector3(-5000f, 0f, 0f), ball.torque);
		Assert.Equal(1, scoreScript.numberOfHits);
		// Fresh starts totalArcadeHits at 5, so one kick leaves 4.
		Assert.Equal(4, arcade.totalArcadeHits);
		Then("wait 1");
		Assert.Equal(Math.Sign(shooter_script.windDirection), Math.Sign(ball.force.x));
		Transform camera = Camera.main.transform;
		Vector3 toBall = Ball.transform.position - camera.position;
		// Turning a forward vector as long as the camera-to-ball distance by the camera's rotation
		// lands on the ball, so the camera looks straight at it.
		Assert.Equal(0f, (camera.rotation * new Vector3(0f, 0f, toBall.magnitude) - toBall).magnitude, 3);
	}

	[Fact]
	public void A_short_or_downward_flick_or_a_paused_game_does_not_kick()
	{
		// A 40-pixel flick is too short, a downward one is ignored, and after PauseButton even a
		// full Kick does nothing.
		StartGame(Arcade, "flick 400 1000 400 960", "flick 400 700 400 1000", PauseButton, Kick);
		Assert.Equal(0, scoreScript.numberOfHits);
		Assert.Equal(Vector3.zero, Ball.rigidbody.force);
	}

	[Fact]
	public void A_goal_scores_ten_with_its_popup_and_sound()
	{
		string output = StartGame(Arcade, Kick, "hit goal", "wait 0.5");
		Assert.Contains("sound: hitSound", output);
		Assert.Equal(10, scoreScript.addScore);
		Assert.Equal(1, scoreScript.numberOfGoals);
		Assert.Equal(1, scoreScript.ArcadeSucessHits);
		Assert.Contains("texture targethit", Drawn);
	}

	[Fact]
	public void A_miss_counts_with_its_popup_and_sound_poles_sound_and_the_wall_flags_a_restart()
	{
		string output = StartGame(Arcade, Kick, "hit poles", "hit missWalls", "wait 0.5");
		Assert.Contains("sound: hitPoles\nsound: missedClip\n", output);
		Assert.Equal(1, missWallsFinder.NumberOfMissed);
		Assert.Contains("texture missedTexture", Drawn);
		// The restart flag turns on between 1.5 and 1.7 seconds after the wall is hit.
		Then("hit wall", "wait 1.5");
		Assert.False(collider_wall.restartGame);
		Then("wait 0.2");
		Assert.True(collider_wall.restartGame);
	}

	[Fact]
	public void Two_seconds_after_the_ball_lands_a_new_one_stands_at_one_of_six_spots()
	{
		StartGame(Arcade, Kick, "hit ground", "wait 1.9");
		GameObject first = Ball;
		float wind = shooter_script.windDirection;
		Then("wait 0.2");
		Assert.False(first);
		Vector3 spot = Ball.transform.position;
		// Per location 1 to 6: ball x, ball z, camera x, camera z; heights are fixed at 8.3 for
		// the ball, 15 for the camera and 4.4 for the stand.
		float[][] spots = { new[] { -0.5f, -130f, 0.3f, -182f }, new[] { -71.8f, -130f, -91.54f, -182f }, new[] { 70.7f, -130f, 91.54f, -182f }, new[] { -0.5f, -170f, 0.3f, -222f }, new[] { -74.85f, -170f, -91.7f, -222f }, new[] { 73.1f, -170f, 91f, -222f } };
		float[] s = spots[cameramotiontestonly.location - 1];
		Assert.Equal(new Vector3(s[0], 8.3f, s[1]), spot);
		Assert.Equal(new Vector3(s[2], 15f, s[3]), Camera.main.transform.position);
		Assert.Equal(new Vector3(s[0], 4.4f, s[1]), Find("ballStand(Clone)").transform.position);
		// Distance is half of the ball's distance from (0, 1, 53.54) minus 149, rounded: at
		// location 1 that is (183.69 - 149) / 2 = 17.3, so "17m".
		Assert.Contains("label \"" + Mathf.Round(((spot - new Vector3(0f, 1f, 53.54f)).magnitude - 149f) / 2f) + "m\"", Drawn);
		// Each new ball draws a new wind.
		Assert.NotEqual(wind, shooter_script.windDirection);
		Assert.Equal(1, scoreScript.numberOfMissed);
	}

	[Fact]
	public void The_HUD_shows_padded_scores_wind_distance_and_pause_and_the_banner_shows()
	{
		string output = StartGame(Arcade, "wait 0.02");
		Assert.Contains("ad: banner shown", output);
		Assert.Contains("label \"0000000\"", Drawn);
		Assert.Contains("label \"37m\"", Drawn);
		// The right arrow covers every windDirection from -1 up.
		Assert.Contains(shooter_script.windDirection >= -1f ? "texture windRight 610 550" : "texture windLeft 590 550", Drawn);
		Assert.Matches("label \" \\d Km\"", Drawn);
		Assert.Contains("texture gamePause 690 1150 96 85", Drawn);
		Then(Kick, "hit goal", "wait 0.1");
		// The score is zero-padded to seven digits at y 142, with a six-digit figure below it at y
		// 300.
		Assert.Contains("label \"0000010\" 15 142", Drawn);
		Assert.Contains("label \"000010\" 15 300", Drawn);
	}

	[Fact]
	public void Sound_off_silences_kicks_goals_and_misses()
	{
		// A sound pref of 1 means off; only the menu's intro sound still prints.
		PlayerPrefs.SetInt("sound", 1);
		string output = StartGame(Arcade, Kick, "hit goal", "hit missWalls");
		Assert.Equal(new[] { "sound: bg_before_start_sound" }, Regex.Matches(output, "sound: .*").Select(m => m.Value));
	}

	[Fact]
	public void Game_over_shows_the_match_highlights_with_its_sound_and_one_interstitial_and_restarts()
	{
		// In ballAndAll mode a goal and then a miss end the game once the second ball lands.
		StartGame(BallAndAll, Kick, "hit goal", "hit ground", "wait 2.1");
		string output = Then(Kick, "hit ground", "wait 2.1");
		// The game over screen stays up for many frames but shows its interstitial once.
		Assert.Single(Regex.Matches(output, "ad: interstitial"));
		Assert.Contains("music: gameoverSonud1 (loop)", output);
		foreach (string label in new[] { "MATCH HIGHLIGHTS", "1  goals", "1 Misses", "10 pts" })
		{
			Assert.Contains("label \"" + label + "\"", Drawn);
		}
		Assert.Null(Ball);
		Assert.Equal(10, PlayerPrefs.GetInt("ballAndAll_score_history_again"));
		// The button at 544 766 reloads the game scene, clears the lives earned and puts a ball
		// back.
		Assert.Contains("load: Rugby_cydavo", Then("tap 544 766", "wait 0.1"));
		Assert.Equal(0, bonusScript.earnLife);
		Assert.NotNull(Ball);
		Assert.DoesNotContain("MATCH HIGHLIGHTS", Drawn);
	}

	[Fact]
	public void Pause_stops_kicks_behind_the_pause_screen_with_an_ad_resumes_and_goes_to_the_menu()
	{
		StartGame(Arcade, "wait 0.1");
		string output = Then(PauseButton, Kick);
		Assert.Contains("ad: interstitial", output);
		Assert.Contains("texture GamePausedBG", Drawn);
		Assert.Equal(0, scoreScript.numberOfHits);
		// 400 791 resumes; 400 551 on the pause screen goes to the menu.
		Then("tap 400 791", Kick);
		Assert.Equal(1, scoreScript.numberOfHits);
		output = Then(PauseButton, "tap 400 551", "wait 0.02");
		Assert.Contains("load: menu\n", output);
		Assert.Contains("ad: banner hidden", output);
	}

	[Fact]
	public void On_SDK_above_19_a_pause_shows_the_Unity_ad_instead_of_the_interstitial()
	{
		// With an SDK level of 21 the pause takes the Unity Ads path instead.
		AndroidJNI.sdkLevel = 21;
		StartGame(Arcade, "wait 0.1");
		string output = Then(PauseButton, "wait 0.1");
		Assert.Contains("ad: Unity ad shown", output);
		Assert.DoesNotContain("ad: interstitial", output);
	}
}
