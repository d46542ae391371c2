/*
 * After one second, shows the caption for story_1.languageMode, or in REC mode sends Play with 19
 * to Main Camera222. It then sets aStep to 1 so this happens once.
 */
using UnityEngine;

public class story_19 : MonoBehaviour {
	public Transform say_19_eng;
	public Transform say_19_jap;
	public Transform say_19_kor;

	public float aTimer;
	public float timeset;
	public int aStep;

	public GameObject audioPlayScript;

	public bool oneShot;

	// Use this for initialization
	void Start () {
		aStep = 0;

		story_1.sceneNum = 19;
		audioPlayScript = GameObject.Find("Main Camera222");

		// REC has no case here, so in that mode timeset keeps its current value; timeset only
		// bounds how long aTimer counts.
		switch (story_1.languageMode) {
		case "KOR":
			timeset = 18;
			break;
		case "ENG":
			timeset = 12.5f;
			break;
		case "JAP":
			timeset = 18;
			break;
		}

	}
	
	// Update is called once per frame
	void Update () {
		if (aTimer < timeset + 1) {
			aTimer += Time.deltaTime;
		}

		if (aTimer > 1 && aStep == 0) {
			if (story_1.languageMode == "KOR") {
				say_19_kor.gameObject.active = true;
			}
			if (story_1.languageMode == "ENG") {
				say_19_eng.gameObject.active = true;
			}
			if (story_1.languageMode == "JAP") {
				say_19_jap.gameObject.active = true;
			}
			if(story_1.languageMode == "REC" && oneShot == false)
			{
				audioPlayScript.SendMessage("Play", 19);
				oneShot = true;
			}
			aStep = 1;
		}
	}
}
