/*
 * Handles taps in touch mode once sinCube has moved left of x -2. A tap on sisA, sisB or mom plays
 * tnSound and runs heelAction, which blinks heel against heel22 through their material alpha while
 * xx is active. A tap on sin plays tySound and runs heelParticle, which sets the current level's
 * twinkle object to z -3.5 for two seconds while oo is active. Start caches the sound position and
 * hides heel22.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class touchheel_13 : MonoBehaviour {

	public GameObject oo;
	public GameObject xx;

	public AudioClip tnSound;
	public AudioClip tySound;
	
	private Transform soundPosition;
	//----------------------------------------------------------------------
	public void Start(){
		soundPosition = GameObject.Find("Main Camera222").transform;
		// heel22 starts fully transparent; only heelAction makes it visible.
		var heelColor = GameObject.Find("heel22").renderer.material.color;
		heelColor.a = 0;
		GameObject.Find("heel22").renderer.material.color = heelColor;
	}

	public void Update () {

		if(story_1.playMode == "TOUCH")
		{
			// All five objects are looked up on every frame before the click test, and
			// GameObject.Find returns null for a missing name, so the .transform access then
			// throws.
			var heel = GameObject.Find("heel");
			var sin = GameObject.Find("sin").transform;
			var sisA = GameObject.Find("sisA").transform;
			var sisB = GameObject.Find("sisB").transform;
			var mom = GameObject.Find("mom").transform;
	
			// Clicks count only after sinCube's x drops below -2, so the taps wait for that
			// movement.
			if(GameObject.Find("sinCube").transform.position.x < -2 
			   && Input.GetMouseButtonDown(0))
			{
				// Each isFocused call casts its own ray; the three characters are tested first, so
				// sin is checked only when none of them was hit.
				if(isFocused(sisA)||isFocused(sisB)||isFocused(mom)){
					AudioSource.PlayClipAtPoint(tnSound,soundPosition.position);
					StartCoroutine(heelAction(heel));
				}else if(isFocused(sin)){
					AudioSource.PlayClipAtPoint(tySound,soundPosition.position);
					StartCoroutine(heelParticle());
				}
			}
			
			
		}
	}
	//----------------------------------------------------------------------
	public bool isFocused(Transform obj){
		
		RaycastHit hit = new RaycastHit();
		bool check = false;
		var camRay = Camera.main.ScreenPointToRay(Input.mousePosition);
		
		if(Physics.Raycast(camRay,out hit,Mathf.Infinity)){
			check = hit.transform == obj;
		}
		
		return check;
	}

	//----------------------------------------------------------------------
	public IEnumerator heelParticle(){
		// Derives the twinkle name from the loaded level: in scene_13, tw is 13 and the object
		// used is twinkle13_1.
		var tw = Application.loadedLevelName.Replace("scene_",string.Empty);
		
		oo.gameObject.active = true;
		
		// The position is read first so that only z changes: -3.5 now and 5 two seconds later.
		var sinHeel = GameObject.Find("twinkle"+tw+"_1").transform.position;
		sinHeel.z = -3.5f;
		GameObject.Find("twinkle"+tw+"_1").transform.position = sinHeel;

		yield return new WaitForSeconds(2);
		
		sinHeel = GameObject.Find("twinkle"+tw+"_1").transform.position;
		sinHeel.z = 5;
		GameObject.Find("twinkle"+tw+"_1").transform.position = sinHeel;

		oo.gameObject.active = false;
	}

	//----------------------------------------------------------------------
	public IEnumerator heelAction(GameObject obj){

			xx.gameObject.active = true;

			var objColor = obj.renderer.material.color;
			objColor.a = 0;
			obj.renderer.material.color = objColor;

			var heelColor = GameObject.Find("heel22").renderer.material.color;
			heelColor.a = 1f;
			GameObject.Find("heel22").renderer.material.color = heelColor;

			yield return new WaitForSeconds(0.2f);

			objColor = obj.renderer.material.color;
			objColor.a = 1f;
			obj.renderer.material.color = objColor;
			
			heelColor = GameObject.Find("heel22").renderer.material.color;
			heelColor.a = 0;
			GameObject.Find("heel22").renderer.material.color = heelColor;
			
			yield return new WaitForSeconds(0.2f);

			objColor = obj.renderer.material.color;
			objColor.a = 0;
			obj.renderer.material.color = objColor;
			
			heelColor = GameObject.Find("heel22").renderer.material.color;
			heelColor.a = 1f;
			GameObject.Find("heel22").renderer.material.color = heelColor;
			
			yield return new WaitForSeconds(0.2f);
			
			objColor = obj.renderer.material.color;
			objColor.a = 1f;
			obj.renderer.material.color = objColor;
			
			heelColor = GameObject.Find("heel22").renderer.material.color;
			heelColor.a = 0;
			GameObject.Find("heel22").renderer.material.color = heelColor;
			
			yield return new WaitForSeconds(0.2f);
			
			objColor = obj.renderer.material.color;
			objColor.a = 1f;
			obj.renderer.material.color = objColor;
			
			heelColor = GameObject.Find("heel22").renderer.material.color;
			heelColor.a = 0;
			GameObject.Find("heel22").renderer.material.color = heelColor;
			
			yield return new WaitForSeconds(0.2f);
			
			objColor = obj.renderer.material.color;
			objColor.a = 1f;
			obj.renderer.material.color = objColor;
			
			heelColor = GameObject.Find("heel22").renderer.material.color;
			heelColor.a = 0;
			GameObject.Find("heel22").renderer.material.color = heelColor;

			xx.gameObject.active = false;
	}
}
