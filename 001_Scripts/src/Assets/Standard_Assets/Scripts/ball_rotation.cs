using UnityEngine;

public class ball_rotation : MonoBehaviour
{
	public float smooth = 2f;    // Determine how smooth the motion should be
	public float tiltAngle = 30.0f;     // Determine tilt Angle
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		// Axis input lies between -1 and 1, so the tilt stays within plus or minus tiltAngle
		// degrees.
		var tiltAroundZ = Input.GetAxis("Horizontal") * tiltAngle;
		var tiltAroundX = Input.GetAxis("Vertical") * tiltAngle;

		// Each frame closes about deltaTime times smooth of the remaining rotation.
		var target = Quaternion.Euler(tiltAroundX, 0.0f, tiltAroundZ);


         // Dampen towards the target rotation
		 		transform.rotation = Quaternion.Slerp(transform.rotation, target,
                  	Time.deltaTime * smooth); 
	}
}
