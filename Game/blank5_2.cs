/*
 * Answer blank for question 2 in the chain held by ww5.qNum5. Pressing it plays a click and a
 * character animation. Releasing it while question 2 is shown plays the success sound, and yesQ
 * then advances qNum5 to 3. A release on any other question plays the bad animation and subtracts
 * a quiz point.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class blank5_2 : MonoBehaviour {


	public GUITexture wordBlank;
	public Transform moveTexture;
	public AudioClip badSound;
	public AudioClip cSound;
	public AudioClip okSound;
	public Camera myCam;

	public int step=0;

	public void Start () {
		step = 0;
	}
	
	
	public void Update () {
		if( wordBlank.HitTest (Input.mousePosition ) && Input.GetMouseButtonDown (0) )
		{
			AudioSource.PlayClipAtPoint(cSound,new Vector3(0,1,-10));
			GameObject.Find ("father").animation.Play("clickTextureF");
			
		}
		
		if( wordBlank.HitTest (Input.mousePosition ) && Input.GetMouseButtonUp (0) && step==0 )
		{
			if(ww5.qNum5==2)
			{
				AudioSource.PlayClipAtPoint(okSound,new Vector3(0,1,-10));
				StartCoroutine(yesQ() );
			}
			else
			{
				notBlank1();
			}		
		}
	}
	
	public IEnumerator okBlank1()
	{
		GameObject.Find ("curtan").animation.Play("quiz_curtanUp");
		GameObject.Find ("great").animation.Play("drag_great");
		yield return new WaitForSeconds(1);
		// LoadLevel runs only after the one-second yield, so the curtain and great animations get
		// that long to play.
		Application.LoadLevel("blank_3");
	}
	
	public void notBlank1()
	{
		GameObject.Find ("bad").animation.Play("drag_bad");
		story_1.quizScore--;		
		AudioSource.PlayClipAtPoint(badSound,new Vector3(0,1,-10));
	}

	public IEnumerator yesQ()
	{
		GameObject.Find ("good").animation.Play("good");
		yield return new WaitForSeconds(1.2f);
		// qNum5 changes only after the 1.2-second wait, so ww5 keeps showing question 2 until the
		// good animation has had time to play.
		ww5.qNum5=3;
	}
}
