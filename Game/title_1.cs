/*
 * Rewrites this object's GUIText with the title on every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class title_1 : MonoBehaviour {
	public virtual void Update() {
		guiText.text = "Drag and Matching";
	}
}
