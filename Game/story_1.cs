/*
 * Runs scene 1 and holds the static settings that other scene scripts read: play mode, language,
 * scene number and start state. A mouse release, or AUTO mode, starts it. The curtains open, and
 * the buttons appear 2 s later. A timer then shows the narration at 1 s and advances steps. At 21
 * s it loads scene_2 in AUTO mode, or plays the arrow animation once in touch mode.
 */
using UnityEngine;
using System.Collections;

public class story_1 : MonoBehaviour {
	public int step;
	public Transform target;

	public Transform say_1;
	public Transform say_1_eng;
	public Transform say_1_jap;
	public float aTimer;
	public static int quizScore = 20;
	public static string playMode = "TOUCH";//AUTO
	public static string languageMode = "KOR";//ENG JAP
	public static int sceneNum = 1;
	public static string startApp = "STOP";
	
	public GameObject audioPlayScript;
	
	public GUITexture touch;
	
	public GameObject btn1;
	public GameObject btn2;
	public GameObject btn3;	
	
	// Use this for initialization
	void Start () {
		main.bgm = 1;
		startApp = "STOP";
		step = 0;
		sceneNum = 1;
		audioPlayScript = GameObject.Find( "Main Camera222" );
	}
	
	// Update is called once per frame
	void Update () {
		// && binds before ||, so either test needs step 0. step stays 0 until the timer passes 1
		// s, so testTT can start on several frames.
		if( Input.GetMouseButtonUp(0) && step == 0 || playMode == "AUTO" && step == 0) {	
			startApp = "START";
			StartCoroutine(testTT());
		}
				
		if( startApp == "START" ){
			touch.gameObject.active = false;
			// The cap at 25 still lets the 21 s check be reached.
			if(aTimer < 25) aTimer += Time.deltaTime;
		
			if(aTimer > 1 && step == 0){
				if(languageMode == "KOR")	say_1.gameObject.active = true;
				if(languageMode == "ENG")	say_1_eng.gameObject.active = true;
				if(languageMode == "JAP")	say_1_jap.gameObject.active = true;
				// REC sends "Play" with scene number 1 to the camera object.
				if(languageMode == "REC")  audioPlayScript.SendMessage( "Play", 1 );
				step = 1;
			}
			if(aTimer > 6 && step == 1) step = 2;
			if(aTimer > 21){
				if(playMode == "AUTO") Application.LoadLevel("scene_2");
				else if (step == 2){
					GameObject.Find("arrowR").animation.Play("arrowR_ani");
					// Moving to step 3 keeps the arrow animation from restarting on later frames.
					step = 3;
				}
			}
		}
	}
	
	
	IEnumerator testTT() {
		GameObject.Find("curtainL").animation.Play("curtainOpen_L");
		GameObject.Find("curtainR").animation.Play("curtainOpen_R");
		yield return new WaitForSeconds(2);
		btn1.gameObject.active = true;
		btn2.gameObject.active = true;
		btn3.gameObject.active = true;
	}
	
	
}
