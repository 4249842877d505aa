/*
 * Counts misses when the ball's clone enters this trigger, plays a sound if sound is enabled, and
 * shows a popup that grows from the canvas centre.
 */
using UnityEngine;

public class missWallsFinder : MonoBehaviour
{
	public const float ScreenWidth = 800f;

	public const float ScreenHeight = 1280f;

	public static int NumberOfMissed;

	public Texture missedTexture;

	public static bool missedpopUpShowOrNot;

	public AudioClip missedClip;

	private float popupGrowth;

	private float popupWidth;

	private float popupHeight;

	private bool tarhit;

	private float myTimer = 3f;

	private void Start()
	{
		tarhit = false;
		missedpopUpShowOrNot = false;
		NumberOfMissed = 0;
		popupGrowth = 0f;
		popupWidth = 0f;
		popupHeight = 0f;
	}

	private void OnTriggerEnter(Collider other)
	{
		// Only the clone with this exact name counts. Other colliders are ignored.
		if (other.gameObject.name.Equals("Rugby ball-final(Clone)"))
		{
			popupGrowth = 0f;
			popupWidth = 0f;
			popupHeight = 0f;
			NumberOfMissed++;
			tarhit = true;
			missedpopUpShowOrNot = true;
			if (PlayerPrefs.GetInt("sound") == 0)
			{
				audio.PlayOneShot(missedClip);
			}
		}
	}

	private void OnGUI()
	{
		Vector3 scale = new Vector3(Screen.width / ScreenWidth, Screen.height / ScreenHeight, 1f);
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);
		if (tarhit)
		{
			// Growth advances by half the frame time on each OnGUI call. Mathf.Lerp clamps at 1,
			// so the texture then stays at full size.
			popupGrowth += Time.deltaTime / 2f;
			popupWidth = Mathf.Lerp(0f, missedTexture.width, popupGrowth);
			popupHeight = Mathf.Lerp(0f, missedTexture.height, popupGrowth);
			// The rectangle is centred on (400, 640), the middle of the 800x1280 canvas, so the
			// popup expands from the centre.
			GUI.DrawTexture(new Rect(400f - popupWidth / 2f, 640f - popupHeight / 2f, popupWidth, popupHeight), missedTexture);
			// The timer drains only while the popup is drawn. After about three seconds of
			// accumulated calls it hides and re-arms for the next miss.
			if (myTimer > 0f)
			{
				myTimer -= Time.deltaTime;
			}
			if (myTimer <= 0f)
			{
				myTimer = 3f;
				missedpopUpShowOrNot = false;
				tarhit = false;
			}
		}
	}
}
