/*
 * Loops the main texture between unit1 and unit2: uTimer sums Time.deltaTime and uStep lets each
 * switch fire once per cycle, in order, past its threshold.
 */
using UnityEngine;

public class unitChange2_6 : MonoBehaviour {
public Texture2D unit1;
public Texture2D unit2;

public float uTimer=0;
public int uStep=0;
 
     void Start () {
		 uStep=0;
     }
     
     // Update is called once per frame
     void Update () {
		 uTimer+= Time.deltaTime;
		 if( uTimer>0.4f
		 &&  uStep==0 )
		 {
			 renderer.material.mainTexture = unit2;
			 uStep =1;
		 }
		 if( uTimer>1.4f
		 &&  uStep==1 )
		 {
			 renderer.material.mainTexture = unit1;
			 uStep =2;
		 }
		 if( uTimer>2.1f
		 &&  uStep==2 )
		 {
			 renderer.material.mainTexture = unit2;
			 uStep =3;
		 }
		 if( uTimer>3.4f
		 &&  uStep==3 )
		 {
			 renderer.material.mainTexture = unit1;
			 uStep =4;
		 }
		 if( uTimer>6.3f
		 &&  uStep==4 )
		 {
			 renderer.material.mainTexture = unit2;
			 uStep =5;
		 }
		 if( uTimer>7.9f
		 &&  uStep==5 )
		 {
			 // Past 7.9 s unit1 returns and both counters reset, so the switches at 0.4, 1.4, 2.1,
			 // 3.4 and 6.3 s repeat.
			 renderer.material.mainTexture = unit1;
			 uStep =0;
			 uTimer=0;
		 }
}
}
