/*
 * Pressing the left button over this object's GUITexture plays cSound and the peterMain_1
 * animation.
 */
using System;
using UnityEngine;

[Serializable]
public class main_peterClick : MonoBehaviour {
	public AudioClip cSound;
	public virtual void Update() {
		if(guiTexture.HitTest(Input.mousePosition) && Input.GetMouseButtonDown(0)) {
			AudioSource.PlayClipAtPoint(cSound, new Vector3(0,1.14f,-23.2f));
			animation.Play("peterMain_1");
		}
	}
}
