using UnityEngine;
using System.Collections;


[System.Serializable]
public class touchheel_12 : MonoBehaviour {

	public AudioClip tSound;
	public Transform soundPosition;

	//----------------------------------------------------------------------
	public void Start(){
		soundPosition = GameObject.Find("Main Camera222").transform;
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

		var lh = -2;
		var twinkle = GameObject.Find("twinkle12_1").transform.position;
		twinkle.z = lh;
		GameObject.Find("twinkle12_1").transform.position = twinkle;

		yield return new WaitForSeconds(1);

		var lh2 = 0;
		twinkle = GameObject.Find("twinkle12_1").transform.position;
		twinkle.z = lh2;
		GameObject.Find("twinkle12_1").transform.position = twinkle;
	}

	//----------------------------------------------------------------------
	public void heelAction(GameObject obj){
	
		if(GameObject.Find("twinkle12_1").transform.position.z < -1)
		{
			var aa = 0.3f;
			var ca = obj.renderer.material.color;
			ca.a = aa;
			obj.renderer.material.color = ca;
		}else{
			var bb = 0;
			var cb = obj.renderer.material.color;
			cb.a = bb;
			obj.renderer.material.color = cb;
		}
	}
}
