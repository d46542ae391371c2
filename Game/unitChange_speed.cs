/*
 * Flashes an object's texture between two images on a timed idle loop, and handles taps in touch
 * mode with a sound, a fast flicker and an optional animation. Tap handling matches
 * unitCh2_1_click. Only the idle loop's timing differs: it reuses a few of its delays. aStep lets
 * one idle loop run at a time, and bStep holds off taps.
 */
using UnityEngine;
using System.Collections;

public class unitChange_speed : MonoBehaviour {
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
		// The tap sound plays at this named object's position, so the object must exist in the
		// scene.
		Transform SM_CamTr	= GameObject.Find("Main Camera222").transform;
		// The tap must come in TOUCH mode, with bStep at 0, and with the ray hitting this object.
		if( story_1.playMode == "TOUCH" && bStep == 0 && Input.GetMouseButtonDown(0) && isFocused(transform) ) {
			AudioSource.PlayClipAtPoint(cSound, SM_CamTr.position );
			bStep = 1;
			StartCoroutine(secondChange(textureChange));
			// With playAni "on", bStep returns to 0 in this frame.
			aniPlay(playAni);
		}
		
		if( aStep == 0 ){
			aStep = 1;
			StartCoroutine(firstChange(no1, no2, no3, no4, no5, no6));
		}
	}
	
	/// <summary>
	/// Waits a, a, b, b, b, e, then f. With the defaults: 0.9 × 5 + 0.8 + 2.5 = 7.8 s per cycle,
	/// ending on unit1.
	/// </summary>
	IEnumerator firstChange(float a, float b, float c, float d, float e, float f) {
		yield return new WaitForSeconds(a);
		renderer.material.mainTexture = unit2;		
		
		yield return new WaitForSeconds(a);
		renderer.material.mainTexture = unit1;		
		
		yield return new WaitForSeconds(b);
		renderer.material.mainTexture = unit2;	
		
		
		yield return new WaitForSeconds(b);
		renderer.material.mainTexture = unit1;	
		
		
		yield return new WaitForSeconds(b);
		renderer.material.mainTexture = unit2;	
		
		
		yield return new WaitForSeconds(e);
		renderer.material.mainTexture = unit1;	

		yield return new WaitForSeconds(f);
		
		aStep = 0;
	}
	
	
	

	/// <summary>
	/// True only when the first collider hit is obj's own transform.
	/// </summary>
	public bool isFocused( Transform obj ) {
	    RaycastHit hitInfo = new RaycastHit();	
		bool hit = false;
	    Ray ray=Camera.main.ScreenPointToRay( Input.mousePosition );
	     
	    if(Physics.Raycast(ray,out hitInfo, Mathf.Infinity))	hit = (hitInfo.transform==obj);
		return hit;
	}
	
	
	
	
	/// <summary>
	/// Only "on" flickers (about 0.27 s); otherwise bStep is freed at once.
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
