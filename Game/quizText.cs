/*
 * Sets this GUIText to black and to the quiz question every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class quizText : MonoBehaviour {
	public virtual void Update() {
		guiText.material.color = Color.black;
		guiText.text = "Q.Is she happy?";
	}
}
