/*
 * Marks scene 110 and sets nextPage to 20; two more correct answers set sc to 11, which leads to
 * the score page.
 */
using System;
using UnityEngine;

[Serializable]
public class quiznum10 : MonoBehaviour {
	public virtual void Start() {
		story_1.sceneNum = 110;
		nextStep.nextPage = 20;
	}
	public virtual void Update() {
		if(nextStep.nextPage == 22) {
			nextStep.sc = 11;
		}
	}
}
