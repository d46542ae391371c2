/*
 * Judges a drop on one of four answer slots. A dragged piece writes its answer into the static
 * liveAnswer, and when the mouse is released over ans1 the slot compares that answer with its own
 * type. A match advances nextStep.nextPage, plays the success feedback and sets destroyUnit to
 * DESTROY so the piece removes itself. Any of the other three answers plays the failure feedback
 * and lowers story_1.quizScore.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class answerScript : MonoBehaviour {
	[NonSerialized]
	public static string liveAnswer;
	[NonSerialized]
	public static string destroyUnit = "NORMAL";
	public GUITexture ans1;
	public string type;
	public AudioClip okSound;
	public AudioClip noSound;
	public virtual void Start() {
		destroyUnit = "NORMAL";
		liveAnswer = null;
	}
	/// <summary>
	/// Each frame starts destroyMode, which puts destroyUnit back to NORMAL 0.1 s after a match. On
	/// release, liveAnswerRe clears liveAnswer only after 0.02 s, so the checks below in this same
	/// frame can still read it.
	/// </summary>
	public virtual void Update() {
		StartCoroutine_Auto(destroyMode());
		if(Input.GetMouseButtonUp(0)) {
			StartCoroutine_Auto(liveAnswerRe());
		}
		if(ans1.HitTest(Input.mousePosition)) {
			if(Input.GetMouseButtonUp(0) && type == "no1") {
				if(liveAnswer == "no1") {
					okok();
				}
				// A null or unrecognised liveAnswer takes neither branch, so releasing with
				// nothing dragged changes nothing.
				if(liveAnswer == "no2" ||  liveAnswer == "no3" ||  liveAnswer == "no4") {
					nono();
				}
			}
			if(Input.GetMouseButtonUp(0) && type == "no2") {
				if(liveAnswer == "no2") {
					okok();
				}
				if(liveAnswer == "no1" ||  liveAnswer == "no3" ||  liveAnswer == "no4") {
					nono();
				}
			}
			if(Input.GetMouseButtonUp(0) && type == "no3") {
				if(liveAnswer == "no3") {
					okok();
				}
				if(liveAnswer == "no2" ||  liveAnswer == "no1" ||  liveAnswer == "no4") {
					nono();
				}
			}
			if(Input.GetMouseButtonUp(0) && type == "no4") {
				if(liveAnswer == "no4") {
					okok();
				}
				if(liveAnswer == "no2" ||  liveAnswer == "no3" ||  liveAnswer == "no1") {
					nono();
				}
			}
		}
	}
	public virtual void okok() {
		nextStep.nextPage++;
		GameObject.Find("great").animation.Play("drag_great");
		AudioSource.PlayClipAtPoint(okSound, new Vector3(0,1,-45));
		destroyUnit = "DESTROY";
	}
	public virtual void nono() {
		GameObject.Find("bad").animation.Play("drag_bad");
		AudioSource.PlayClipAtPoint(noSound, new Vector3(0,1,-45));
		story_1.quizScore--;
	}
	public IEnumerator liveAnswerRe() {
		if(liveAnswer != null) {
			yield return new WaitForSeconds(0.02f);
			liveAnswer = null;
		}
	}
	public IEnumerator destroyMode() {
		if(destroyUnit == "DESTROY") {
			yield return new WaitForSeconds(0.1f);
			destroyUnit = "NORMAL";
		}
	}
}
