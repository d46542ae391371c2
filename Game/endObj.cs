/*
 * Goes back to the main_menu scene, destroying the BGM object first, either nine seconds after
 * start or at once when its GUI texture is clicked, which also plays a click sound at Main
 * Camera222.
 */
using UnityEngine;
using System.Collections;

public class endObj : MonoBehaviour {
	public AudioClip cSound;

	private Transform audioPosition;

	// Use this for initialization
	IEnumerator Start () {
		yield return new WaitForSeconds(9);
		Destroy(GameObject.Find("BGM"));
		Application.LoadLevel("main_menu");
	}
	
	// Update is called once per frame
	void Update () {
		Transform audioPosition = GameObject.Find("Main Camera222").transform;

		if (guiTexture.HitTest (Input.mousePosition)) {
			if(Input.GetMouseButtonDown(0))
			{
				AudioSource.PlayClipAtPoint(cSound, audioPosition.position);
				Destroy(GameObject.Find("BGM"));
				Application.LoadLevel("main_menu");
			}
		}
	}
}
