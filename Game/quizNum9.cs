/*
 * Marks scene 109 and sets nextPage to 18; two more correct answers set sc to 10.
 */
using System;
using UnityEngine;

[Serializable]
public class quizNum9 : MonoBehaviour {
	public virtual void Start() {
		story_1.sceneNum = 109;
		nextStep.nextPage = 18;
	}
	public virtual void Update() {
		if(nextStep.nextPage == 20) {
			nextStep.sc = 10;
		}
	}
}
