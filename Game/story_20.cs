/*
 * Drives the final story scene, with aTimer counting up to 35 seconds and aStep recording the
 * stage. At 1 s the caption for the language appears, or in REC mode Play with 20 goes to Main
 * Camera222. After 17 s, AUTO closes the curtains and hides sayBtn and texAll, while TOUCH plays
 * the arrow animation. In AUTO, the ending animation plays after 20 s, and after 24 s the BGM
 * object is destroyed and main_menu loads.
 */
using UnityEngine;

public class story_20 : MonoBehaviour {
		public Transform say_20_eng;
		public Transform say_20_jap;
		public Transform say_20_kor;
		public GameObject sayBtn;
		public GameObject texAll;
		
		public float aTimer;
		public int aStep;
		public int bStep;
		
		/// <summary>
		/// Static, so one value is shared by every instance and kept across scene loads.
		/// </summary>
		public static string activeBtn = "ON";
		public GameObject audioPlayScript;
		
		public bool oneShot;
		// Use this for initialization
		void Start () {
				aStep = 0;
				bStep = 0;
				
				story_1.sceneNum = 20;
				audioPlayScript = GameObject.Find("Main Camera222");
		}
		
		// Update is called once per frame
		void Update () {
				// Once reached, the 35 cap keeps aTimer past every threshold below.
				if(aTimer < 35)
				{
						aTimer += Time.deltaTime;
				}
				
				if(aTimer > 1 && aStep == 0)
				{
						if(story_1.languageMode == "KOR")
						{
								say_20_kor.gameObject.active = true;
						}
						if(story_1.languageMode == "ENG")
						{
								say_20_eng.gameObject.active = true;
						}
						if(story_1.languageMode == "JAP")
						{
								say_20_jap.gameObject.active = true;
						}
						if(story_1.languageMode == "REC" && oneShot == false)
						{
								audioPlayScript.SendMessage("Play", 20);
								oneShot = true;
						}
						aStep = 1;
				}
				
				if(aTimer > 17)
				{
						if(story_1.playMode == "AUTO" && aStep == 1)
						{
								GameObject.Find("curtainL").animation.Play("curtain20_L");
								GameObject.Find("curtainR").animation.Play("curtain20_R");
								sayBtn.gameObject.SetActiveRecursively(false);
								texAll.gameObject.SetActiveRecursively(false);
								aStep = 2;
						}
						if(story_1.playMode == "TOUCH" && aStep == 1)
						{
								GameObject.Find("arrowR20").animation.Play("arrowR_ani");
								aStep = 2;
						}
				}
				if(aTimer > 20 && story_1.playMode == "AUTO" && aStep == 2)
				{
						GameObject.Find("theEnd").animation.Play("ending");
						aStep = 3;
				}
				// This check has no aStep guard, so it runs on each AUTO frame past 24 s until the
				// level change happens.
				if(aTimer > 24 && story_1.playMode == "AUTO")
				{
						Destroy(GameObject.Find("BGM"));
						Application.LoadLevel("main_menu");
				}
		}
}
