/*
 * While story_1.playMode is "TOUCH", a click on this object's collider plays clickSound at the
 * fixed world point (0,1,-45). It also plays aniname on target and starts objActive with
 * objActiveMode.
 */
using UnityEngine;
using System.Collections;

public class click_active_ani : MonoBehaviour {
	
	public AudioClip  clickSound;
	public GameObject  target;
	public string  aniname;
	public string  objActiveMode;
	public GameObject  obj;
	
	public virtual void Update () {
		
		if( story_1.playMode == "TOUCH" && isFocused(transform) && Input.GetMouseButtonDown(0)){
			
			AudioSource.PlayClipAtPoint(clickSound, new Vector3(0,1,-45));
			target.animation.Play(aniname);
			
			StartCoroutine(objActive(objActiveMode));
		}
		
	}
	
	public virtual  bool isFocused ( Transform   obj  ) {
		
		RaycastHit   hit  = new RaycastHit();
		bool   hitSomething  = false;
		Ray   ray  = Camera.main.ScreenPointToRay(Input.mousePosition);
		if(Physics.Raycast(ray,out hit,Mathf.Infinity)){
			hitSomething = hit.transform == obj;
		}
		return  hitSomething;
		
	}

	/// <summary>
	/// Shows obj for one second, and only when play is exactly "on" and obj is inactive. A click
	/// during that second finds obj active and does nothing, so the second never restarts.
	/// </summary>
	public virtual IEnumerator  objActive ( string   play  ) {

		
		if (play == "on" && !obj.gameObject.active) {
			obj.gameObject.active = true;
			yield return new WaitForSeconds(1);
			obj.gameObject.active = false;
		}
	
	}
	
}
