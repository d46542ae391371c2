/*
 * Plays a click sound and starts aniname on target when the left button goes down over this object
 * in TOUCH mode.
 */
using UnityEngine;

public class click_aniPlay : MonoBehaviour {

	public AudioClip clickSound=null;
	public GameObject target;
	public string aniname;

	void Update () 
	{
	if( story_1.playMode=="TOUCH" )
	  {
		if (
			isFocused(transform) 
			&& Input.GetMouseButtonDown(0) ) 
		{
    		AudioSource.PlayClipAtPoint( clickSound , new Vector3(0,1,-45));
		{
			target.animation.Play(aniname);
		}
	    }
      }
    }

	bool isFocused ( Transform obj  )
	{
	RaycastHit hit =new RaycastHit();
	bool targetHit = false;
	Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
      
	// Only the first collider the ray hits counts, so a nearer one blocks this object.
	if (Physics.Raycast(ray, out hit,  Mathf.Infinity))
	{
		targetHit = (hit.transform == obj);
	} 
	return targetHit;
	}
}
