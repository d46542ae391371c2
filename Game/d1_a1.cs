/*
 * Sets this object's GUIText material color to black every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class d1_a1 : MonoBehaviour {
	public virtual void Update() {
		guiText.material.color = Color.black;
	}
}
