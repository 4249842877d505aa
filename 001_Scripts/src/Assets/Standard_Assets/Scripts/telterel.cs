/*
 * While bb is active, grows its height from 0 to 85 in about two thirds of a second. Its center
 * sits at half the height plus 15.6, so the base stays put.
 */
using UnityEngine;

public class telterel : MonoBehaviour {
	public float tame, heit;
	public GameObject bb;
	// Use this for initialization
	void Start () {
		tame = 0;
		heit = 0;
	}
	
	// Update is called once per frame
	void Update () {
		if (bb.activeInHierarchy) {
			tame += Time.deltaTime * 1.5f;
		
			bb.transform.localScale = new Vector3 (bb.transform.localScale.x, Mathf.Lerp (0, 85, tame), bb.transform.localScale.z);
			bb.transform.position = new Vector3 (bb.transform.position.x, Mathf.Lerp(0, 85, tame) / 2 + 15.6f, bb.transform.position.z);

		} else {
			tame = 0;
			heit = 0;
		}
	}
}
