/*
 * Holding the right arrow moves the object right at speed units per second. It turns red once
 * countdown reaches zero.
 */
using UnityEngine;

public class time_delta : MonoBehaviour {
	public float speed = 8f;
	public float countdown = 3f;
	// Update is called once per frame
	void Update () {
		if (countdown <= 0) renderer.material.color = Color.red;
		if(Input.GetKey(KeyCode.RightArrow)) 
						transform.position = transform.position + new Vector3 (speed * Time.deltaTime, 0, 0); 
	
	}
}
