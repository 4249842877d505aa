/*
 * On any collision, recomputes misses in "ballAndAll" mode and takes a life when misses have
 * risen. It then schedules a single check two seconds later that either flags a restart or flags
 * game over.
 */
using UnityEngine;

public class collider_ground : MonoBehaviour
{
	public static bool restartGame;

	public GameObject ballobj;

	public static int gameGenrate;

	public static bool GameOverDestroyBall;

	private void Start()
	{
		restartGame = false;
		gameGenrate = 0;
	}

	private void Update()
	{
	}

	private void OnGUI()
	{
	}

	private void OnCollisionEnter(Collision col)
	{
		if (cameramotiontestonly.gameMode == "ballAndAll")
		{
			// Misses are derived as kicks minus goals. For example, 4 hits and 3 goals give 1
			// miss, and a life is lost only when this exceeds the value stored last time.
			scoreScript.numberOfMissed = scoreScript.numberOfHits - scoreScript.numberOfGoals;
			if (scoreScript.numberOfMissed > scoreScript.recentMissed)
			{
				bonusScript.earnLife--;
			}
			scoreScript.recentMissed = scoreScript.numberOfMissed;
		}
		// The gameGenrate flag stops repeated contacts from queueing more checks. Start sets it
		// back to 0.
		if (col.gameObject && gameGenrate == 0)
		{
			gameGenrate = 1;
			Invoke("gameRestartAgain", 2f);
		}
	}

	private void gameRestartAgain()
	{
		// Each game-over branch clears restartGame and sets GameOverDestroyBall. Only the final
		// branch sets restartGame, which shooter_script.Update consumes.
		if (bonusScript.earnLife < 0)
		{
			restartGame = false;
			GameOverDestroyBall = true;
		}
		else if (cameramotiontestonly.gamelose && !cameramotiontestonly.checkArcadeWinLose)
		{
			restartGame = false;
			GameOverDestroyBall = true;
		}
		else if (TimerScript.displaySeconds < 0)
		{
			restartGame = false;
			GameOverDestroyBall = true;
		}
		else
		{
			restartGame = true;
		}
	}
}
