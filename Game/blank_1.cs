/*
 * A quiz word: pressing the mouse on wordBlank plays cSound, and releasing it there while step is
 * 0 compares ww1.qNum with this word's question. A match plays okSound and runs positionChange,
 * which shows moveTexture at target for 1.5 s, sets ww1.qNum to the next question and moves the
 * texture back. A mismatch plays the bad animation and badSound and takes one point from
 * story_1.quizScore.
 */
using UnityEngine;
using System.Collections;

public class blank_1 : MonoBehaviour {
	public GUITexture wordBlank;
	public Transform moveTexture;
	public Transform target;
	
	public AudioClip cSound;
	public AudioClip okSound;
	public AudioClip badSound;
	
	public Camera myCam;
	
	public int step;
	
	// the question this word answers
	protected int question = 1;
	
	// Use this for initialization
	protected void Start () {
		step = 0;
	}
	
	// Update is called once per frame
	protected void Update () {
		if (wordBlank.HitTest (Input.mousePosition)) {
			if (Input.GetMouseButtonDown (0)) {
				AudioSource.PlayClipAtPoint (cSound, new Vector3 (0, 1, -10));
			}
		} 
		
		if (wordBlank.HitTest (Input.mousePosition)) {
			if (Input.GetMouseButtonUp (0)) {
				if(step == 0)
				{
					if (ww1.qNum == question) {
						AudioSource.PlayClipAtPoint (okSound, new Vector3 (0, 1, -10));
						StartCoroutine_Auto(positionChange());
					} else {
						notBlank1 ();
					}
				}
			}
		} 
	}
	
	void notBlank1() {
		GameObject.Find ("bad").animation.Play ("drag_bad");
		story_1.quizScore--;
		
		AudioSource.PlayClipAtPoint (badSound, new Vector3 (0, 1, -10));
	}
	
	
	IEnumerator positionChange() {
		// Saved so the texture goes back to where it started once the 1.5 s wait is over.
		Vector3 before = moveTexture.position;
		moveTexture.position = target.position;
		GameObject.Find ("good").animation.Play ("good");
		yield return new WaitForSeconds(1.5f);
		ww1.qNum = question + 1;
		moveTexture.position = before;
	}
}
