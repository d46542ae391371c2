/*
 * Drives a character that blinks on its own and reacts to taps. In touch mode, Start first waits
 * out the narration for the chosen language, then sets cStep to 0 and pauses scene 2. Update then
 * shows the finger hint until the object is tapped. The tap starts storyPlay and secondChange,
 * plays cSound and resumes scene 2. In auto mode, storyPlay runs by itself. firstChange repeats
 * the idle blink because it resets aStep to 0 when it ends.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class touch_sisB2 : MonoBehaviour
{
	private int aStep;
	private int bStep;
	/// <summary>
	/// cStep is 99 while narration plays, so taps only make the character jump. It is 0 while the
	/// story tap is awaited. storyPlay sets it to 1, and Update then destroys the finger and sets
	/// it to 2.
	/// </summary>
	private int cStep = 99;

	public AudioClip cSound;
	public Texture2D unit1;		
	public Texture2D unit2;	

	public float no1 = 0.9f;
	public float no2 = 0.9f;
	public float no3 = 0.4f;
	public float no4 = 0.5f;
	public float no5 = 0.8f;
	public float no6 = 2.5f;

	public string playAni;

	public string aniName;
	public GameObject aniTarget;

	public GameObject fingerTexture;

	public IEnumerator Start()
	{
		aStep = 0;	
		bStep = 0;
		
		if(story_1.playMode == "TOUCH")
		{
			cStep = 99;
			// With REC narration in touch mode, none of these waits apply, so cStep becomes 0 at
			// once.
			if  (story_1.languageMode == "KOR")		yield return new WaitForSeconds(14.5f );
			if  (story_1.languageMode == "JAP")		yield return new WaitForSeconds(14 );
			if  (story_1.languageMode == "ENG")		yield return new WaitForSeconds(8.5f );	
			cStep = 0;
			story_2.pause_scene2 = "PAUSE";
		}
		else cStep = 1;
	}
	
	public void languageTiming ()
	{
		
	}

	public void Update()
	{
		// The camera is looked up by name on every frame, and tap sounds play at its position.
		Transform myCamera = GameObject.Find("Main Camera222").transform;
		
		if(story_1.playMode == "TOUCH")
		{
			if(cStep == 0) 	fingerTexture.active = true;
			else if(cStep == 1)		{ 
			Destroy(fingerTexture.gameObject);
			// Moving to 2 keeps Destroy from running on the already destroyed finger in later
			// frames.
			cStep = 2;
			
			}
	
			// storyPlay sets cStep to 1 before its first yield, so this block fires only once.
			if(bStep == 0 && cStep == 0 && Input.GetMouseButtonDown(0) && isFocused(transform))
			{		
				StartCoroutine(storyPlay());		
				StartCoroutine(secondChange() );
				AudioSource.PlayClipAtPoint(cSound, myCamera.position);	
				story_2.pause_scene2 = "PLAY";

			}	
			
			// Jump taps work during the opening narration (cStep 99) and after storyPlay sets
			// bStep to 1.
			if(bStep == 1 || cStep == 99)
			{
				if(Input.GetMouseButtonDown(0) && isFocused(transform))
				{
					AudioSource.PlayClipAtPoint(cSound, myCamera.position);	
					GameObject.Find("sisBJump").animation.Play("jump_11_1");
				}
			}
		}	
		else if(story_1.playMode == "AUTO" || story_1.languageMode == "REC")	
		{
			// In auto mode, storyPlay sets bStep to 1 before it waits, so this runs only on the
			// first frame.
			if(bStep == 0)
			{
				Destroy(fingerTexture.gameObject);
				StartCoroutine(storyPlay() );
			}
		}
		
		// aStep works as a lock, so only one blink cycle runs at a time.
		if(aStep == 0)
		{
			aStep = 1;
			StartCoroutine(firstChange(no1, no2, no3, no4, no5, no6));
		}	
	}

	/// <summary>
	/// With the defaults, the texture swaps at 0.9 s intervals, holds unit2 for 0.8 s, then rests
	/// 2.5 s, so one cycle lasts 7.8 s before aStep frees the next one.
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

	/// <summary>
	/// Returns true only when the nearest collider under the pointer belongs to obj itself, not to
	/// a child.
	/// </summary>
	public bool isFocused(Transform obj) 
	{
		RaycastHit hit;
		bool result = false;
		Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
		if (Physics.Raycast (ray, out hit, Mathf.Infinity))
			result = hit.transform == obj;
		return result;
	}

	public void aniPlay(string play)
	{
		// The animation plays only when the inspector string playAni is exactly "on".
		if(play == "on")
		{
			aniTarget.animation.Play(aniName);
		}
	}

	public IEnumerator storyPlay()
	{
			if (story_1.playMode == "TOUCH") 
			{
				cStep = 1;
			 	aniPlay(playAni);
				touch_sin6.sin6Move = "SUPER";
				touch_sin6.changeStart = true;
				yield return new WaitForSeconds(1 );
				// Jump taps start working one second after the story tap.
				bStep = 1;
			} 
			else if (story_1.playMode == "AUTO")
			{
				bStep = 1;
				cStep = 1;
			 	// Auto mode waits 13 s before it triggers the animation and the touch_sin6 change.
			 	yield return new WaitForSeconds(13 );
			 	aniPlay(playAni);
				touch_sin6.sin6Move = "SUPER";
				touch_sin6.changeStart = true;
			}
	}
	
	/// <summary>
	/// Runs while firstChange keeps going, and both set the same texture. After about 5.25 s it
	/// starts the arrowR prompt.
	/// </summary>
	public IEnumerator secondChange()
	{
        yield return new WaitForSeconds(1);
        renderer.material.mainTexture = unit2;
        yield return new WaitForSeconds(0.05f);
        renderer.material.mainTexture = unit1;
        yield return new WaitForSeconds(0.05f);
		renderer.material.mainTexture = unit2;
		yield return new WaitForSeconds(0.04f);
        renderer.material.mainTexture = unit1;
        yield return new WaitForSeconds(0.05f);
        renderer.material.mainTexture = unit2;
		yield return new WaitForSeconds(0.04f);
		renderer.material.mainTexture = unit1;
		yield return new WaitForSeconds(1 );	
        renderer.material.mainTexture = unit2;
		yield return new WaitForSeconds(1 );	
		renderer.material.mainTexture = unit1;	
        yield return new WaitForSeconds(0.3f );
        renderer.material.mainTexture = unit2;
        yield return new WaitForSeconds(0.04f);
        renderer.material.mainTexture = unit1;	
		yield return new WaitForSeconds(0.3f);
        renderer.material.mainTexture = unit2;
		yield return new WaitForSeconds(0.04f);
		renderer.material.mainTexture = unit1;	
        yield return new WaitForSeconds(0.3f );
        renderer.material.mainTexture = unit2;
		yield return new WaitForSeconds(0.04f);
		renderer.material.mainTexture = unit1;	
		yield return new WaitForSeconds(1 );	
        GameObject.Find("arrowR").animation.Play("arrowR_ani");	
	}

}
