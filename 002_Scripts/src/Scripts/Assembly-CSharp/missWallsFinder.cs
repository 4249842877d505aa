using UnityEngine;

public class missWallsFinder : MonoBehaviour
{
	public const float ScreenWidth = 800f;

	public const float ScreenHeight = 1280f;

	public static int NumberOfMissed;

	public Texture missedTexture;

	public static bool missedpopUpShowOrNot;

	public AudioClip missedClip;

	private float mango;

	private float variable;

	private float h_variable;

	private bool tarhit;

	private float myTimer = 3f;

	private void Start()
	{
		tarhit = false;
		missedpopUpShowOrNot = false;
		NumberOfMissed = 0;
		mango = 0f;
		variable = 0f;
		h_variable = 0f;
	}

	private void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.name.Equals("Rugby ball-final(Clone)"))
		{
			mango = 0f;
			variable = 0f;
			h_variable = 0f;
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
			mango += Time.deltaTime / 2f;
			variable = Mathf.Lerp(0f, missedTexture.width, mango);
			h_variable = Mathf.Lerp(0f, missedTexture.height, mango);
			GUI.DrawTexture(new Rect(400f - variable / 2f, 640f - h_variable / 2f, variable, h_variable), missedTexture);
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
