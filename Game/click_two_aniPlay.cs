/*
 * A left press over this object in TOUCH mode plays a click sound and starts aninameString[0] on
 * targetObj[0], then aninameString[1] on targetObj[1] when present.
 */
using UnityEngine;

public class click_two_aniPlay : MonoBehaviour {

	public AudioClip clickSound=null;
	public GameObject[] targetObj;
	public string[] aninameString;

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

		targetObj[0].animation.Play(aninameString[0]);
		// The second pair is skipped when targetObj has one entry or a null second slot.
		if( targetObj.Length > 1 && targetObj[1] != null )
			targetObj[1].animation.Play(aninameString[1]);
	   }
	  }
     }
    }

	bool isFocused ( Transform obj  )
	{
	RaycastHit hit =new RaycastHit();
	bool targetHit = false;
	Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
      
	if (Physics.Raycast(ray, out hit,  Mathf.Infinity))
	{
		targetHit = (hit.transform == obj);
	} 
	return targetHit;
	}
}
