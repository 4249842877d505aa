/*
 * Reads a swipe between mouse press and release. For each ball it applies one kick whose force
 * depends on cameramotiontestonly.balancingForce, then adds a steady downward pull and a short
 * sideways wind. When collider_ground flags a restart, RegenerateBall clears the shot state.
 */
using UnityEngine;

public class shooter_script : MonoBehaviour
{
	public GameObject MessageTarget;

	private bool isrot;

	public static bool is_camera_move;

	private Vector2 tstart;

	private Vector2 tend;

	private Vector2 direction;

	public float start_time;

	public float end_time;

	public static float time_factor;

	public float game_start_time;

	public float difference;

	public float star_flip_time;

	private Vector3 cam_angle;

	public float maximum;

	public float minimum;

	private bool singleclick;

	public static bool startCamera;

	private Vector2 handler;

	private float ballHitter;

	public static float windDirection;

	private bool boolForce;

	private bool boolWind;

	public AudioClip kick;

	public static bool kickShouldPause;

	public float minMovement = 100f;

	public bool sendUpMessage = true;

	public bool sendDownMessage = true;

	public bool sendLeftMessage = true;

	public bool sendRightMessage = true;

	public bool stopCountDown = true;

	private void Awake()
	{
		transform.position = transform.position;
		cam_angle.x = 0f;
		cam_angle.y = 0f;
		cam_angle.z = 0f;
		is_camera_move = false;
		singleclick = false;
		startCamera = false;
		boolForce = false;
		boolWind = false;
		// Wind strength is random in [-5, 5] and scales the lateral force 8 × windDirection. For
		// example, -2.5 pushes by -20 along x.
		windDirection = Random.Range(-5f, 5f);
	}

	private void stopWind()
	{
		boolWind = false;
	}

	private void startWind()
	{
		boolWind = true;
	}

	private void Update()
	{
		if (collider_ground.restartGame)
		{
			// Clearing the flag first ensures the reset runs once per restart.
			collider_ground.restartGame = false;
			Invoke("RegenerateBall", 0f);
		}
		if (MessageTarget == null)
		{
			MessageTarget = base.gameObject;
		}
		// After a valid kick, singleclick blocks new swipes until RegenerateBall clears it.
		if (Input.GetMouseButtonDown(0) && !singleclick)
		{
			start_time = Time.time;
			if (stopCountDown)
			{
				stopCountDown = false;
				star_flip_time = Time.time;
			}
			tstart = Input.mousePosition;
		}
		if (Input.GetMouseButtonUp(0) && !singleclick)
		{
			end_time = Time.time;
			tend = Input.mousePosition;
			time_factor = end_time - start_time;
			direction = tend - tstart;
			// A valid swipe must be longer than 70 pixels and rise more than 50 pixels. For
			// example, (30, 80) has a length of about 85.4 and passes.
			if (direction.magnitude > 70f && direction.y > 50f && !kickShouldPause)
			{
				Invoke("startWind", 0.7f);
				singleclick = true;
				// The ballHitter field starts at 0, so only the first valid swipe kicks.
				// Afterwards it is 1 here and in RegenerateBall.
				if (ballHitter == 0f)
				{
					move_my_ball_one_time();
					ballHitter = 1f;
				}
			}
			else
			{
				singleclick = false;
			}
		}
		if (boolForce)
		{
			// The ball_movement method enables this 0.1 s after the kick. It then adds (0, -84, 0)
			// every frame.
			rigidbody.AddForce(new Vector3(0f, -7f, 0f) * 12f);
		}
		if (boolWind)
		{
			rigidbody.AddForce(new Vector3(8f, 0f, 0f) * windDirection);
			// Every wind frame schedules another stopWind call 0.7 s later. The first one to fire
			// ends the wind.
			Invoke("stopWind", 0.7f);
		}
	}

	private void RegenerateBall()
	{
		transform.position = transform.position;
		cam_angle.x = 0f;
		cam_angle.y = 0f;
		cam_angle.z = 0f;
		is_camera_move = false;
		singleclick = false;
		isrot = false;
		is_camera_move = false;
		startCamera = true;
		boolWind = false;
		// Setting ballHitter to 1 here means the kick branch in Update does not fire again after a
		// reset.
		ballHitter = 1f;
	}

	private void ball_movement()
	{
		isrot = true;
		boolForce = true;
	}

	private void move_my_ball_one_time()
	{
		if (direction.magnitude > 70f && direction.y > 50f)
		{
			// Cases 0 and 3 scale the sideways swipe by 5, and the others add a fixed ±2200. Cases
			// 3–5 use larger lift and forward values. For example, case 0 with (30, 80) gives
			// (150, 5280, 5500). Any other value applies no force but still counts the hit.
			switch (cameramotiontestonly.balancingForce)
			{
			case 0:
				rigidbody.AddForce(direction.x * 5f, direction.y + 5200f, 5500f);
				break;
			case 1:
				rigidbody.AddForce(direction.x - 2200f, direction.y + 5200f, 5500f);
				break;
			case 2:
				rigidbody.AddForce(direction.x + 2200f, direction.y + 5200f, 5500f);
				break;
			case 3:
				rigidbody.AddForce(direction.x * 5f, direction.y + 5500f, 6000f);
				break;
			case 4:
				rigidbody.AddForce(direction.x + 2200f, direction.y + 5500f, 6000f);
				break;
			case 5:
				rigidbody.AddForce(direction.x - 2200f, direction.y + 5500f, 6000f);
				break;
			}
			if (PlayerPrefs.GetInt("sound") == 0)
			{
				audio.PlayOneShot(kick);
			}
			if (cameramotiontestonly.gameMode == "arcade")
			{
				arcade.totalArcadeHits--;
			}
			// This count is what collider_ground subtracts goals from to count misses.
			scoreScript.numberOfHits++;
			is_camera_move = true;
			rigidbody.useGravity = true;
			rigidbody.AddTorque(-5000f, 0f, 0f);
			rigidbody.useGravity = true;
			Invoke("ball_movement", 0.1f);
		}
	}
}
