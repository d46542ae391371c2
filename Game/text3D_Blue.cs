/*
 * Sets this renderer's material color to blue on every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class text3D_Blue : MonoBehaviour {
	public virtual void Update() {
		renderer.material.color = Color.blue;
	}
}
