/*
 * Runs scene 2: it marks the scene number, and after 1 s shows the narration for the chosen
 * language, or sends "Play" 2 once for REC. In AUTO mode it loads scene_3 21 s later. Update
 * follows pause_scene2, which nothing here sets.
 */
using UnityEngine;
using System.Collections;

public class story_2 : MonoBehaviour {
	public static string pause_scene2;
	
	public Transform say_2_kor;
	public Transform say_2_eng;
	public Transform say_2_jap;
	
	public GameObject audioPlayScript;
	
	public bool oneShot;
	
	// Use this for initialization
	IEnumerator Start () {
		story_1.sceneNum = 2;
		audioPlayScript = GameObject.Find( "Main Camera222" );
		
		yield return new WaitForSeconds(1);
		if(story_1.languageMode == "KOR")	say_2_kor.gameObject.active = true;
		if(story_1.languageMode == "ENG")	say_2_eng.gameObject.active = true;
		if(story_1.languageMode == "JAP")	say_2_jap.gameObject.active = true;
		if(story_1.languageMode == "REC" && oneShot == false) {
			audioPlayScript.SendMessage( "Play", 2 );
			oneShot = true;
		}
			
		
		if(story_1.playMode == "AUTO"){
			yield return new WaitForSeconds(21);

			Application.LoadLevel("scene_3");
		}
	}
	
	void Update(){
		
		// "PAUSE" pauses all three narration sources on every frame while it stays set. "PLAY"
		// restarts only the current language's source and then resets pause_scene2 to null, so the
		// restart happens once.
		if(pause_scene2 == "PAUSE") {
			say_2_kor.audio.Pause();
			say_2_jap.audio.Pause();
			say_2_eng.audio.Pause();
		}
		else if(pause_scene2 == "PLAY"){
			if(story_1.languageMode == "KOR")	say_2_kor.audio.Play();
			if(story_1.languageMode == "JAP")	say_2_jap.audio.Play();
			if(story_1.languageMode == "ENG")	say_2_eng.audio.Play();
			pause_scene2 = null;
		}
	}
}
