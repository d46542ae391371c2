/*
 * Every frame, sets this GUIText to black and to a fixed line.
 */
using System;
using UnityEngine;

[Serializable]
public class d1_a3 : MonoBehaviour {
	public virtual void Update() {
		guiText.material.color = Color.black;
		guiText.text = "No, She is crying";
	}
}
