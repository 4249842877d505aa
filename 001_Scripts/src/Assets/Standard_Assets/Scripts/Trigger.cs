/*
 * Any collision on this object reloads the ball_work scene.
 */
using UnityEngine;


public class Trigger : MonoBehaviour {
	void OnCollisionEnter(Collision Bam){
		Application.LoadLevel("ball_work");
		
	}
	

}
