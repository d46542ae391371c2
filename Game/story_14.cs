/*
 * Times the narration and prompt of one scene. Start, as a coroutine, shows the language caption
 * or sends Play with 14 in REC mode after half a second, and in auto mode loads scene_15 fifteen
 * seconds later. Update follows the static pause_scene14 flag that approach_14 sets. PAUSE pauses
 * all three narration sources on each frame, and PLAY restarts the current language's source once
 * and clears the flag.
 */
using UnityEngine;
using System.Collections;


[System.Serializable]
public class story_14 : MonoBehaviour {

		public Transform say_14_eng;
		public Transform say_14_jap;
		public Transform say_14_kor;
		
		//----------------------------------------------------------------------
		public float aTimer;
		public float pTimer;
		
		public float timeset;
		public int aStep;
		//----------------------------------------------------------------------
		public GameObject audioPlayScript;
		public bool oneShot;
		/// <summary>
		/// Set by approach_14; null, empty or any other value leaves the audio untouched.
		/// </summary>
		public static string pause_scene14;
		public static float pause_timer14;
			
		public IEnumerator Start () {
				aStep = 0;
				story_1.sceneNum = 14;
				audioPlayScript = GameObject.Find("Main Camera222");
				
				if(story_1.languageMode == "KOR" || story_1.languageMode == "REC"){timeset = 12.8f;}
				else if(story_1.languageMode == "ENG"){timeset = 7f;}
				else if(story_1.languageMode == "JAP"){timeset = 13.8f;}
				
				yield return new WaitForSeconds(0.5f);
				
				if(story_1.languageMode == "KOR"){say_14_kor.gameObject.active = true;}
				if(story_1.languageMode == "ENG"){say_14_eng.gameObject.active = true;}
				if(story_1.languageMode == "JAP"){say_14_jap.gameObject.active = true;}
				if(story_1.languageMode == "REC" && oneShot==false){audioPlayScript.SendMessage("Play",14);oneShot=true;}
				
				if(story_1.playMode == "AUTO")
				{
						yield return new WaitForSeconds(15);
						Application.LoadLevel("scene_15");
				}
		}
		
		public void Update () {
				aTimer += Time.deltaTime;
				
				if(pause_scene14 == "PAUSE")
				{
					say_14_kor.audio.Pause();
					say_14_jap.audio.Pause();
					say_14_eng.audio.Pause();
					
				}else if(pause_scene14 == "PLAY")
				{
					if (story_1.languageMode == "KOR") say_14_kor.audio.Play();
					if (story_1.languageMode == "JAP") say_14_jap.audio.Play();
					if (story_1.languageMode == "ENG") say_14_eng.audio.Play();
					pause_scene14 = string.Empty;
				}
				// Subtracting pause_timer14 discounts time spent waiting for the tap: with timeset
				// 12.8 and 3 paused seconds, the arrow plays at aTimer 15.8.
				if(aTimer-pause_timer14 > timeset && story_1.playMode == "TOUCH"&& aStep == 0)
				{
						GameObject.Find("arrowR").animation.Play ("arrowR_ani");
						aStep = 1;
				}
				
		}
}
