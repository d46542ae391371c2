/*
 * Left clicks alternate between pausing and playing this object's audio; step 0 means pause next,
 * 1 means play next.
 */
using UnityEngine;

[System.Serializable]
public class testAudio : MonoBehaviour { 

	public int step;
	public virtual void  Update (){

		if(Input.GetMouseButtonDown(0)&&step==0)
			{
				audio.Pause();
				step=1;
			}
			else if (Input.GetMouseButtonDown(0)&&step==1)
			{
				audio.Play();
				step=0;
			}

	}
}
