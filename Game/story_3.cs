/*
 * Runs scene 3. Start records the scene number and starts @event. Update advances aTimer, and
 * after one second it shows the narration for the chosen language, or for REC it sends Play with 3
 * to the camera object. In auto mode it loads scene_4_5 after 23.5 s.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class story_3 : MonoBehaviour {
	public Transform say_3_kor;
	public Transform say_3_eng;
	public Transform say_3_jap;

	public GameObject mageSmoke;

	public float aTimer;

	public int aStep;
	
	public GameObject audioPlayScript;
	public bool oneShot;
	public GameObject autoMage;
	
	public IEnumerator @event()
	{
		if(story_1.playMode == "TOUCH")
		{
			if(story_1.languageMode == "KOR")
			{
				yield return new WaitForSeconds(10 );
			    say_3_kor.audio.Pause ();
				mageSmoke.gameObject.SetActiveRecursively(true);
				// Pauses the narration and shows the smoke together, then removes eyeCube.
				Destroy(GameObject.Find("eyeCube"));	
			}

			if(story_1.languageMode == "ENG")
			{
				yield return new WaitForSeconds(9.4f );
			    say_3_eng.audio.Pause ();
				mageSmoke.gameObject.SetActiveRecursively(true);
				Destroy(GameObject.Find("eyeCube"));	
			}	
			
			if(story_1.languageMode == "JAP")
			{
				yield return new WaitForSeconds(11.3f );
			    say_3_jap.audio.Pause ();	 
				mageSmoke.gameObject.SetActiveRecursively(true);
				Destroy(GameObject.Find("eyeCube"));				
			}		
		} 

		// REC narration takes this path in any play mode: smoke appears after 5 s, and 5 s later
		// the mage replaces it.
		if(story_1.playMode == "AUTO" || story_1.languageMode == "REC")
		{
			yield return new WaitForSeconds(5);
			mageSmoke.gameObject.SetActiveRecursively(true);
			yield return new WaitForSeconds(5);
			autoMage.gameObject.SetActiveRecursively(true);
			Destroy(mageSmoke);
		}	
	}
	
	public void Start(){
		aStep = 0;
		story_1.sceneNum = 3;
		audioPlayScript = GameObject.Find("Main Camera222");
		StartCoroutine(@event() );	
	}

public void Update() 
{
	// aTimer stops growing near 24, and the 23.5 s load check is still reached.
	if(aTimer < 24	)	 aTimer += Time.deltaTime;
	if(aTimer > 1 && aStep == 0) 
	{
		if  (story_1.languageMode == "KOR")		say_3_kor.gameObject.active = true;
		if  (story_1.languageMode == "ENG")		say_3_eng.gameObject.active = true;
		if  (story_1.languageMode == "JAP")		say_3_jap.gameObject.active = true;
		// oneShot makes sure the recorded voice is asked for only once.
		if(story_1.languageMode == "REC" && oneShot == false)
		{
			audioPlayScript.SendMessage ("Play", 3);
			oneShot = true;
		}
		
		aStep = 1;
	} 
	
	if(aTimer > 23.5f && story_1.playMode == "AUTO") Application.LoadLevel("scene_4_5");	
}	

}
