/*
 * Each test drives a scripted run of kicks, hits and waits through StartGame and Then, then checks
 * the drawn textures and labels, script fields and saved prefs. Goal and Miss are reusable kick
 * sequences that can be concatenated into longer runs.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ModeTests : Fresh
{
	/// <summary>
	/// Both sequences end with a 2.1-second wait after the ball lands, which lets them be chained
	/// back to back.
	/// </summary>
	private static readonly string[] Goal = { Kick, "hit goal", "hit ground", "wait 2.1" };

	private static readonly string[] Miss = { Kick, "hit ground", "wait 2.1" };

	[Fact]
	public void Ball_and_all_shows_the_bonus_board_whose_hit_earns_a_life_and_hides_the_goal_popup()
	{
		StartGame(BallAndAll, Kick, "hit bonusBoard", "hit goal", "wait 0.5");
		Assert.Equal(1, bonusScript.earnLife);
		// Marks sit 70 pixels apart, as the arcade test shows, so one life draws its mark at 590
		// and three lives at 730.
		Assert.Contains("texture succesHitBall 590 150", Drawn);
		Assert.Contains("texture bonusHit", Drawn);
		Assert.DoesNotContain("texture targethit", Drawn);
	}

	[Fact]
	public void Lives_are_capped_at_three_and_a_miss_takes_one()
	{
		// Four board hits still leave the count at 3, which shows the cap.
		StartGame(BallAndAll, Kick, "hit bonusBoard", "hit bonusBoard", "hit bonusBoard", "hit bonusBoard", "wait 0.02");
		Assert.Equal(3, bonusScript.earnLife);
		Assert.Contains("texture succesHitBall 730 150", Drawn);
		Then("hit ground", "wait 2.1");
		Assert.Equal(2, bonusScript.earnLife);
		Assert.NotNull(Ball);
		Assert.DoesNotContain("MATCH HIGHLIGHTS", Drawn);
	}

	[Fact]
	public void Beat_the_clock_counts_down_shows_the_bonus_board_every_second_kick_and_ends_at_time_up()
	{
		StartGame(BeatTheClock, "wait 1");
		Assert.Contains("label \" 58\"", Drawn);
		Assert.False(Find("bonusBoard").activeSelf);
		// The board stays hidden after the first kick and appears only after the second.
		Then(Goal);
		Assert.False(Find("bonusBoard").activeSelf);
		Then(Miss);
		Assert.True(Find("bonusBoard").activeSelf);
		// The earlier waits add up to 1 + 2.1 + 2.1 = 5.2 seconds, so 56 more seconds carries the
		// run past the 60-second limit.
		Assert.Contains("log: GAME OVER BTC", Then("wait 56"));
		Assert.Contains("label \"MATCH HIGHLIGHTS\"", Drawn);
		Assert.Equal(10, PlayerPrefs.GetInt("beatTheClock_score_history_new"));
	}

	[Fact]
	public void Time_up_ends_beat_the_clock_and_no_later_game_of_another_mode()
	{
		// The clock runs out before the kick, so the ball is gone once the miss has settled.
		StartGame(BeatTheClock, "wait 61", Kick, "hit ground", "wait 2.1");
		Assert.Null(Ball);
		// In Ball and All, 61 seconds of waiting must not trigger a time-up.
		Then("tap 256 766", "wait 0.1", PlayButton, BallAndAll, StartButton, "wait 61", Kick, "hit goal", "hit ground", "wait 2.1");
		Assert.NotNull(Ball);
		Assert.DoesNotContain("MATCH HIGHLIGHTS", Drawn);
	}

	[Fact]
	public void Arcade_passes_a_level_with_three_goals_of_five_kicks_with_its_marks_banner_and_ad()
	{
		string output = StartGame(Arcade, Goal.Concat(Goal).Concat(Goal).Concat(Miss).Concat(Miss).ToArray());
		// Exactly one ad line is expected in the output.
		Assert.Single(output.Split('\n'), "ad: Unity Ads");
		Assert.Contains("texture LevelPaseedTexture", Drawn);
		foreach (string mark in new[] { "succesHitBall 450", "succesHitBall 520", "succesHitBall 590", "missedball 660", "missedball 730" })
		{
			Assert.Contains("texture " + mark + " 150", Drawn);
		}
		Then("wait 3");
		Assert.Equal(2, arcade.ArcadeLevelNo);
		Assert.Equal(5, arcade.totalArcadeHits);
		Assert.Contains("label \" LEVEL:2\"", Drawn);
		Assert.DoesNotContain("LevelPaseedTexture", Drawn);
	}

	[Fact]
	public void Arcade_with_fewer_than_three_goals_ends_four_seconds_after_the_last_kick()
	{
		StartGame(Arcade, Goal.Concat(Goal).Concat(Miss).Concat(Miss).Append(Kick).ToArray());
		// The game must still be running 3.9 seconds after the last kick and must end by 4.1
		// seconds.
		Assert.DoesNotContain("GAME OVER", Then("wait 3.9"));
		Assert.Contains("log: GAME OVER AM", Then("wait 0.2"));
		Assert.Contains("label \"MATCH HIGHLIGHTS\"", Drawn);
	}
}
