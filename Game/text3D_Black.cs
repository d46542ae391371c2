using System;
using UnityEngine;

[Serializable]
public class text3D_Black : MonoBehaviour {
	public text3D_Black() {
	}
	public virtual void Update() {
		renderer.material.color = Color.black;
	}
}
