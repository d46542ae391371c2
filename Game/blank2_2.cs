/*
 * Handles the second blank of the ww2 riddle set. Pressing over wordBlank plays a click, and
 * releasing over it is judged against ww2.qNum2. A value of 2 plays the ok sound, snaps the answer
 * texture to target, and after 1.2 seconds sets qNum2 to 3 for blank2_3. Any other value plays the
 * bad animation and sound.
 */
using UnityEngine;
using System.Collections;

public class blank2_2 : MonoBehaviour {

	// Use this for initialization
	
	public GUITexture wordBlank;
	public Transform moveTexture;
	public AudioClip okSound;
	public AudioClip badSound;
	public Transform target;
	
	public AudioClip cSound;
	
	public Camera myCam;
	
	
	public int step;
	void Start () {
		
		step = 0;
	
		
	}
	
	// Update is called once per frame
	void Update () {
		
		
		if(wordBlank.HitTest(Input.mousePosition) && Input.GetMouseButtonDown(0)){
			
		AudioSource.PlayClipAtPoint(cSound,new Vector3(0,1,-10));
		
		}
		
		if(wordBlank.HitTest(Input.mousePosition) && Input.GetMouseButtonUp(0) && step == 0){
		
		
		
		// qNum2 is 2 only after blank2_1's coroutine has finished, so a release here before that
		// counts as wrong and costs a point.
		if(ww2.qNum2 == 2){
		AudioSource.PlayClipAtPoint(okSound,new Vector3(0,1,-10));
		
		StartCoroutine(positionChange());
		
		
		
		}else{
		
		notBlank1();
		
		}
		
		}
	}
	
	IEnumerator okBlank1(){
		
		GameObject.Find("curtan").animation.Play("quiz_curtanUp");
		GameObject.Find("great").animation.Play("drag_great");

	
		yield return new WaitForSeconds(1);
	Application.LoadLevel("blank_3");
		
		
	}
	
	public void notBlank1(){
		
		GameObject.Find("bad").animation.Play("drag_bad");
		// Each wrong release lowers the shared score by one; no lower bound is applied here.
		story_1.quizScore --;
		
		AudioSource.PlayClipAtPoint(badSound,new Vector3(0,1,-10));
		
	}
	
	public IEnumerator positionChange(){
		
		moveTexture.position = target.position;
		GameObject.Find("good").animation.Play("good");
		yield return new WaitForSeconds(1.2f);
		ww2.qNum2 = 3;
		
		// The texture returns at x 0.5 with z 0, because the Vector2 converts to a Vector3.
		moveTexture.position = new Vector2(0.5f,0.75f);
		
		
		
		
	}
}
