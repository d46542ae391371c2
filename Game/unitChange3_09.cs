/*
 * Cycles the main texture through unit1, unit2 and unit3 only while the static startMoveG is GO,
 * which Start resets to STOP; uTimer sums frame time and uStep orders the switches.
 */
using UnityEngine;

public class unitChange3_09 : MonoBehaviour {
public Texture2D unit1;
public Texture2D unit2;
public Texture2D unit3;

public float uTimer=0;
public int uStep=0;

[System.NonSerialized]
public static string startMoveG ="STOP";
 
     void Start () 
	 {
		 uStep=0;
	 startMoveG ="STOP";
     }
     
     // Update is called once per frame
     void Update () {
		if( startMoveG =="GO" )
		 {
		 uTimer+= Time.deltaTime;
		 if( uTimer>1
		 &&  uStep==0 )
		 {
			 renderer.material.mainTexture = unit2;
			 uStep =1;
		 }
		 if( uTimer>3
		 &&  uStep==1 )
		 {
			 renderer.material.mainTexture = unit1;
			 uStep =2;
		 }
		 if( uTimer>4
		 &&  uStep==2 )
		 {
			 renderer.material.mainTexture = unit2;
			 uStep =3;
		 }
		 if( uTimer>5
		 &&  uStep==3 )
		 {
			 renderer.material.mainTexture = unit1;
			 uStep =4;
		 }
		 if( uTimer>5.5f
		 &&  uStep==4 )
		 {
			 renderer.material.mainTexture = unit3;
			 uStep =5;
		 }
		 if( uTimer>6.5f
		 &&  uStep==5 )
		 {
			 // Past 6.5 s the counters reset, repeating unit2 at 1 s, unit1 at 3, unit2 at 4,
			 // unit1 at 5 and unit3 at 5.5.
			 renderer.material.mainTexture = unit1;
			 uStep =0;
			 uTimer=0;
		 }
       }//-if
}
}
