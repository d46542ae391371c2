/*
 * Marks scene 108 and sets nextPage to 16; two more correct answers set sc to 9.
 */
using System;
using UnityEngine;

[Serializable]
public class quizNum8 : MonoBehaviour {
	public virtual void Start() {
		story_1.sceneNum = 108;
		nextStep.nextPage = 16;
	}
	public virtual void Update() {
		if(nextStep.nextPage == 18) {
			nextStep.sc = 9;
		}
	}
}
