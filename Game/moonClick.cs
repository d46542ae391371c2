/*
 * In TOUCH play mode, a left press whose mouse ray from mycam hits this object plays clickSound
 * and starts the starBody2_2 animation on the object named starBody4.
 */
using UnityEngine;

public class moonClick : MonoBehaviour {

	public Camera mycam;
	public AudioClip clickSound;
	
	
	// Update is called once per frame
	void Update () {
		if (story_1.playMode == "TOUCH") {
			if (isFocused (transform)) {
				if (Input.GetMouseButtonDown (0)) {
					AudioSource.PlayClipAtPoint(clickSound, new Vector3(0, 1, -45));	
					GameObject.Find("starBody4").animation.Play("starBody2_2");
				}
			}  
		}
		
	}
	
	/// <summary>
	/// True only when the nearest raycast hit is obj.
	/// </summary>
	bool isFocused(Transform obj)
	{
		RaycastHit _rPoint = new RaycastHit();
		var touched = false;
		Ray _mousePos = mycam.ScreenPointToRay (Input.mousePosition);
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
