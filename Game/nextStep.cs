/*
 * Moves the quiz from one drag scene to the next. Each scene's quizNum script sets
 * story_1.sceneNum, and it raises the shared static sc once enough correct answers have counted
 * up. Update matches the scene number and sc as a pair, raises the curtain and starts a coroutine
 * that loads the next scene after a short delay. The statics keep their values across scene loads,
 * while step and the reset of sc in Start apply to each new scene.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class nextStep : MonoBehaviour {
	/// <summary>
	/// These are static arrays of eight. loadQuiz1 through loadQuiz7 write PageNum[1] to PageNum[7]
	/// after requesting the next scene.
	/// </summary>
	[NonSerialized]
	public static int[] PageNum = new int[8];
	[NonSerialized]
	public static int[] usedPage = new int[8];
	/// <summary>
	/// Raised either by quizNum scripts when nextPage reaches their threshold or by each tex
	/// script's okok.
	/// </summary>
	[NonSerialized]
	public static int sc;
	/// <summary>
	/// Counts correct drops: answerScript.okok increments it, and the quizNum scripts compare it
	/// with their thresholds.
	/// </summary>
	[NonSerialized]
	public static int nextPage;
	/// <summary>
	/// Works as a latch: it is set to 1 once a transition starts, so the curtain and load are not
	/// restarted on later frames while sc still matches.
	/// </summary>
	public int step;
	public virtual void Start() {
		sc = 0;
	}
	public virtual void Update() {
		// Example: in scene 101, two correct drops make sc 2, the curtain rises and dragQuiz_2
		// loads after 0.9 s. Scene 110 with sc 11 leads to quizScorePage instead.
		if(story_1.sceneNum == 101 && sc == 2 && step == 0) {
			GameObject.Find("curtan").animation.Play("quiz_curtanUp");
			step = 1;
			StartCoroutine_Auto(loadQuiz1());
			print("Used QUIZ PAGE NUMBER >>>>" + usedPage[0]);
		}
		if(story_1.sceneNum == 102 && sc == 3 && step == 0) {
			GameObject.Find("curtan").animation.Play("quiz_curtanUp");
			step = 1;
			StartCoroutine_Auto(loadQuiz2());
		}
		if(story_1.sceneNum == 103 && sc == 4 && step == 0) {
			GameObject.Find("curtan").animation.Play("quiz_curtanUp");
			step = 1;
			StartCoroutine_Auto(loadQuiz3());
		}
		if(story_1.sceneNum == 104 && sc == 5 && step == 0) {
			GameObject.Find("curtan").animation.Play("quiz_curtanUp");
			step = 1;
			StartCoroutine_Auto(loadQuiz4());
		}
		if(story_1.sceneNum == 105 && sc == 6 && step == 0) {
			GameObject.Find("curtan").animation.Play("quiz_curtanUp");
			step = 1;
			StartCoroutine_Auto(loadQuiz5());
		}
		if(story_1.sceneNum == 106 && sc == 7 && step == 0) {
			GameObject.Find("curtan").animation.Play("quiz_curtanUp");
			step = 1;
			StartCoroutine_Auto(loadQuiz6());
		}
		if(story_1.sceneNum == 107 && sc == 8 && step == 0) {
			GameObject.Find("curtan").animation.Play("quiz_curtanUp");
			step = 1;
			StartCoroutine_Auto(loadQuiz7());
		}
		if(story_1.sceneNum == 108 && sc == 9 && step == 0) {
			GameObject.Find("curtan").animation.Play("quiz_curtanUp");
			step = 1;
			StartCoroutine_Auto(loadQuiz8());
		}
		if(story_1.sceneNum == 109 && sc == 10 && step == 0) {
			GameObject.Find("curtan").animation.Play("quiz_curtanUp");
			step = 1;
			StartCoroutine_Auto(loadQuiz9());
		}
		if(story_1.sceneNum == 110 && sc == 11 && step == 0) {
			GameObject.Find("curtan").animation.Play("quiz_curtanUp");
			step = 1;
			StartCoroutine_Auto(loadQuiz10());
		}
	}
	/// <summary>
	/// Maps 1 to 7 onto loadQuiz1 to loadQuiz7; any other value starts nothing.
	/// </summary>
	public virtual void randomLoadDragQuiz(int loadNum) {
		if(loadNum == 1) {
			StartCoroutine_Auto(loadQuiz1());
		}
		if(loadNum == 2) {
			StartCoroutine_Auto(loadQuiz2());
		}
		if(loadNum == 3) {
			StartCoroutine_Auto(loadQuiz3());
		}
		if(loadNum == 4) {
			StartCoroutine_Auto(loadQuiz4());
		}
		if(loadNum == 5) {
			StartCoroutine_Auto(loadQuiz5());
		}
		if(loadNum == 6) {
			StartCoroutine_Auto(loadQuiz6());
		}
		if(loadNum == 7) {
			StartCoroutine_Auto(loadQuiz7());
		}
	}
	public IEnumerator loadQuiz1() {
		yield return new WaitForSeconds(0.9f);
		Application.LoadLevel("dragQuiz_2");
		// Runs right after the load request. The array is static, so the value is still there in
		// the next scene.
		PageNum[1] = 102;
	}
	public IEnumerator loadQuiz2() {
		yield return new WaitForSeconds(1);
		Application.LoadLevel("dragQuiz_3");
		PageNum[2] = 103;
	}
	public IEnumerator loadQuiz3() {
		yield return new WaitForSeconds(1);
		Application.LoadLevel("dragQuiz_4");
		PageNum[3] = 104;
	}
	public IEnumerator loadQuiz4() {
		yield return new WaitForSeconds(1);
		Application.LoadLevel("dragQuiz_5");
		PageNum[4] = 105;
	}
	public IEnumerator loadQuiz5() {
		yield return new WaitForSeconds(1);
		Application.LoadLevel("dragQuiz_6");
		PageNum[5] = 106;
	}
	public IEnumerator loadQuiz6() {
		yield return new WaitForSeconds(1);
		Application.LoadLevel("dragQuiz_7");
		PageNum[6] = 107;
	}
	public IEnumerator loadQuiz7() {
		yield return new WaitForSeconds(1);
		Application.LoadLevel("dragQuiz_8");
		PageNum[7] = 108;
	}
	public IEnumerator loadQuiz8() {
		yield return new WaitForSeconds(1);
		Application.LoadLevel("dragQuiz_9");
	}
	public IEnumerator loadQuiz9() {
		yield return new WaitForSeconds(1);
		Application.LoadLevel("dragQuiz_10");
	}
	public IEnumerator loadQuiz10() {
		yield return new WaitForSeconds(1.5f);
		Application.LoadLevel("quizScorePage");
	}
}
