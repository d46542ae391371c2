/*
 * Runs one clickable answer in a picture quiz, triggered by a press whose camera ray first hits
 * this object. If the answer field is "yes", it plays the great animation and ok sound, swaps the
 * question object for the answer object, and one second later activates loadScene. Any other value
 * plays the bad feedback and a click animation and takes a point from story_1.quizScore.
 */
using UnityEngine;
using System.Collections;

public class blank_answer3 : MonoBehaviour {
	
	public GameObject targetA;
	public GameObject targetQ;
	public Camera mycam;
	public AudioClip okSound;
	public AudioClip noSound;
	
	public string answer;
	public GameObject loadScene;
	public int blankSceneNum;
	
	// Use this for initialization
	void Start () {
	// Records this blank's scene number in the shared story_1 state as soon as the scene starts.
	story_1.sceneNum = blankSceneNum;
	print(story_1.sceneNum);
	}
	
	// Update is called once per frame
	void Update () {
	
	
	if(isFocused (transform)&& Input.GetMouseButtonDown(0)){
		
	if(answer == "yes"){
		okok();
		
	}else{
		nono();
		animation.Play("blank_click_2");
	}
	}
	
	}
	
	IEnumerator sceneLoad(){
		
		targetA.gameObject.SetActiveRecursively(true);
		targetQ.gameObject.active = false;
		yield return new WaitForSeconds(1);
		
		loadScene.gameObject.active = true;
		
	}
	
	public void okok(){
		GameObject.Find("great").animation.Play("drag_great");
		
		AudioSource.PlayClipAtPoint(okSound,new Vector3(0,1,-45));
		StartCoroutine(sceneLoad());
		
		
		
		
	}
	
	public void nono(){
		GameObject.Find("bad").animation.Play("drag_bad");
		AudioSource.PlayClipAtPoint(noSound,new Vector3(0,1,-45));
		story_1.quizScore--;
		
	}
	
	public bool isFocused(Transform obj){
		
		RaycastHit hit = new RaycastHit();
		bool isAlive = false;
		Ray ray = mycam.ScreenPointToRay (Input.mousePosition);
		
		    // Returns false when the ray hits no collider. Only the nearest hit counts, so a
		    // collider in front of this object blocks it.
		    if (Physics.Raycast(ray, out hit)){
			isAlive = (hit.transform == obj);
			return isAlive;
			}
		return isAlive;
	}
}
