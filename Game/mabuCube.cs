/*
 * After sixteen seconds, loads scene_6 in auto mode. Otherwise it plays the arrowR prompt.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class mabuCube : MonoBehaviour
{
	public IEnumerator Start()
	{
		yield return new WaitForSeconds(16 );
		if(story_1.playMode == "AUTO") Application.LoadLevel("scene_6");	
		else GameObject.Find("arrowR").animation.Play("arrowR_ani");
	}
}
