/*
 * In TOUCH play mode, a left press while the mouse ray from mycam hits this object plays
 * clickSound at audioTarget and starts the animation named aniname on target.
 */
using UnityEngine;

public class touchTing_20 : MonoBehaviour {
	
	public Camera mycam;
	public AudioClip clickSound;
	public GameObject target;
	public Transform audioTarget;
	public string aniname;
	
	
	// Update is called once per frame
	void Update () {
		if (story_1.playMode == "TOUCH") {
			if (isFocused(transform)) {
				if (Input.GetMouseButtonDown(0)) {
					AudioSource.PlayClipAtPoint(clickSound, audioTarget.position); 
					target.animation.Play(aniname);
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
