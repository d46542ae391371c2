/*
 * Times the narration of one scene. One second in, it shows the language caption, or in REC mode
 * sends Play with 15 once. It follows the static pause_scene15 flag that halfheel_15 sets, pausing
 * all three sources on PAUSE and restarting the current language's source once on PLAY. In auto
 * mode it loads scene_16 after timeset seconds.
 */
using UnityEngine;


[System.Serializable]
public class story_15 : MonoBehaviour {

		public Transform say_15_eng;
		public Transform say_15_jap;
		public Transform say_15_kor;
		
		//----------------------------------------------------------------------
		public float aTimer;
		public float timeset;
		public int aStep;
		//----------------------------------------------------------------------
		public GameObject audioPlayScript;
		public bool oneShot;
		/// <summary>
		/// Written by halfheel_15; PLAY is consumed by clearing it, while PAUSE stays until it is
		/// replaced.
		/// </summary>
		public static string pause_scene15;

		public void Start () {		
				aStep = 0;
				story_1.sceneNum = 15;
				audioPlayScript = GameObject.Find("Main Camera222");
				
				if(story_1.languageMode == "KOR" || story_1.languageMode == "REC"){timeset = 19;}
				else if(story_1.languageMode == "ENG"){timeset = 10;}
				else if(story_1.languageMode == "JAP"){timeset = 19;}
				
		}
		
		public void Update () {
				// aTimer stops growing past 20, above the timesets of 19 and 10 chosen in Start,
				// so the auto load check can still fire.
				if(aTimer < 20){aTimer += Time.deltaTime;}
				
				if(aTimer > 1 && aStep == 0)
				{
						if(story_1.languageMode == "KOR"){say_15_kor.gameObject.active = true;}
						if(story_1.languageMode == "ENG"){say_15_eng.gameObject.active = true;}
						if(story_1.languageMode == "JAP"){say_15_jap.gameObject.active = true;}
						if(story_1.languageMode == "REC" && oneShot==false){audioPlayScript.SendMessage("Play",15);oneShot=true;}
						aStep =1;
				}
				
						if(pause_scene15 == "PAUSE")
						{
							say_15_kor.audio.Pause();
							say_15_jap.audio.Pause();
							say_15_eng.audio.Pause();
							
						}else if(pause_scene15 == "PLAY")
						{
							if (story_1.languageMode == "KOR") say_15_kor.audio.Play();
							if (story_1.languageMode == "JAP") say_15_jap.audio.Play();
							if (story_1.languageMode == "ENG") say_15_eng.audio.Play();
							pause_scene15 = string.Empty;
						}
				
				if(aTimer > timeset && story_1.playMode == "AUTO")
				{
						Application.LoadLevel("scene_16");
				}
				
		}
}
