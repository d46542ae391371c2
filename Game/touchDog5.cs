/*
 * Triggers the dog transformation. A tap on this object in TOUCH mode, or the first frame in any
 * other mode, starts particleMove. That coroutine shows subtitle or narration 4, plays the mage's magic
 * animation, resets mage4.mage4Step, flashes the particle, and then swaps dogCube for newObj.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class touchDog5 : MonoBehaviour
{
	public Transform say_45_eng;	
	public Transform say_45_jap;	
	public Transform say_45_kor;
	public bool oneShot;
	
	public GameObject audioPlayScript;
	public AudioClip clickSound;
	
	public string aniname;
	public GameObject magicParticle;
	public GameObject newObj;
	public GameObject dogCube;
	
	public Texture2D fingerOpa;
	private bool autoPlayed;
	
	public void Start () {
		// In AUTO mode this object's own material shows fingerOpa.
		if (story_1.playMode == "AUTO") gameObject.renderer.material.mainTexture = fingerOpa;
	}
	public void Update () {
		
		if (story_1.playMode == "TOUCH")
		{
			if (isFocused (transform)) 
			{
				if (Input.GetMouseButtonDown(0))
				{
					AudioSource.PlayClipAtPoint(clickSound, new Vector3(0, 1, -45));	
					StartCoroutine (particleMove());
		        }
			}
		}
		else if (!autoPlayed)
		{
			autoPlayed = true;
			StartCoroutine (particleMove());
		}

	}
	
	/// <summary>
	/// Returns true only when the ray from the mouse position through Camera.main hits this exact
	/// transform; it returns false when nothing is hit.
	/// </summary>
	public bool isFocused(Transform obj) {

	RaycastHit hit;
	bool focused = false; 
	
	Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
	if (Physics.Raycast(ray, out hit, Mathf.Infinity))
	focused = (hit.transform == obj);

	return focused;


	}
	
	public IEnumerator particleMove()
	{
		// The sequence runs only while magicParticle is inactive, so a start during the 1.2 s
		// flash does nothing.
		if (!magicParticle.gameObject.active)
		{
			if (story_1.languageMode == "KOR") say_45_kor.gameObject.active = true;
			if (story_1.languageMode == "ENG") say_45_eng.gameObject.active = true;
			if (story_1.languageMode == "JAP") say_45_jap.gameObject.active = true;
			
			if (story_1.languageMode == "REC" && !oneShot)
			{
				audioPlayScript.SendMessage("Play", 4);
				oneShot = true;
			}		
			
			GameObject aniSec;
			aniSec = GameObject.Find ("mageBody");
			aniSec.animation.Play("mage4_magic");
			yield return new WaitForSeconds(0.2f);
			mage4.mage4Step = 0;

			magicParticle.gameObject.active = true;
			yield return new WaitForSeconds (1.2f);
			magicParticle.gameObject.active = false;
			newObj.SetActiveRecursively(true);
			yield return new WaitForSeconds(0.1f);
			dogCube.SetActiveRecursively(false);
		
		}
	}
	
}
