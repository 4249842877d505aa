/*
 * Steps the object 5 units along z every 0.1 seconds until z passes -33.5, so from -125 it stops
 * at -30. check prevents overlapping steps.
 */
using UnityEngine;
using System.Collections;

public class object_behavior : MonoBehaviour {
		public float xComponent = 0.04f;
		public float yComponent = 1f;
		public float zComponent = -125f;
		public bool check;

	// Use this for initialization
		void Start () {
		}
	
		// Update is called once per frame
		void Update () {
				if (check == false && zComponent < -33.5f)
						StartCoroutine (movement ());

		}
	public virtual IEnumerator movement() {
		check = true;

		zComponent += 5f;
		transform.position = new Vector3 (xComponent, yComponent, zComponent);

		yield return new WaitForSeconds (0.1f);
		check = false;


	}
	
}
