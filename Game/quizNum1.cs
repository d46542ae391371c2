/*
 * Starts the quiz run: it sets TOUCH mode, resets nextPage to 0, marks scene 101 and sets
 * main.bgm. Two correct answers then raise nextStep.sc to 2.
 */
using System;
using UnityEngine;

[Serializable]
public class quizNum1 : MonoBehaviour {
	public virtual void Start() {
		story_1.playMode = "TOUCH";
		nextStep.nextPage = 0;
		story_1.sceneNum = 101;
		main.bgm = 1;
	}
	public virtual void Update() {
		if(nextStep.nextPage == 2) {
			nextStep.sc = 2;
		}
	}
}
