/*
 * Marks scene 104 and sets nextPage to 5; two more correct answers set sc to 5.
 */
using System;
using UnityEngine;

[Serializable]
public class quizNum4 : MonoBehaviour {
	public virtual void Start() {
		story_1.sceneNum = 104;
		nextStep.nextPage = 5;
	}
	public virtual void Update() {
		if(nextStep.nextPage == 7) {
			nextStep.sc = 5;
		}
	}
}
