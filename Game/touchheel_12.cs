/*
 * Makes heel react to taps in touch mode. Each click on heel plays tSound at Main Camera222's
 * position and runs particleAction, which sets twinkle12_1's z to -2 for one second and then back
 * to 0. Start hides heel by zeroing its material alpha. heelAction picks an object's alpha from
 * twinkle12_1's depth.
 */
using UnityEngine;
using System.Collections;


[System.Serializable]
public class touchheel_12 : MonoBehaviour {

	public AudioClip tSound;
	public Transform soundPosition;

	//----------------------------------------------------------------------
	public void Start(){
		soundPosition = GameObject.Find("Main Camera222").transform;
		// Only the material colour changes, so the collider that isFocused hits is untouched and
		// taps on the hidden heel still register.
		var heelColor = GameObject.Find("heel").renderer.material.color;
		heelColor.a = 0;
		GameObject.Find("heel").renderer.material.color = heelColor;
	}

	public void Update () {

		if(story_1.playMode == "TOUCH")
		{
			var heel = GameObject.Find("heel");
		
			if(Input.GetMouseButtonDown(0)
			   && isFocused(heel.transform))
			{
				AudioSource.PlayClipAtPoint(tSound,soundPosition.position);
				// Each tap starts a new coroutine: taps at 0 and 0.5 seconds bring twinkle12_1
				// back to z 0 at 1 second, half a second after the later tap.
				StartCoroutine(particleAction());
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
	public IEnumerator particleAction(){

		var twinkle = GameObject.Find("twinkle12_1").transform.position;
		twinkle.z = -2;
		GameObject.Find("twinkle12_1").transform.position = twinkle;

		yield return new WaitForSeconds(1);

		twinkle = GameObject.Find("twinkle12_1").transform.position;
		twinkle.z = 0;
		GameObject.Find("twinkle12_1").transform.position = twinkle;
	}

	//----------------------------------------------------------------------
	public void heelAction(GameObject obj){
	
		// A z below -1, such as particleAction's -2, gives obj alpha 0.3; a z of -1 or more, such
		// as 0, gives alpha 0.
		if(GameObject.Find("twinkle12_1").transform.position.z < -1)
		{
			var color = obj.renderer.material.color;
			color.a = 0.3f;
			obj.renderer.material.color = color;
		}else{
			var color = obj.renderer.material.color;
			color.a = 0;
			obj.renderer.material.color = color;
		}
	}
}
