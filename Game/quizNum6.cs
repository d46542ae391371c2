/*
 * Marks scene 106 and sets nextPage to 10; two more correct answers set sc to 7.
 */
using System;
using UnityEngine;

[Serializable]
public class quizNum6 : MonoBehaviour {
	public virtual void Start() {
		story_1.sceneNum = 106;
		nextStep.nextPage = 10;
	}
	public virtual void Update() {
		if(nextStep.nextPage == 12) {
			nextStep.sc = 7;
		}
	}
}
