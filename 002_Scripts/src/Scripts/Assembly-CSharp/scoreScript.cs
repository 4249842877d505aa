/*
 * Acts as a goal trigger. Start resets the shared static counters, and other scripts read and
 * write them during play.
 */
using UnityEngine;

public class scoreScript : MonoBehaviour
{
	public const float ScreenWidth = 800f;

	public const float ScreenHeight = 1280f;

	public static int addScore;

	public AudioClip hitSound;

	public static int numberOfHits;

	public static int numberOfGoals;

	public static int numberOfMissed;

	public static int recentMissed;

	public static int ArcadeSucessHits;

	private bool tarhit;

	public Texture targethit;

	private float popupGrowth;

	private float popupWidth;

	private float popupHeight;

	private float myTimer = 3f;

	private void Start()
	{
		tarhit = false;
		popupGrowth = 0f;
		popupWidth = 0f;
		popupHeight = 0f;
		addScore = 0;
		numberOfGoals = 0;
		numberOfMissed = 0;
		numberOfHits = 0;
		recentMissed = 0;
		ArcadeSucessHits = 0;
	}

	private void OnTriggerEnter(Collider other)
	{
		// Only the ball clone starts the popup. The scoring below runs for any collider.
		if (other.gameObject.name.Equals("Rugby ball-final(Clone)"))
		{
			popupGrowth = 0f;
			popupWidth = 0f;
			popupHeight = 0f;
			tarhit = true;
		}
		if (PlayerPrefs.GetInt("sound") == 0)
		{
			audio.PlayOneShot(hitSound);
		}
		// Each entry adds 10 points and one goal. collider_ground subtracts goals from hits to
		// count misses.
		addScore += 10;
		numberOfGoals++;
		// In arcade mode, successful hits stop increasing at 5. For example, a sixth goal leaves
		// ArcadeSucessHits at 5.
		if (cameramotiontestonly.gameMode == "arcade" && ArcadeSucessHits < 5)
		{
			ArcadeSucessHits++;
		}
	}

	private void OnGUI()
	{
		Vector3 scale = new Vector3(Screen.width / ScreenWidth, Screen.height / ScreenHeight, 1f);
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);
		// While bonusScript.tarhit is set, this popup is neither drawn nor advanced, so its growth
		// and timer pause.
		if (tarhit && !bonusScript.tarhit)
		{
			popupGrowth += Time.deltaTime / 2f;
			popupWidth = Mathf.Lerp(0f, targethit.width, popupGrowth);
			popupHeight = Mathf.Lerp(0f, targethit.height, popupGrowth);
			GUI.DrawTexture(new Rect(400f - popupWidth / 2f, 640f - popupHeight / 2f, popupWidth, popupHeight), targethit);
			// The popup hides after about three seconds of accumulated OnGUI time, and the timer
			// then resets to 3.
			if (myTimer > 0f)
			{
				myTimer -= Time.deltaTime;
			}
			if (myTimer <= 0f)
			{
				myTimer = 3f;
				tarhit = false;
			}
		}
	}

	private void Update()
	{
	}
}
