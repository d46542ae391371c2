/*
 * Times the narration of one scene. One second in, it shows the caption for the current language,
 * or in REC mode sends Play with 13 to Main Camera222 once. After timeset seconds, auto mode loads
 * scene_14 and touch mode plays the arrowR cue once.
 */
using UnityEngine;


[System.Serializable]
public class story_13 : MonoBehaviour {

		public Transform say_13_eng;
		public Transform say_13_jap;
		public Transform say_13_kor;
		
		//----------------------------------------------------------------------
		public float aTimer;
		public float timeset;
		public int aStep;
		//----------------------------------------------------------------------
		public GameObject audioPlayScript;
		public bool oneShot;

		public void Start () {		
				aStep = 0;
				story_1.sceneNum = 13;
				audioPlayScript = GameObject.Find("Main Camera222");
				
				if(story_1.languageMode == "KOR" || story_1.languageMode == "REC"){timeset = 9;}
				else if(story_1.languageMode == "ENG"){timeset = 9;}
				else if(story_1.languageMode == "JAP"){timeset = 9;}
				
		}
		
		public void Update () {
				// aTimer stops growing past timeset + 1, about 10 with timeset 9, so the aTimer >
				// timeset check below stays true on every later frame; aStep 2 keeps the arrow
				// from replaying.
				if(aTimer < timeset +1){aTimer += Time.deltaTime;}
				
				if(aTimer > 1 && aStep == 0)
				{
						if(story_1.languageMode == "KOR"){say_13_kor.gameObject.active = true;}
						if(story_1.languageMode == "ENG"){say_13_eng.gameObject.active = true;}
						if(story_1.languageMode == "JAP"){say_13_jap.gameObject.active = true;}
						if(story_1.languageMode == "REC" && oneShot==false){audioPlayScript.SendMessage("Play",13);oneShot=true;}
						aStep =1;
				}
				
				if(aTimer > timeset)
				{
						if(story_1.playMode == "AUTO"){Application.LoadLevel("scene_14");}
						if(story_1.playMode == "TOUCH"&& aStep == 1)
						{
								GameObject.Find("arrowR").animation.Play ("arrowR_ani");
								aStep = 2;
						}
				}
				
		}
}
