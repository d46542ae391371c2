/*
 * Marks scene 103 and sets nextPage to 4; one more correct answer sets sc to 4.
 */
using System;
using UnityEngine;

[Serializable]
public class quizNum3 : MonoBehaviour {
	public virtual void Start() {
		story_1.sceneNum = 103;
		nextStep.nextPage = 4;
	}
	public virtual void Update() {
		if(nextStep.nextPage == 5) {
			nextStep.sc = 4;
		}
	}
}
