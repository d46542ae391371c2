/*
 * Floats hearts upward for the player to pop. A heart copy spawns at start and whenever the
 * rounded clock passes timelock on a multiple of 1.5. Every Player-tagged copy rises each frame,
 * and a press on one replaces it with a Finish-tagged pop effect. emptyItemTrash reads each spawn
 * time back from the object name, removing pop effects after one second and hearts after five.
 */
using UnityEngine;

public class touchheart_19 : MonoBehaviour {
	public GameObject heart;
	public GameObject popSp;
	public AudioClip popClip;
	public float timecount;
	public float timelock;

	// Use this for initialization
	void Start () {
		newHeart ();
	}
	
	// Update is called once per frame
	void Update () {
		timecount += Time.deltaTime;
		
		// Rounds to tenths, so 2.96 gives 3.0, letting the 1.5 test below match exact multiples.
		var time = Mathf.Round(timecount*10)/10;

		translateHeart (1);

		if (time > timelock) {
			if (time % 1.5 == 0) 
			{
				newHeart();
				timelock = time;
			}
		}



		emptyItemTrash ();
	}

	GameObject newHeart() 
	{
		GameObject clone;
		clone = Instantiate (heart, heart.transform.position, heart.transform.rotation) as GameObject;
		
		// x is an integer in -4..4: ra1 gives the size, and an even ra2 flips the sign. y is fixed
		// at 1.5 and z at -1.5.
		var ra1 = Random.Range(0,5);
		var ra2 = Random.Range(1,10);
		var xpos = ra1 * (ra2 % 2 != 0 ? 1 : -1);
		
		Vector3 p;
		p = clone.transform.position;
		p.x = xpos;
		clone.transform.position = p;
		
		Vector3 y;
		y = clone.transform.position;
		y.y = 1.5f;
		clone.transform.position = y;
		
		Vector3 z;
		z = clone.transform.position;
		z.z = -1.5f;
		clone.transform.position = z;
		
		clone.tag = "Player";
		clone.name = "Heart" + timecount;

		return clone;
	}
	
	void translateHeart(float speed) {
		GameObject[] clone;

		clone = GameObject.FindGameObjectsWithTag ("Player");
		if (clone != null) {
			foreach (GameObject obj in clone) {
				// Only hearts with z above -10 move; with speed 1 they rise one unit per second
				// along their local up.
				if (obj.transform.position.z > -10) 
				{
					obj.transform.Translate (Vector3.up * speed * Time.deltaTime);
				}
				// Runs for every heart, but isFocused matches only the nearest hit, so one press
				// pops at most one heart.
				popHeart(obj);
			}
		}
	}

	void popHeart(GameObject obj) {
		if (obj != null && obj.gameObject.active) {
			if (Input.GetMouseButtonDown (0)) {
				if(isFocused(obj.transform)) 
				{
					GameObject clone;
					clone = Instantiate (popSp, obj.transform.position, obj.transform.rotation) as GameObject;
					
					Vector3 y;
					y = clone.transform.position;
					y.z = -1;
					clone.transform.position = y;
					
					clone.tag = "Finish";
					clone.name = "Bomb" + timecount;
					
					Destroy(obj);
					AudioSource.PlayClipAtPoint(popClip, GameObject.Find("Main Camera222").transform.position);
				}
			} 
		}
	}

	void emptyItemTrash(){
		GameObject[] trashObj = GameObject.FindGameObjectsWithTag("Finish");
		
		foreach(GameObject obj in trashObj) {
			var holeName = obj.name.Replace ("Bomb", string.Empty);
			
			float cuttime = 0;
			if(float.TryParse(holeName, out cuttime))
			{
				if (cuttime <= timecount - 1) {
					Destroy(obj);
				} 
			}
		}
		
		GameObject[] trashHeart = GameObject.FindGameObjectsWithTag("Player");
		
		foreach(GameObject obj in trashHeart) {
			var holeName = obj.name.Replace ("Heart", string.Empty);
			
			float cuttime = 0;
			if(float.TryParse(holeName, out cuttime))
			{
				if (cuttime <= timecount - 5) {
					Destroy(obj);
				}
			}
		}
	}

	bool isFocused(Transform obj)
	{
		RaycastHit _rPoint = new RaycastHit();
		var touched = false;
		Ray _mousePos = Camera.main.ScreenPointToRay (Input.mousePosition);
		if (Physics.Raycast (_mousePos, out _rPoint)) {
			if (_rPoint.transform == obj) {
				touched = true;
			} else {
				touched = false;
			}
		} 
		return touched;
	}
}
