/*
 * Runs the scene 5 timeline each frame. One second in, it shows the subtitle for the chosen
 * language or plays recorded narration 5. After 16 s it loads scene_6 in AUTO mode, or plays the
 * arrowR animation once in TOUCH mode.
 */
using UnityEngine;

[System.Serializable]
public class story_5 : MonoBehaviour
{
	public Transform say_5_eng;	
	public Transform say_5_jap;	
	public Transform say_5_kor;
	
	public float aTimer;
	/// <summary>
	/// 0 before the subtitle, 1 after it, 2 once the arrow has played, so each stage runs only
	/// once.
	/// </summary>
	public int aStep;
	
	public GameObject audioPlayScript;
	public bool oneShot;
	
	public void Start () {
	
		aStep = 0;
		
		story_1.sceneNum = 5; 
		
		audioPlayScript = GameObject.Find("Main Camera222");
	}
	
	public void Update () {
	
		if (aTimer < 20)  	aTimer += Time.deltaTime;
		
		if (aTimer > 1 && aStep == 0)
		{
			if (story_1.languageMode == "KOR") say_5_kor.gameObject.active = true;
			if (story_1.languageMode == "ENG") say_5_eng.gameObject.active = true;
			if (story_1.languageMode == "JAP") say_5_jap.gameObject.active = true;
			
			if (story_1.languageMode == "REC" && !oneShot)
			{
				audioPlayScript.SendMessage("Play", 5);
				oneShot = true;
			}		

			aStep = 1;
		}
		
		if (aTimer > 16)
		{	
			if (story_1.playMode == "AUTO") Application.LoadLevel("scene_6");
			
			if (story_1.playMode == "TOUCH")
			{
				if (aStep == 1)
				{
					GameObject AR = GameObject.Find ("arrowR");

					AR.animation.Play ("arrowR_ani");
					aStep = 2;
				}		
			}
		}
			
		
	}
	
}
