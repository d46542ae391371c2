/*
 * Triggers the transformation on the pumpkin. In touch mode it shows the finger hint after one
 * second and waits for a tap on this object. Otherwise it starts magic after 1.5 s. magic plays
 * the narration, sets mage4.magicMode to start the mage's spell, and plays the mage animation. A
 * second later it removes the hint and changes the mouse. After five more seconds it shows the
 * horse car and hides myObj.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class pumpkin4 : MonoBehaviour
{
	public Transform say_45_eng;
	public Transform say_45_jap;
	public Transform say_45_kor;

	public bool oneShot;
	
	public GameObject audioPlayScript;
	
	public AudioClip cSound;
	
	public GameObject fingerTextuer;
	/// <summary>
	/// "ON" only between the hint appearing and the first tap. magic sets it to "OFF", so later
	/// taps do nothing.
	/// </summary>
	private string touchStart;
	
	public GameObject aniTarget;
	public GameObject aniTargetMage;
	
	public string aniName;
	public string aniNameMage;
	
	public GameObject mouseParticle;
	public GameObject horseCar;
	
	public GameObject myObj;

	public IEnumerator Start()
	{	
		audioPlayScript = GameObject.Find("Main Camera222");
		
		if(story_1.playMode == "TOUCH")
		{
			yield return new WaitForSeconds(1);
			fingerTextuer.gameObject.SetActiveRecursively(true);
			touchStart = "ON";	
		} else 
		{
			yield return new WaitForSeconds(1.5f );
			StartCoroutine(magic() );
		} 
		
	}
	
	public void Update()
	{
		Transform myCamera = GameObject.Find("Main Camera222").transform;
		
		if(touchStart == "ON")
		{
			if(Input.GetMouseButtonDown(0) && isFocused(transform))
			{
				AudioSource.PlayClipAtPoint(cSound, myCamera.position);
				StartCoroutine(magic() );
			}
		}
	}

	public bool isFocused(Transform obj) 
	{
		RaycastHit hit;
		bool result = false;
		Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
		if (Physics.Raycast (ray, out hit, Mathf.Infinity))
			result = hit.transform == obj;
		return result;
	}
	
	public IEnumerator magic()
	{
		if(story_1.languageMode == "KOR")		say_45_kor.gameObject.active = true;
		if(story_1.languageMode == "ENG")		say_45_eng.gameObject.active = true;
		if(story_1.languageMode == "JAP")		say_45_jap.gameObject.active = true;
 		if(story_1.languageMode == "REC" && oneShot == false)
		{
			// Asks the camera object to play recorded clip 4, only once.
			audioPlayScript.SendMessage ("Play", 4);
			oneShot = true;
		}		
		
		touchStart = "OFF"; 
		mage4.magicMode = "ON"; 
		aniTargetMage.animation.Play(aniNameMage);
		yield return new WaitForSeconds(1);
		
		// In auto mode the hint was never shown, but it is still destroyed here.
		Destroy(fingerTextuer.gameObject);
		aniTarget.animation.Play(aniName);
		mouseParticle.SetActiveRecursively(true);
		GameObject.Find("mouseBody").animation.Play("mouse5_change2");
		GameObject.Find("mBody").animation.Play("mouse5_change");	
		
		yield return new WaitForSeconds(5);
		horseCar.SetActiveRecursively(true);
		
		yield return new WaitForSeconds(0.1f);
		myObj.SetActiveRecursively(false);
		
		yield return new WaitForSeconds(2);
	}	
}
