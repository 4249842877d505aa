using UnityEngine;

public class cameraMovement : MonoBehaviour {
	public float maximum = -125f;
	public float minimum = -34f;
	public float check;
	// Use this for initialization
	void Start () {
				check = maximum;
				
	}
	
	// Update is called once per frame
	void Update () {

				// Eases z from maximum toward minimum. It gets closer each frame but never lands
				// exactly.
				check = Mathf.Lerp (check, minimum, Time.deltaTime * 2);

				transform.position = new Vector3 (transform.position.x, transform.position.y, check);
	
	}
}
