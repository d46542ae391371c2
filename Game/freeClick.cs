/*
 * Each frame, a left click whose nearest raycast hit is this object's collider opens a fixed web
 * page. Any other click, including one on empty space, destroys the object named BGM and loads the
 * main_menu scene.
 */
using UnityEngine;

public class freeClick : MonoBehaviour {

	
	public virtual void Start () {
	
	}
	
	public virtual void Update () {

		if(isFocused(transform) && Input.GetMouseButtonDown(0)){
			print("aaaaaaaaaaaaaaa");
			Application.OpenURL ("http://www.tstore.co.kr/userpoc/game/viewProduct.omp?t_top=DP000508&dpCatNo=DP08016&insDpCatNo=DP08016&insProdId=0000323125&prodGrdCd=PD004401");
		}
		else if(!isFocused(transform) && Input.GetMouseButtonDown(0)){
			Destroy(GameObject.Find("BGM"));
			Application.LoadLevel("main_menu");
		}
	}
	
	public virtual  bool isFocused ( Transform   obj  ) {


		RaycastHit   hit  = new RaycastHit();
		bool   hitSomething  = false;
		Ray   ray  = Camera.main.ScreenPointToRay(Input.mousePosition);
		// Only the nearest collider counts, so any collider in front of this object makes it
		// unfocused.
		if(Physics.Raycast(ray,out hit,Mathf.Infinity)){
			hitSomething = hit.transform == obj;
		}
		return  hitSomething;

	}
	
}
