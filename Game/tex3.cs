/*
 * Handles a drag-and-match piece drawn with the GUI, only in TOUCH mode. Pressing on guitexture
 * swaps in opa and starts a drag, during which OnGUI draws s1 at the cursor. Releasing over
 * targetTexture counts a match: it raises nextStep.sc and deactivates both the target and this
 * object. Releasing anywhere else ends the drag, sets the texture back to s1, plays the bad
 * animation and lowers story_1.quizScore.
 */
using System;
using UnityEngine;

[Serializable]
public class tex3 : MonoBehaviour {
	public Texture2D s1;
	public Texture2D opa;
	public Transform target;
	public GUITexture guitexture;
	public GUITexture targetTexture;
	public string gogo;
	public AudioClip cSound;
	public AudioClip c2Sound;
	public AudioClip okSound;
	public Camera myCam;
	public int cWidth;
	public int cHeight;
	public int mPosX;
	public int mPosY;
	public tex3() {
		gogo = "BB";
		cWidth = 220;
		cHeight = 210;
		mPosX = 100;
		mPosY = 100;
	}
	public virtual void Start() {
		gogo = "BB";
	}
	public virtual void Update() {
		if(story_1.playMode == "TOUCH") {
			if(guitexture.HitTest(Input.mousePosition) && Input.GetMouseButtonDown(0)) {
				guitexture.texture = opa;
				AudioSource.PlayClipAtPoint(cSound, new Vector3(0,1,-10));
				gogo = "AA";
			}
			if(Input.GetMouseButtonUp(0) && gogo == "AA") {
				if(targetTexture.HitTest(Input.mousePosition)) {
					okok();
					target.gameObject.active = false;
					transform.gameObject.active = false;
				}
				else {
					gogo = "BB";
					GameObject.Find("bad").animation.Play("drag_bad");
					story_1.quizScore--;
					guitexture.texture = s1;
					AudioSource.PlayClipAtPoint(c2Sound, new Vector3(0,1,-10));
				}
			}
		}
	}
	public virtual void okok() {
		GameObject.Find("great").animation.Play("drag_great");
		AudioSource.PlayClipAtPoint(okSound, new Vector3(0,1,-10));
		nextStep.sc++;
	}
	public virtual void OnGUI() {
		if(gogo == "AA") {
			// GUI space runs y downward, so the cursor y is flipped. For example, with a
			// 768-pixel-high screen and the cursor at (400, 300), the 220 by 210 label starts at
			// (300, 368).
			GUI.Label(new Rect(Input.mousePosition.x - mPosX,Screen.height - Input.mousePosition.y - mPosY,cWidth,cHeight), s1);
		}
	}
}
