/*
 * Runs a timed story scene. After one second it shows the caption for story_1.languageMode, or in
 * REC mode sends Play with 18 to Main Camera222 once. After the language-dependent timeset, AUTO
 * mode loads scene_19 and TOUCH mode plays the right-arrow animation once, moving aStep to 2.
 */
using UnityEngine;

public class story_18 : MonoBehaviour {
	public Transform say_18_eng;
	public Transform say_18_jap;
	public Transform say_18_kor;

	public float aTimer;
	public float timeset;
	public int aStep;

	public GameObject audioPlayScript;

	public bool oneShot;

	// Use this for initialization
	void Start () {
		aStep = 0;

		story_1.sceneNum = 18;
		audioPlayScript = GameObject.Find("Main Camera222");

		switch (story_1.languageMode) {
		case "KOR":
		case "REC":
			timeset = 8;
			break;
		case "ENG":
			timeset = 4.8f;
			break;
		case "JAP":
			timeset = 8;
			break;
		}
	}
	
	// Update is called once per frame
	void Update () {
		// aTimer stops growing once it reaches timeset + 1, which is still past the timeset check
		// below.
		if (aTimer < timeset + 1) {
			aTimer += Time.deltaTime;
		}

		if (aTimer > 1 && aStep == 0) {
			if (story_1.languageMode == "KOR") {
				say_18_kor.gameObject.active = true;
			}
			if (story_1.languageMode == "ENG") {
				say_18_eng.gameObject.active = true;
			}
			if (story_1.languageMode == "JAP") {
				say_18_jap.gameObject.active = true;
			}
			if(story_1.languageMode == "REC" && oneShot == false)
			{
				audioPlayScript.SendMessage("Play", 18);
				oneShot = true;
			}
			aStep = 1;
		}

		if (aTimer > timeset) {
			if (story_1.playMode == "AUTO") {
				Application.LoadLevel("scene_19");
			}
			if(story_1.playMode == "TOUCH" && aStep == 1)
			{
				GameObject.Find("arrowR").animation.Play("arrowR_ani");
				aStep = 2;
			}
		}
	}
}
