/*
 * Throws a ball with a swipe. Press stores a world-space start point and release stores the end
 * point, then the sideways part of the swipe scales a single force on the current ball, followed
 * by sideways wind pushes for about a second. boolTouch allows one swipe per ball. NewBall waits
 * three seconds, rerolls the wind, queues the old ball for removal, spawns a new one and reopens
 * input.
 */
using UnityEngine;
using UnityScript.Lang;
using System.Collections;

public class GameController : MonoBehaviour {
	float native_width;
	float native_height;
	public GUISkin guiSkin;
	public GameObject ball; 
	private GameObject tempBall;
	public GameObject clok;
	public float windDirection;
	private Vector3 startPos;
	private Vector3 endPos;
	public bool canPlayNow=false;
	public bool boolTouch;
	float  forceFactor=0.00f;

	IEnumerator Start(){
		boolTouch = true;
		native_width = 1280;
		native_height= 800;
		windDirection=Random.Range(-16.0f,16.0f);
		// Rounds to two decimals, e.g. 7.3456 becomes 7.35.
		windDirection = Mathf.Round(windDirection * 100f) / 100f;
		yield return new WaitForSeconds(1f);
		tempBall=(GameObject)Instantiate(ball);
	}

	// Update is called once per frame
	void Update ()	{
		if (Input.GetKeyDown(KeyCode.Escape)) Application.LoadLevel(Application.loadedLevelName);
		//PC version
		if(Application.isEditor && boolTouch){
			if (Input.GetMouseButtonDown(0)) {
				Debug.Log("Button Down");
				OnTouchStart();
			}
			if (Input.GetMouseButtonUp(0)) {
				Debug.Log("Button Up");
				OnTouchEnd();
				// Blocks further swipes until NewBall sets boolTouch back to true.
				boolTouch=false;
				StartCoroutine(NewBall());
			}
		}
		if (Input.touchCount > 0 && boolTouch) {
			Touch touch = Input.GetTouch(0);
			if (touch.phase == TouchPhase.Began){
				OnTouchStart();
			}else if (touch.phase == TouchPhase.Ended) {
				boolTouch=false;
				OnTouchEnd();
				StartCoroutine(NewBall());
			}
		}
		
		// Starts a new coroutine every frame while canPlayNow is set, so the wind push lands many
		// times. The cast truncates, so 7.35 gives 7 and -0.8 gives 0, which means no push.
		if(canPlayNow) StartCoroutine(AddSwingEffect((int)windDirection));
	}
	/* Get screen real coordinates to start vector.*/
	 public virtual void OnTouchStart(){
		// The world origin's depth in camera space, so both swipe points lie at that depth.
		Vector3 translation = Camera.main.transform.InverseTransformPoint(0, 0, 0);
		Vector3 pos = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, translation.z));
		startPos=pos;
	}

	/* Get screen real coordinates to end vector.*/
	public virtual void OnTouchEnd(){
	Vector3 translation = Camera.main.transform.InverseTransformPoint (0, 0,0);
	Vector3 	pos = Camera.main.ScreenToWorldPoint (new Vector3 (Input.mousePosition.x, Input.mousePosition.y, translation.z));
		endPos=pos;
 		canPlayNow = true;
		StartCoroutine(doAction());
	}

	IEnumerator doAction() {
		Vector3 force =  endPos - startPos;
		Debug.Log (string.Empty + force.magnitude);
		// Only the x of the swipe matters. For example, force.x of 2 gives (6,38,22), which times
		// 170 is (1020,6460,3740).
		Vector3 cameraRelativeFwd = ball.transform.TransformDirection(force.x * 3,38,22);
		tempBall.rigidbody.AddForce(cameraRelativeFwd * 170);	
		yield return new WaitForSeconds(1f);
		// Stops new wind coroutines one second after the throw.
		canPlayNow = false;	//Now the player can't resolve other action.
	}

	public virtual IEnumerator AddSwingEffect(int forceFactor) {
		yield return new WaitForSeconds(0.5f);
		tempBall.rigidbody.AddForce(new Vector3(2,0,0) * forceFactor);
	}
	
	
		
		public virtual void cammove(float val){}
		public virtual void camorig(){}
	
	
 	public virtual void OnGUI(){
   	}
	
	//AutoResize the Graphical User Interference
	public static void  AutoResize (int screenWidth , int screenHeight ){
		// For example, a 1920x1200 screen against 1280x800 scales the GUI by 1.5 on both axes.
		Vector2 resizeRatio =new Vector2(Screen.width /UnityBuiltins.parseFloat(screenWidth), Screen.height /UnityBuiltins.parseFloat(screenHeight));
		GUI.matrix = Matrix4x4.TRS (Vector3.zero,Quaternion.identity , new Vector3 (resizeRatio.x , resizeRatio.y , 1));
	}
	
	public virtual void FixedUpdate(){
	}
	
		
	public virtual IEnumerator NewBall(){
        yield return new WaitForSeconds(3);
        windDirection=Random.Range(-6.0f,6.0f);
		windDirection = Mathf.Round(windDirection * 100f) / 100f;
 		// The old ball stays for five more seconds beside the new one.
 		StartCoroutine(DestroyBall.DestroyObj(tempBall));
		tempBall=(GameObject)Instantiate(ball);
		boolTouch = true;
		
	}
	
	
		

}
