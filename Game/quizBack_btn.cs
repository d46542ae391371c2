/*
 * Clicking backBtn destroys the BGM object, requests the main_menu scene and plays the click
 * sound.
 */
using System;
using UnityEngine;

[Serializable]
public class quizBack_btn : MonoBehaviour {
	public GUITexture backBtn;
	public AudioClip cSound;
	public virtual void Update() {
		if(backBtn.HitTest(Input.mousePosition) && Input.GetMouseButtonDown(0)) {
			UnityEngine.Object.Destroy(GameObject.Find("BGM"));
			Application.LoadLevel("main_menu");
			AudioSource.PlayClipAtPoint(cSound, new Vector3(0,1,-45));
		}
	}
}
