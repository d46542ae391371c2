/*
 * Shows one object's texture switching between two images on a repeating timed loop. When tapped
 * in touch mode, it plays a sound, runs a short fast flicker and can start an animation. Update
 * starts the idle loop again whenever aStep is back at 0. bStep holds off new taps until the tap
 * handling clears it. Both coroutines write the same renderer texture, so a tap flicker and the
 * idle loop can run at the same time.
 */
using UnityEngine;
using System.Collections;

public class unitCh2_1_click : MonoBehaviour {
	int aStep;
	int bStep;
	public float no1 = 0.9f;
	public float no2 = 0.9f;
	public float no3 = 0.4f;
	public float no4 = 0.5f;
	public float no5 = 0.8f;
	public float no6 = 2.5f;
	public Texture2D unit1;
	public Texture2D unit2;
	public AudioClip cSound;
	
	public string textureChange;
	public string playAni;
	public string aniName;
	public GameObject aniTarget;
	
	void Start () {
		aStep = 0;
		bStep = 0;
	}
	
	// Update is called once per frame
	void Update () {
		// Looked up on every frame; the tap sound plays at this object's position, so an object
		// with this name must exist.
		Transform SM_CamTr	= GameObject.Find("Main Camera222").transform;
		// A tap counts only in TOUCH mode, only while bStep is 0, and only when the ray from the
		// pointer hits this object.
		if( story_1.playMode == "TOUCH" && bStep == 0 && Input.GetMouseButtonDown(0) && isFocused(transform) ) {
			AudioSource.PlayClipAtPoint(cSound, SM_CamTr.position );
			// When playAni is "on", aniPlay clears bStep in this same frame, so new taps are
			// accepted while the flicker is still running.
			bStep = 1;
			StartCoroutine(secondChange(textureChange));
			aniPlay(playAni);
		}
		
		if( aStep == 0 ){
			aStep = 1;
			StartCoroutine(firstChange(no1, no2, no3, no4, no5, no6));
		}
	}
	
	/// <summary>
	/// With the defaults, one cycle is 0.9 + 0.9 + 0.4 + 0.5 + 0.8 + 2.5 + 2.5 = 8.5 s and ends on
	/// unit1; the last delay is used twice.
	/// </summary>
	IEnumerator firstChange(float a, float b, float c, float d, float e, float f) {
		yield return new WaitForSeconds(a);
		renderer.material.mainTexture = unit2;		
		
		yield return new WaitForSeconds(b);
		renderer.material.mainTexture = unit1;		
		
		yield return new WaitForSeconds(c);
		renderer.material.mainTexture = unit2;	
		
		
		yield return new WaitForSeconds(d);
		renderer.material.mainTexture = unit1;	
		
		
		yield return new WaitForSeconds(e);
		renderer.material.mainTexture = unit2;	
		
		
		yield return new WaitForSeconds(f);
		renderer.material.mainTexture = unit1;	

		yield return new WaitForSeconds(f);
		
		// Clearing aStep lets the next Update start a new cycle.
		aStep = 0;
	}
	
	
	

	/// <summary>
	/// Returns true only when the nearest collider on the ray belongs to obj's own transform; a
	/// miss or a hit on anything else gives false.
	/// </summary>
	public bool isFocused( Transform obj ) {
	    RaycastHit hitInfo = new RaycastHit();	
		bool hit = false;
	    Ray ray=Camera.main.ScreenPointToRay( Input.mousePosition );
	     
	    if(Physics.Raycast(ray,out hitInfo, Mathf.Infinity))	hit = (hitInfo.transform==obj);
		return hit;
	}
	
	
	
	
	/// <summary>
	/// Any value other than "on" clears bStep at once. "On" gives a 0.27 s flicker that ends on
	/// unit1.
	/// </summary>
	IEnumerator secondChange(string play) {
		if(play == "on"){
			yield return new WaitForSeconds(0.04f);
			renderer.material.mainTexture = unit2;		
			
			yield return new WaitForSeconds(0.05f);
			renderer.material.mainTexture = unit1;		
			
			yield return new WaitForSeconds(0.05f);
			renderer.material.mainTexture = unit2;	
			
			
			yield return new WaitForSeconds(0.04f);
			renderer.material.mainTexture = unit1;	
			
			
			yield return new WaitForSeconds(0.05f);
			renderer.material.mainTexture = unit2;	
			
			
			yield return new WaitForSeconds(0.02f);
			renderer.material.mainTexture = unit1;	

			yield return new WaitForSeconds(0.02f);
			
			bStep = 0;
		}
		else{
			bStep = 0;
		}
	}
	
	public void aniPlay(string play) {
		if(play == "on"){
			aniTarget.animation.Play(aniName);
			bStep = 0;
		}
	}
}
