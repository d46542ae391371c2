/*
 * Sets this renderer's material color to black on every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class text3D_Black : MonoBehaviour {
	public virtual void Update() {
		renderer.material.color = Color.black;
	}
}
