using System;
using UnityEngine;

[Serializable]
public class d1_a1 : MonoBehaviour {
	public d1_a1() {
	}
	public virtual void Update() {
		guiText.material.color = Color.black;
	}
}
