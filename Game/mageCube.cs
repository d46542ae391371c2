/*
 * Only in touch mode, plays the arrowR animation ten seconds after the scene loads.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class mageCube : MonoBehaviour
{
	public IEnumerator Start()
	{
	    if(story_1.playMode == "TOUCH")
		{
			yield return new WaitForSeconds(10 );	
			GameObject.Find("arrowR").animation.Play("arrowR_ani");	
		}
    }
}
