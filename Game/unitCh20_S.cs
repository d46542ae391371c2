/*
 * While story_1.playMode is "TOUCH", a click on this object plays clickSound at audioTarget's
 * position and plays aniName on aniTarget. It also flashes this renderer's texture between unit2
 * and unit1. Hit testing uses the assigned mycam rather than the main camera.
 */
using UnityEngine;
using System.Collections;

public class unitCh20_S : MonoBehaviour {
	
	public Texture2D  unit1;
	public Texture2D  unit2;
	
	public AudioClip  clickSound;
	
	public Camera  mycam;
	public string  aniName;
	public GameObject  aniTarget;
	public Transform  audioTarget;

	public virtual void Start () {
	
	}
	
	public virtual void Update () {
	
		// Every qualifying click starts another texChange without stopping earlier ones, so fast
		// clicks run flashes that overlap.
		if(isFocused(transform) && Input.GetMouseButtonDown(0) && story_1.playMode == "TOUCH" )
		StartCoroutine(texChange());
		
	}
	
	/// <summary>
	/// Eight swaps with waits of 0.2, 0.2, then five of 0.1 seconds take 0.9 seconds in all. The
	/// flash always ends on unit1, whatever texture was set before.
	/// </summary>
	public virtual IEnumerator  texChange (  ) {
		
		AudioSource.PlayClipAtPoint(clickSound, audioTarget.position);
		aniTarget.animation.Play(aniName);
		
		// Reading renderer.material gives this renderer its own material instance, so other
		// objects that share the material keep their texture.
		renderer.material.mainTexture = unit2;
		yield return new WaitForSeconds(0.2f);
		renderer.material.mainTexture = unit1;
		yield return new WaitForSeconds(0.2f);
		renderer.material.mainTexture = unit2;
		yield return new WaitForSeconds(0.1f);
		renderer.material.mainTexture = unit1;
		yield return new WaitForSeconds(0.1f);
		renderer.material.mainTexture = unit2;
		yield return new WaitForSeconds(0.1f);
		renderer.material.mainTexture = unit1;
		yield return new WaitForSeconds(0.1f);
		renderer.material.mainTexture = unit2;
		yield return new WaitForSeconds(0.1f);
		renderer.material.mainTexture = unit1;
	
	}
	
	public virtual  bool isFocused ( Transform   obj  ) {
		
		
		RaycastHit   hit  = new RaycastHit();
		bool   hitSomething  = false;
		Ray   ray  = mycam.ScreenPointToRay(Input.mousePosition);
		if(Physics.Raycast(ray,out hit,Mathf.Infinity)){
			hitSomething = hit.transform == obj;
		}
		return  hitSomething;
		
	}

}
