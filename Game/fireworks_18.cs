/*
 * Spawns firework copies on a timer and under touches, and removes old ones. Each copy is tagged
 * Finish and named newFireworks plus the timecount at spawn, which emptyItemTrash parses back to
 * destroy copies once they are 1.5 seconds old. Timed spawns come when the scaled clock reaches a
 * new whole number; touch spawns come when a press hits the invisible finger plane.
 */
using UnityEngine;

public class fireworks_18 : MonoBehaviour {
	public GameObject firews;
	public GameObject fingerObj;

	public AudioClip fSound;
	public AudioClip tSound;

	public float timecount;
	public float timelock;
	public float touchtimelock;
	public int   markZ = 11;

	// Use this for initialization
	void Start () {
		fingerObj = GameObject.Find("fingerPlane");
		// Only alpha is zeroed, so the plane is invisible but its collider can still be hit by the
		// touch raycast.
		Color c = fingerObj.renderer.material.color;
		c.a = 0;
		fingerObj.renderer.material.color = c;
		// Camera z minus plane z, truncated to int; its negation is the depth passed to
		// ScreenToWorldPoint for touch spawns.
		markZ = (int)(Camera.main.transform.position.z - fingerObj.transform.position.z);
		AudioSource.PlayClipAtPoint(fSound, GameObject.Find("Main Camera222").transform.position + new Vector3(0, 0, -1));
	}

	// Update is called once per frame
	void Update () {
		timecount += Time.deltaTime;
		
		// time rises by 1/30 for each 0.1 s, so it reaches a whole number every 3 seconds of
		// timecount; for example, timecount 3.02 gives round(30.2)/30 = 1.
		var time = Mathf.Round(timecount*10)/30;
		

		if (time > timelock) {
			if (time % 1 == 0) {
				newItemClone(firews.transform.position);
				timelock = time;
			}
			// A multiple of 7 is also a whole number, so fSound replays every 21 seconds alongside
			// a timed spawn.
			if (time % 7 == 0) {
				AudioSource.PlayClipAtPoint(fSound,  GameObject.Find("Main Camera222").transform.position + new Vector3(0, 0, -1));
			}
			timelock = time;
		}



		if (Input.GetMouseButtonDown (0)) {
			if(isFocused(fingerObj.transform)) 
			{
				if(time > touchtimelock)
				{
					Vector3 touches = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, -markZ));
					newItemClone(touches);
					AudioSource.PlayClipAtPoint(tSound,  GameObject.Find("Main Camera222").transform.position);
					touchtimelock = time;
				}
			}
		} 

		
		emptyItemTrash();

	}

	void newItemClone(Vector3 pos) {
		GameObject clone;
		clone = Instantiate (firews, firews.transform.position, firews.transform.rotation) as GameObject;
		
		// A position equal to the template's marks a timed spawn: x is an integer in -6..6, its
		// sign set by whether ra1 is odd, y is 1..5 and z is 0. A touch keeps its x and y and sets
		// z to 0.
		if (pos == firews.transform.position) 
		{
			var ra = Random.Range(0,7);
			var ra1 = Random.Range(1,10);
			var xpos = ra * (ra1 % 2 != 0 ? 1 : -1);
			Vector3 p;
			p = clone.transform.position;
			p.x = xpos;
			clone.transform.position = p;
			
			int y = Random.Range(1,6);
			Vector3 yp;
			yp = clone.transform.position;
			yp.y = y;
			clone.transform.position = yp;
			
			Vector3 zp;
			zp = clone.transform.position;
			zp.z = 0;
			clone.transform.position = zp;
		} 
		else 
		{
			Vector3 p_x;
			p_x = clone.transform.position;
			p_x.x = pos.x;
			clone.transform.position = p_x;

			Vector3 p_y;
			p_y = clone.transform.position;
			p_y.y = pos.y;
			clone.transform.position = p_y;

			Vector3 p_z;
			p_z = clone.transform.position;
			p_z.z = 0;
			clone.transform.position = p_z;
		}
		clone.tag = "Finish";
		clone.name = "newFireworks" + timecount;
	}

	void emptyItemTrash(){
		GameObject[] trashObj = GameObject.FindGameObjectsWithTag("Finish");
		
		foreach(GameObject obj in trashObj) {
			if(obj.name.IndexOf("newFireworks") > -1) 
			{
				var holeName = obj.name.Replace ("newFireworks", string.Empty);
				
				float cuttime = 0;
				if(float.TryParse(holeName, out cuttime))
				{
					// For example, newFireworks3.2 is destroyed once timecount reaches 4.7; names
					// that don't parse are left alone.
					if (cuttime <= timecount - 1.5f) {
						Destroy(obj);
					}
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
