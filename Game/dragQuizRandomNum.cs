/*
 * Start and Update are both empty, so this component does no work.
 */
using System;
using UnityEngine;

[Serializable]
public class dragQuizRandomNum : MonoBehaviour {
	public virtual void Start() {
	}
	public virtual void Update() {
	}
}
