using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The game keeps its state in statics, as in Unity: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Plays the scenes from typed commands, as `dotnet run --project play` does, from the state a new start has.
public abstract class Fresh
{
	protected const string PlayButton = "tap 397 870";
	protected const string BallAndAll = "tap 382 638";
	protected const string BeatTheClock = "tap 381 827";
	protected const string Arcade = "tap 387 1011";
	protected const string StartButton = "tap 398 1110";
	protected const string Kick = "flick 400 1000 400 700";
	protected const string PauseButton = "tap 738 1192";

	private readonly StringWriter output = new StringWriter();

	protected Fresh()
	{
		// The stubs print what the game asks of the platform, so capturing the console lets tests
		// check sounds, ads, loads and shares.
		Console.SetOut(output);
		// SDK 0 keeps the interstitial path; tests that want the Unity ad raise it above 19.
		AndroidJNI.sdkLevel = 0;
		foreach (string key in new[] { "music", "sound", "pause", "ballAndAll_score_history_again", "beatTheClock_score_history_new", "arcade_score_history_new" })
		{
			PlayerPrefs.SetInt(key, 0);
		}
		// Statics outlive a scene load, so each test resets the flags, level, hits and lives the
		// game reads.
		cameramotiontestonly.gamelose = cameramotiontestonly.gamepausedButton = cameramotiontestonly.checkArcadeWinLose = false;
		shooter_script.kickShouldPause = collider_ground.GameOverDestroyBall = false;
		arcade.ArcadeLevelNo = 1;
		arcade.totalArcadeHits = 5;
		bonusScript.earnLife = 0;
	}

	// Opens a scene and plays the commands; what they printed.
	protected string Play(string scene, params string[] commands)
	{
		// Only text printed since this call is returned; the writer keeps all output since the
		// test began.
		int from = output.GetStringBuilder().Length;
		Host.Open(scene);
		return output.ToString().Substring(from) + Then(commands);
	}

	// Goes on in the scene that is open; what the commands printed.
	protected string Then(params string[] commands)
	{
		int from = output.GetStringBuilder().Length;
		foreach (string command in commands)
		{
			Host.Do(command);
		}
		return output.ToString().Substring(from);
	}

	// From the menu into a game of the mode whose button is given.
	protected string StartGame(string mode, params string[] commands)
	{
		return Play("menu", new[] { PlayButton, mode, StartButton, "wait 0.1" }.Concat(commands).ToArray());
	}

	protected static string Drawn => string.Join("\n", GUI.drawn);

	protected static GameObject Find(string name)
	{
		return Engine.objects.FirstOrDefault(o => o.name == name);
	}

	/// <summary>
	/// The newest clone with a rigidbody is the live ball; a kicked one can still exist beside it.
	/// </summary>
	protected static GameObject Ball => Engine.objects.LastOrDefault(o => o.name.EndsWith("(Clone)") && o.rigidbody);
}
