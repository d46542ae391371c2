/*
 * Marks scene 107 and sets nextPage to 12; four more correct answers set sc to 8.
 */
using System;
using UnityEngine;

[Serializable]
public class quizNum7 : MonoBehaviour {
	public virtual void Start() {
		story_1.sceneNum = 107;
		nextStep.nextPage = 12;
	}
	public virtual void Update() {
		if(nextStep.nextPage == 16) {
			nextStep.sc = 8;
		}
	}
}
