/*
 * Marks scene 102 and sets nextPage to 2; two more correct answers set sc to 3.
 */
using System;
using UnityEngine;

[Serializable]
public class quizNum2 : MonoBehaviour {
	public virtual void Start() {
		story_1.sceneNum = 102;
		nextStep.nextPage = 2;
	}
	public virtual void Update() {
		if(nextStep.nextPage == 4) {
			nextStep.sc = 3;
		}
	}
}
