/*
 * Sets this object's GUIText material color to blue every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class d1_a1_textBlue : MonoBehaviour {
	public virtual void Update() {
		guiText.material.color = Color.blue;
	}
}
