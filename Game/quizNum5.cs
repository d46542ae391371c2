/*
 * Marks scene 105 and sets nextPage to 7; three more correct answers set sc to 6.
 */
using System;
using UnityEngine;

[Serializable]
public class quizNum5 : MonoBehaviour {
	public virtual void Start() {
		story_1.sceneNum = 105;
		nextStep.nextPage = 7;
	}
	public virtual void Update() {
		if(nextStep.nextPage == 10) {
			nextStep.sc = 6;
		}
	}
}
