/*
 * Static flags drive this object's and wheel-mini's animations: wheelA ON starts the forward
 * clips, wheelB ON the reverse ones, then each flag moves to ON2.
 */
using UnityEngine;


public class wheel : MonoBehaviour {

	[System.NonSerialized]
	public static string wheelA="STOP";
	[System.NonSerialized]
	public static string wheelB="STOP";

	 void Update () 
	 {
		  if(wheelA=="ON")
		  {
		   
			animation.Play("wheel4_1");
			GameObject.Find("wheel-mini").animation.Play("wheel4_mini");
			// Moving to ON2 keeps Play from restarting the clips on later frames.
			wheelA="ON2";
		  }
		  else if( wheelA=="STOP")
		  {
			animation.Stop();
			GameObject.Find("wheel-mini").animation.Stop();
		  }
		  
		  if(wheelB=="ON")
		  {
		   
			animation.Play("wheel4_1_re");
			GameObject.Find("wheel-mini").animation.Play("wheel4_mini_re");
			wheelB="ON2";
		  }
		  else if( wheelA=="STOP")
		  {
			animation.Stop();
			GameObject.Find("wheel-mini").animation.Stop();
		  }
	  }	

}
