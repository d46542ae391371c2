/*
 * Loops one object's texture between unit1 and unit2 forever, with no input. Seven inspector
 * delays set the timing.
 */
using UnityEngine;
using System.Collections;

public class unitChange_all : MonoBehaviour {
	int aStep;
	public float no1 = 0.9f;
	public float no2 = 0.9f;
	public float no3 = 0.4f;
	public float no4 = 0.5f;
	public float no5 = 0.8f;
	public float no6 = 2.5f;
	public float no7 = 1.0f;
	
	public Texture2D unit1;
	public Texture2D unit2;
	
	// Use this for initialization
	void Start () {
		aStep = 0;
	}
	
	// Update is called once per frame
	void Update () {
		// aStep lets only one cycle run at a time; firstChange sets it back to 0 at its end.
		if( aStep == 0 ){
			aStep = 1;
			StartCoroutine(firstChange(no1, no2, no3, no4, no5, no6, no7));
		}
	}
	
	/// <summary>
	/// With the defaults, one cycle is 0.9 + 0.9 + 0.4 + 0.5 + 0.8 + 2.5 + 1.0 = 7.0 s. The texture
	/// rests on unit1 for the final g seconds.
	/// </summary>
	IEnumerator firstChange(float a, float b, float c, float d, float e, float f, float g) {
		yield return new WaitForSeconds(a);
		renderer.material.mainTexture = unit2;		
		
		yield return new WaitForSeconds(b);
		renderer.material.mainTexture = unit1;		
		
		yield return new WaitForSeconds(c);
		renderer.material.mainTexture = unit2;	
		
		
		yield return new WaitForSeconds(d);
		renderer.material.mainTexture = unit1;	
		
		
		yield return new WaitForSeconds(e);
		renderer.material.mainTexture = unit2;	
		
		
		yield return new WaitForSeconds(f);
		renderer.material.mainTexture = unit1;	

		yield return new WaitForSeconds(g);
		
		aStep = 0;
	}
}
