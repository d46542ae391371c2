/*
 * Runs the same eight-step texture loop with later timings: unit2 and unit1 alternate from 0.8 s
 * to 3.3 s, unit3 appears at 4.3 s, and the loop restarts after 5.3 s.
 */
using UnityEngine;

[System.Serializable]
public class unitChange_3_6 : MonoBehaviour {

public Texture2D unit1;
public Texture2D unit2;
public Texture2D unit3;
public float uTimer = 0;
public int uStep = 0;

	public void Start () {
	// Start resets uStep but not uTimer, so a uTimer value set in the Inspector still shifts the
	// first cycle.
	uStep = 0;
	}
	
	public void Update () {
	if(uTimer < 10){ uTimer += Time.deltaTime; }
	if(uTimer > 0.8f && uStep == 0){ this.renderer.material.mainTexture = unit2; uStep = 1;}
	if(uTimer > 1.3f && uStep == 1){ this.renderer.material.mainTexture = unit1; uStep = 2;}
	if(uTimer > 1.8f && uStep == 2){ this.renderer.material.mainTexture = unit2; uStep = 3;}
	if(uTimer > 2.3f && uStep == 3){ this.renderer.material.mainTexture = unit1; uStep = 4;}
	if(uTimer > 3 && uStep == 4){ this.renderer.material.mainTexture = unit2; uStep = 5;}
	if(uTimer > 3.3f && uStep == 5){ this.renderer.material.mainTexture = unit1; uStep = 6;}
	if(uTimer > 4.3f && uStep == 6){ this.renderer.material.mainTexture = unit3; uStep = 7;}
	// Re-applying unit3 here means each later cycle opens on unit3 until the 0.8 s check.
	if(uTimer > 5.3f && uStep == 7){ this.renderer.material.mainTexture = unit3; uStep = 0; uTimer = 0;}

	}
}
