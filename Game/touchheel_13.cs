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
		
		var aa = -3.5f;
		var sinHeel = GameObject.Find("twinkle"+tw+"_1").transform.position;
		sinHeel.z = aa;
		GameObject.Find("twinkle"+tw+"_1").transform.position = sinHeel;

		yield return new WaitForSeconds(2);
		
		var lh = 5;
		sinHeel = GameObject.Find("twinkle"+tw+"_1").transform.position;
		sinHeel.z = lh;
		GameObject.Find("twinkle"+tw+"_1").transform.position = sinHeel;

		oo.gameObject.active = false;
	}

	//----------------------------------------------------------------------
	public IEnumerator heelAction(GameObject obj){

			xx.gameObject.active = true;

			var aa = 0;
			var ca = obj.renderer.material.color;
			ca.a = aa;
			obj.renderer.material.color = ca;

			var ab = 1f;
			var cb = GameObject.Find("heel22").renderer.material.color;
			cb.a = ab;
			GameObject.Find("heel22").renderer.material.color = cb;

			yield return new WaitForSeconds(0.2f);

			var ac = 1f;
			var cc = obj.renderer.material.color;
			cc.a = ac;
			obj.renderer.material.color = cc;
			
			var ad = 0;
			var cd = GameObject.Find("heel22").renderer.material.color;
			cd.a = ad;
			GameObject.Find("heel22").renderer.material.color = cd;
			
			yield return new WaitForSeconds(0.2f);

			var ae = 0;
			var ce = obj.renderer.material.color;
			ce.a = ae;
			obj.renderer.material.color = ce;
			
			var af = 1f;
			var cf = GameObject.Find("heel22").renderer.material.color;
			cf.a = af;
			GameObject.Find("heel22").renderer.material.color = cf;
			
			yield return new WaitForSeconds(0.2f);
			
			var ag = 1f;
			var cg = obj.renderer.material.color;
			cg.a = ag;
			obj.renderer.material.color = cg;
			
			var ah = 0;
			var ch = GameObject.Find("heel22").renderer.material.color;
			ch.a = ah;
			GameObject.Find("heel22").renderer.material.color = ch;
			
			yield return new WaitForSeconds(0.2f);
			
			var ai = 1f;
			var ci = obj.renderer.material.color;
			ci.a = ai;
			obj.renderer.material.color = ci;
			
			var aj = 0;
			var cj = GameObject.Find("heel22").renderer.material.color;
			cj.a = aj;
			GameObject.Find("heel22").renderer.material.color = cj;
			
			yield return new WaitForSeconds(0.2f);
			
			var ak = 1f;
			var ck = obj.renderer.material.color;
			ck.a = ak;
			obj.renderer.material.color = ck;
			
			var ba = 0;
			var cl = GameObject.Find("heel22").renderer.material.color;
			cl.a = ba;
			GameObject.Find("heel22").renderer.material.color = cl;

			xx.gameObject.active = false;
	}
}
