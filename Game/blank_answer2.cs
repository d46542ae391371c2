/*
 * Acts as a clickable 3D answer. A left press while the mouse ray from mycam hits this object is
 * judged by the answer field. "yes" plays the great animation and ok sound and switches loadScene
 * on after one second; anything else plays the bad feedback and lowers story_1.quizScore by one.
 */
using UnityEngine;
using System.Collections;

public class blank_answer2 : MonoBehaviour {
	public Camera mycam;
	public string answer;
	public AudioClip okSound;
	public AudioClip noSound;
	public GameObject loadScene;
	public int blankSceneNum;

	// Use this for initialization
	void Start () {
		story_1.sceneNum = blankSceneNum;
		print(story_1.sceneNum);
	}
	
	// Update is called once per frame
	void Update () {
		if (isFocused(transform)) {
			if (Input.GetMouseButtonDown(0)) {
				if(answer == "yes")
				{
					okok();
				}
				else
				{
					nono();
				}
				// Runs after either branch, so the click animation plays on every press over the
				// object.
				GetComponent<Animation>().Play("blank_click_1");
			}  
			
		}
		
	}
	
	IEnumerator sceneLoad() {
		yield return new WaitForSeconds(1);
		loadScene.gameObject.active = true;
	}
	
	void okok() {
		GameObject.Find("great").GetComponent<Animation>().Play("drag_great");
		AudioSource.PlayClipAtPoint(okSound, new Vector3(0, 1, -45));
		StartCoroutine_Auto(sceneLoad());
	}
	
	void nono() {
		GameObject.Find("bad").GetComponent<Animation>().Play("drag_bad");
		AudioSource.PlayClipAtPoint(noSound, new Vector3(0, 1, -45));
		story_1.quizScore--;
	}

	bool isFocused(Transform obj)
	{
		RaycastHit _rPoint = new RaycastHit();
		var touched = false;
		Ray _mousePos = mycam.ScreenPointToRay (Input.mousePosition);
		if (Physics.Raycast (_mousePos, out _rPoint)) {
			if (_rPoint.transform == obj) {
				touched = true;
			} else {
				touched = false;
			}
		} 
		return touched;
	}
}
