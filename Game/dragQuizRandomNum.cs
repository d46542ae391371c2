using System;
using UnityEngine;

[Serializable]
public class dragQuizRandomNum : MonoBehaviour {
	public dragQuizRandomNum() {
	}
	public virtual void Start() {
	}
	public virtual void Update() {
	}
}
