using UnityEngine;
using System.Collections;

public class DestroyBall : MonoBehaviour {
	public static GameObject obj;

	// Use this for initialization
	void Start () {
  		obj = this.gameObject;
	}
	
	// Update is called once per frame
	void Update () {
	}

  /// <summary>
  /// Static, so it runs on whichever MonoBehaviour starts it, and destroys temp five seconds later.
  /// </summary>
  public static IEnumerator DestroyObj(GameObject temp) {
    yield return new WaitForSeconds (5);
		Destroy(temp);
 	}



}
