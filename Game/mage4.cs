/*
 * Makes the mage blink in a loop and waits for the shared magicMode flag, which pumpkin4 sets to
 * "ON". The first frame that sees it runs secondChange once: a fast flicker, a one-second particle
 * burst, and then wBg is shown.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class mage4 : MonoBehaviour
{
	/// <summary>
	/// Static fields persist across scene loads, so Start resets magicMode and mage4Step.
	/// </summary>
	[System.NonSerialized]
	public static string magicMode = "OFF";

	private int aStep;
	[System.NonSerialized]
	public static int mage4Step;

	public Texture2D unit1;		
	public Texture2D unit2;	

	public float no1 = 0.9f;
	public float no2 = 0.9f;
	public float no3 = 0.4f;
	public float no4 = 0.5f;
	public float no5 = 0.8f;
	public float no6 = 2.5f;
	
	public GameObject magicParticle;
	
	public GameObject wBg;
			
	public void Start(){
		aStep = 0;
		mage4Step = 0;
		magicMode = "OFF";
	}
	
	public void mage4StepChange()
	{
		// Setting mage4Step first keeps Update from starting secondChange again.
		mage4Step = 1;
		StartCoroutine(secondChange() );
	}

	public void Update()
	{	
		if(magicMode == "ON"	&& mage4Step == 0) mage4StepChange();
	
		if(aStep == 0)
		{
			aStep = 1;
			StartCoroutine(firstChange(no1, no2, no3, no4, no5, no6));
		}	
	}

	/// <summary>
	/// Same blink cycle as the touch character, 7.8 s with the default timings.
	/// </summary>
	public IEnumerator firstChange(float a, float b, float c, float d, float e, float f)
	{
		yield return new WaitForSeconds(a );
		renderer.material.mainTexture = unit2;	
		yield return new WaitForSeconds(a );
		renderer.material.mainTexture = unit1;

		yield return new WaitForSeconds(b );
		renderer.material.mainTexture = unit2;	
		yield return new WaitForSeconds(b );
		renderer.material.mainTexture = unit1;
		
        yield return new WaitForSeconds(b );
		renderer.material.mainTexture = unit2;
		yield return new WaitForSeconds(e );
		renderer.material.mainTexture = unit1;
		yield return new WaitForSeconds(f );
		aStep = 0;
	}


	public IEnumerator secondChange()
	{
		print ("ok");
        yield return new WaitForSeconds(0.6f);
        renderer.material.mainTexture = unit2;
        yield return new WaitForSeconds(0.05f);
        renderer.material.mainTexture = unit1;
        yield return new WaitForSeconds(0.1f);
		renderer.material.mainTexture = unit2;
		StartCoroutine(particleMove() );
		yield return new WaitForSeconds(0.07f);
        renderer.material.mainTexture = unit1;
        yield return new WaitForSeconds(0.1f);
        renderer.material.mainTexture = unit2;
		yield return new WaitForSeconds(1.2f );
		// wBg appears about 2.12 s after magicMode turns on.
		wBg.gameObject.active = true;
	}

	public IEnumerator particleMove()
	{
		// The burst starts only when the particles are inactive, and it lasts one second.
		if(magicParticle.gameObject.active == false)
		{
			magicParticle.gameObject.active = true;
			yield return new WaitForSeconds(1 );
			magicParticle.gameObject.active = false;
		}
	}
		
}
