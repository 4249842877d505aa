/*
 * Keeps a shared countdown, as whole seconds and as text, that is refreshed each frame only in
 * beat-the-clock mode.
 */
using UnityEngine;

public class TimerScript : MonoBehaviour
{
	public static float CountDownSeconds = 60f;

	public static float startTime;

	public static int displaySeconds;

	public static string timetext;

	private void Start()
	{
		displaySeconds = (int)CountDownSeconds;
		timetext = displaySeconds.ToString();
	}

	private void Update()
	{
		if (cameramotiontestonly.gameMode == "beatTheClock")
		{
			// For example, 60 with 12.5 s elapsed gives floor(47.5) = 47. displaySeconds can go
			// negative; only the text stops at 0.
			displaySeconds = Mathf.FloorToInt(CountDownSeconds - (Time.timeSinceLevelLoad - startTime));
			timetext = ((displaySeconds < 0) ? 0 : displaySeconds).ToString();
		}
	}
}
