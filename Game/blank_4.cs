/*
 * Judges a fill-in-the-blank GUI texture on mouse release, counting the answer right only when
 * ww1.qNum is 4. A right release plays the ok sound, raises the curtain, plays the great
 * animation, snaps the moving texture onto the target and loads the blank_2 scene 1.4 seconds
 * later. A wrong one plays the bad animation and sound and lowers story_1.quizScore by one.
 */
using UnityEngine;
using System.Collections;

public class blank_4 : MonoBehaviour {
	public GUITexture wordBlank;
	public Transform moveTexture;
	public Transform target;
	
	public AudioClip cSound;
	public AudioClip okSound;
	public AudioClip badSound;
	
	public Camera myCam;
	
	public int step;
	
	// Use this for initialization
	void Start () {
		step = 0;
	}
	
	// Update is called once per frame
	void Update () {
		if (wordBlank.HitTest (Input.mousePosition)) {
			if (Input.GetMouseButtonDown (0)) {
				AudioSource.PlayClipAtPoint (cSound, new Vector3 (0, 1, -10));
			}
		} 
		
		if (wordBlank.HitTest (Input.mousePosition)) {
			if (Input.GetMouseButtonUp (0)) {
				// Releases are judged only while step is 0, which Start sets.
				if(step == 0)
				{
					if (ww1.qNum == 4) {
						AudioSource.PlayClipAtPoint (okSound, new Vector3 (0, 1, -10));
						StartCoroutine_Auto(okBlank1());
					} else {
						notBlank1 ();
					}
				}
			}
		} 
	}
	
	IEnumerator okBlank1() {
		GameObject.Find ("curtan").animation.Play ("quiz_curtanUp");
		GameObject.Find ("great").animation.Play ("drag_great");
		moveTexture.position = target.position;
		// The wait lets the curtain and great animations play before LoadLevel replaces the scene.
		yield return new WaitForSeconds(1.4f);
		Application.LoadLevel("blank_2");
	}
	
	void notBlank1() {
		GameObject.Find ("bad").animation.Play ("drag_bad");
		story_1.quizScore--;
		
		AudioSource.PlayClipAtPoint (badSound, new Vector3 (0, 1, -10));
	}
	
	IEnumerator positionChange() {
		moveTexture.position = target.position;
		GameObject.Find ("good").animation.Play ("good");
		yield return new WaitForSeconds(1.2f);
		ww1.qNum = 5;
		moveTexture.position = new Vector2(0.17f, 0.75f);
	}
}
