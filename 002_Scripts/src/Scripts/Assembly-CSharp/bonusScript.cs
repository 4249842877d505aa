/*
 * A rugby ball clone entering this trigger sets the static tarhit flag, restarts the three-second
 * timer and, in ballAndAll mode, adds a life up to three; OnGUI then draws bonusHit centred in the
 * 800x1280 layout until the timer runs out.
 */
using UnityEngine;

public class bonusScript : MonoBehaviour
{
	public static bool tarhit;

	public static int earnLife;

	public Texture bonusHit;

	private float myTimer = 3f;

	private void Start()
	{
		tarhit = false;
	}

	private void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.name.Equals("Rugby ball-final(Clone)"))
		{
			tarhit = true;
			myTimer = 3f;
			if (cameramotiontestonly.gameMode == "ballAndAll" && earnLife < 3)
			{
				earnLife++;
			}
		}
	}

	private void OnGUI()
	{
		Vector3 scale = new Vector3(Screen.width / 800f, Screen.height / 1280f, 1f);
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);
		if (tarhit)
		{
			GUI.DrawTexture(new Rect(400f - bonusHit.width / 2f, 640f - bonusHit.height / 2f, bonusHit.width, bonusHit.height), bonusHit);
			myTimer -= Time.deltaTime;
			if (myTimer <= 0f)
			{
				tarhit = false;
			}
		}
	}
}
