/*
 * Each frame while z ≤ 50, pushes by (x, y, z) and then adds 1 to z, so the pushes stop after 53
 * frames. The y value climbs by 2 until it reaches 20, then swings between 18.7 and 20.7.
 */
using UnityEngine;

public class sphere : MonoBehaviour
{
	private float x = 0.11f;

	private float y = -1.3f;

	private float z = -2.29f;

	private void Update()
	{
		movement();
	}

	public void movement()
	{
		if (z <= 50f)
		{
			if (y < 20f)
			{
				y += 2f;
				rigidbody.AddForce(x, y, z);
			}
			else
			{
				y -= 2f;
				rigidbody.AddForce(x, y, z);
			}
			z += 1f;
		}
	}
}
