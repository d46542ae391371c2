/*
 * Uses the same tap handling as touchSea for two fish. A tap on this object animates fishCube and
 * fishCube2, advances target through p1 to p5 and target2 through p6 to p10 on separate counters,
 * and then blocks taps for 1.5 seconds.
 */
using UnityEngine;

[System.Serializable]
public class touchSea2 : MonoBehaviour {

	public Camera mycam;
	public AudioClip clickSound;

	public int aStep;
	public int aStep2;
	public Texture2D p1;
	public Texture2D p2;
	public Texture2D p3;
	public Texture2D p4;
	public Texture2D p5;
	public Texture2D p6;
	public Texture2D p7;
	public Texture2D p8;
	public Texture2D p9;
	public Texture2D p10;
	public Transform target;
	public Transform target2;

	public  float aTimer;
	public string cMode = "CLICK";

	public void Update () {
		
		// NOCLICK makes aTimer run; once it passes 1.5 seconds, taps reopen and the timer resets.
		if(cMode == "NOCLICK"){aTimer += Time.deltaTime;}
		if(aTimer > 1.5f)
		{
			cMode = "CLICK";
			aTimer = 0;
		}
		
		if(story_1.playMode == "TOUCH" && cMode == "CLICK")
		{
			if( isFocused(transform)
			   && Input.GetMouseButtonDown(0))
			{
				AudioSource.PlayClipAtPoint(clickSound,new Vector3(0,1,-45));
				GameObject.Find("fishCube").animation.Play("fish15_1");
				GameObject.Find("fishCube2").animation.Play("fish16_1");
				cMode = "NOCLICK";
				// Both counters advance on the same tap and both wrap after five, so they stay in
				// step unless one was given a different starting value in the inspector.
				fishEvent();
				fishEvent2();
			}
		}
	}
	
	public bool isFocused(Transform obj){
		
		RaycastHit hit = new RaycastHit();
		bool check = false;
		var camRay = mycam.ScreenPointToRay(Input.mousePosition);
		
		if(Physics.Raycast(camRay,out hit,Mathf.Infinity)){
			check = hit.transform == obj;
		}
		
		return check;
	}
	
	/// <summary>
	/// aStep picks target's next texture: 0 gives p1, and so on up to 4, which gives p5 and wraps
	/// back to 0.
	/// </summary>
	public void fishEvent(){
		if(aStep == 0)
		{
			target.renderer.material.mainTexture = p1;
			aStep = 1;
		}else if(aStep == 1)
		{
			target.renderer.material.mainTexture = p2;
			aStep = 2;
		}else if(aStep == 2)
		{
			target.renderer.material.mainTexture = p3;
			aStep = 3;
		}else if(aStep == 3)
		{
			target.renderer.material.mainTexture = p4;
			aStep = 4;
		}else if(aStep == 4)
		{
			target.renderer.material.mainTexture = p5;
			aStep = 0;
		}
	}
	/// <summary>
	/// Cycles target2 the same way through p6 to p10: the third tap sets p8 and leaves aStep2 at 3.
	/// </summary>
	public void fishEvent2(){
		if(aStep2 == 0)
		{
			target2.renderer.material.mainTexture = p6;
			aStep2 = 1;
		}else if(aStep2 == 1)
		{
			target2.renderer.material.mainTexture = p7;
			aStep2 = 2;
		}else if(aStep2 == 2)
		{
			target2.renderer.material.mainTexture = p8;
			aStep2 = 3;
		}else if(aStep2 == 3)
		{
			target2.renderer.material.mainTexture = p9;
			aStep2 = 4;
		}else if(aStep2 == 4)
		{
			target2.renderer.material.mainTexture = p10;
			aStep2 = 0;
		}
	}
}
