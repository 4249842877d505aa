/*
 * Any trigger entry sets the static restartGame flag to true 1.6 seconds later. Start clears it.
 */
using UnityEngine;

public class collider_wall : MonoBehaviour
{
	public static bool restartGame;

	private void Start()
	{
		restartGame = false;
	}

	private void Update()
	{
	}

	private void OnTriggerEnter(Collider other)
	{
		Invoke("gameRestartAgain", 1.6f);
	}

	private void gameRestartAgain()
	{
		restartGame = true;
	}
}
