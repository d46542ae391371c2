/*
 * Shows unit2 after 1 s, unit3 after 2 s and unit1 after 5 s, then zeroes uTimer and uStep so the
 * cycle repeats.
 */
using UnityEngine;

[System.Serializable]
public class unitChange_3_3 : MonoBehaviour {

public Texture2D unit1;
public Texture2D unit2;
public Texture2D unit3;
public float uTimer = 0;
public int uStep = 0;

	public void Start () {
	uStep = 0;
	}
	
	public void Update () {
	uTimer += Time.deltaTime;
	if(uTimer > 1 && uStep == 0){ this.renderer.material.mainTexture = unit2; uStep = 1;}
	if(uTimer > 2 && uStep == 1){ this.renderer.material.mainTexture = unit3; uStep = 2;}
	// Resetting uTimer drops any time past 5 s, so each cycle runs slightly longer than 5 s.
	if(uTimer > 5 && uStep == 2){ this.renderer.material.mainTexture = unit1; uStep = 0; uTimer = 0;}
	}
}
