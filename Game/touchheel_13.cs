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
		var heelColor = GameObject.Find("heel22").renderer.material.color;
		heelColor.a = 0;
		GameObject.Find("heel22").renderer.material.color = heelColor;
	}

	public void Update () {

		if(story_1.playMode == "TOUCH")
		{
			var heel = GameObject.Find("heel");
			var sin = GameObject.Find("sin").transform;
			var sisA = GameObject.Find("sisA").transform;
			var sisB = GameObject.Find("sisB").transform;
			var mom = GameObject.Find("mom").transform;
	
			if(GameObject.Find("sinCube").transform.position.x < -2 
			   && Input.GetMouseButtonDown(0))
			{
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
		var tw = Application.loadedLevelName.Replace("scene_",string.Empty);
		
		oo.gameObject.active = true;
		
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

			var ca = obj.renderer.material.color;
			ca.a = 0;
			obj.renderer.material.color = ca;

			var cb = GameObject.Find("heel22").renderer.material.color;
			cb.a = 1f;
			GameObject.Find("heel22").renderer.material.color = cb;

			yield return new WaitForSeconds(0.2f);

			var cc = obj.renderer.material.color;
			cc.a = 1f;
			obj.renderer.material.color = cc;
			
			var cd = GameObject.Find("heel22").renderer.material.color;
			cd.a = 0;
			GameObject.Find("heel22").renderer.material.color = cd;
			
			yield return new WaitForSeconds(0.2f);

			var ce = obj.renderer.material.color;
			ce.a = 0;
			obj.renderer.material.color = ce;
			
			var cf = GameObject.Find("heel22").renderer.material.color;
			cf.a = 1f;
			GameObject.Find("heel22").renderer.material.color = cf;
			
			yield return new WaitForSeconds(0.2f);
			
			var cg = obj.renderer.material.color;
			cg.a = 1f;
			obj.renderer.material.color = cg;
			
			var ch = GameObject.Find("heel22").renderer.material.color;
			ch.a = 0;
			GameObject.Find("heel22").renderer.material.color = ch;
			
			yield return new WaitForSeconds(0.2f);
			
			var ci = obj.renderer.material.color;
			ci.a = 1f;
			obj.renderer.material.color = ci;
			
			var cj = GameObject.Find("heel22").renderer.material.color;
			cj.a = 0;
			GameObject.Find("heel22").renderer.material.color = cj;
			
			yield return new WaitForSeconds(0.2f);
			
			var ck = obj.renderer.material.color;
			ck.a = 1f;
			obj.renderer.material.color = ck;
			
			var cl = GameObject.Find("heel22").renderer.material.color;
			cl.a = 0;
			GameObject.Find("heel22").renderer.material.color = cl;

			xx.gameObject.active = false;
	}
}
