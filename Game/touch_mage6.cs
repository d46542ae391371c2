/*
 * Drives the mage in scene 6. An idle loop flashes the object between unit1 and unit2. The first
 * tap, or a 2 s delay in AUTO mode, runs storyPlay: it shows subtitle or narration 6, plays the
 * animation and particle, and sets touch_sin6's static fields. Later taps repeat the animation,
 * the particle and a fast flicker. The "fingerTexture" hint stays visible until the story starts
 * and is then destroyed.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class touch_mage6 : MonoBehaviour
{
	public Transform say_6_eng;	
	public Transform say_6_jap;	
	public Transform say_6_kor;
	public bool oneShot;
	
	public GameObject audioPlayScript;
	
	/// <summary>
	/// 0 means the idle loop must be started; firstChange resets it to 0 at its end, so the loop
	/// repeats.
	/// </summary>
	private int aStep;
	/// <summary>
	/// 0: the next tap, or the AUTO start, runs storyPlay; 1: taps run thrChange instead.
	/// </summary>
	private int bStep;
	/// <summary>
	/// 0 keeps the finger hint visible, 1 tells Update to destroy it, 2 means it is gone.
	/// </summary>
	private int cStep;
	
	public Transform magicParticle;
	
	public AudioClip cSound;
	
	public Texture2D unit1;
	public Texture2D unit2;
	
	/// <summary>
	/// Delays in seconds for firstChange; with these defaults one cycle lasts 0.9×2 + 0.9×3 + 0.8 +
	/// 2.5 = 7.8 s.
	/// </summary>
	public float no1 = 0.9f;
	public float no2 = 0.9f;
	public float no3 = 0.4f;
	public float no4 = 0.5f;
	public float no5 = 0.8f;
	public float no6 = 2.5f;
	
	public string textureChange;
	public string playAni;
	public string aniName;
	public GameObject aniTarget;
	
	private GameObject fingerTexture;
	
	public void Start () {
	
		audioPlayScript = GameObject.Find("Main Camera222");
	
		aStep = 0;
		bStep = 0;
		
		// AUTO mode starts at cStep 1, but Update's AUTO branch does not read cStep and destroys
		// the hint itself.
		if (story_1.playMode == "TOUCH")
		{
			cStep = 0;
		} 
		else cStep = 1;
	}

	public IEnumerator particleMove()
	{
		if (!magicParticle.gameObject.active)
		{
			magicParticle.gameObject.active = true;
			yield return new WaitForSeconds (1);
			magicParticle.gameObject.active = false;
		}
	}
	
	public void Update () {
	
		Transform mainCam = GameObject.Find("Main Camera222").transform;			
		GameObject fingerTexture = GameObject.Find ("fingerTexture");
			
		if (story_1.playMode == "TOUCH") 
		{
			if (cStep == 0) fingerTexture.active = true;
			
			else if (cStep == 1)
			{
				// This runs on the frame after storyPlay sets cStep to 1; moving cStep to 2 keeps
				// Destroy from being called again.
				Destroy (fingerTexture.gameObject);
				cStep = 2;
			}
			
			if (bStep == 0)
			{
				if (Input.GetMouseButtonDown(0))
				{
					if (isFocused (transform))
					{
						StartCoroutine (storyPlay());
						AudioSource.PlayClipAtPoint(cSound, mainCam.position);	
					}
				}
			}
			else if (bStep == 1)
			{
				if (Input.GetMouseButtonDown(0))
				{
					if (isFocused (transform))
					{
		    	        StartCoroutine (thrChange());
						AudioSource.PlayClipAtPoint(cSound, mainCam.position);	
					}
				}
			}
			
		}
		else if (story_1.playMode == "AUTO")
		{
			if (bStep == 0)
			{	
			     // storyPlay sets bStep to 1 before its first yield, so this destroy and start
			     // happen on a single frame.
			     Destroy (fingerTexture.gameObject);
				
				StartCoroutine (storyPlay());
			}
		}
		
		
		if (aStep == 0)
		{
			aStep = 1;
			StartCoroutine (firstChange(no1, no2, no3, no4, no5, no6));
		}
	}
	
	/// <summary>
	/// Swaps to unit2 and back after two waits of a, and alternates three more times at b. It
	/// returns to unit1 after e, then waits f before clearing aStep so Update starts the next
	/// cycle.
	/// </summary>
	public IEnumerator firstChange(float a, float b, float c, float d, float e, float f)
	{
		yield return new WaitForSeconds(a);
		this.renderer.material.mainTexture = unit2;
		
		yield return new WaitForSeconds(a);
		this.renderer.material.mainTexture = unit1;
		
		yield return new WaitForSeconds(b);
		this.renderer.material.mainTexture = unit2;
		
		yield return new WaitForSeconds(b);
		this.renderer.material.mainTexture = unit1;
		
		yield return new WaitForSeconds(b);
		this.renderer.material.mainTexture = unit2;

		yield return new WaitForSeconds(e);
		this.renderer.material.mainTexture = unit1;
		yield return new WaitForSeconds(f);
		aStep = 0;
	}
	
	public bool isFocused(Transform obj) 
	{
		RaycastHit hit;
		bool focused = false;
		
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		if (Physics.Raycast(ray, out hit, Mathf.Infinity))
		focused = (hit.transform == obj);
		
		return focused;
	}
		
	/// <summary>
	/// When play is "on", it shows the language subtitle or plays narration 6 once, then flickers
	/// for 0.04+0.05+0.05+0.04+0.05+0.02+0.3 = 0.55 s.
	/// </summary>
	public IEnumerator secondChange(string play)
	{
		if (play == "on")
		{
			if (story_1.languageMode == "KOR") say_6_kor.gameObject.active = true;
			if (story_1.languageMode == "ENG") say_6_eng.gameObject.active = true;
			if (story_1.languageMode == "JAP") say_6_jap.gameObject.active = true;
			
			if (story_1.languageMode == "REC" && !oneShot)
			{
				audioPlayScript.SendMessage("Play", 6);
				oneShot = true;
			}		
			
			yield return new WaitForSeconds(0.04f);
			this.renderer.material.mainTexture = unit2;
			yield return new WaitForSeconds(0.05f);
			this.renderer.material.mainTexture = unit1;
			yield return new WaitForSeconds(0.05f);
			this.renderer.material.mainTexture = unit2;
			yield return new WaitForSeconds(0.04f);
			this.renderer.material.mainTexture = unit1;
			yield return new WaitForSeconds(0.05f);
			this.renderer.material.mainTexture = unit2;
			yield return new WaitForSeconds(0.02f);
			this.renderer.material.mainTexture = unit1;
			yield return new WaitForSeconds(0.3f);
		}

		
	}
	
	public void aniPlay(string play)
	{
		if (play == "on") aniTarget.animation.Play(aniName);
	}
		
	/// <summary>
	/// Sets bStep and cStep to 1 first, so later taps go to thrChange and the hint is destroyed;
	/// AUTO waits 2 s before the same effects.
	/// </summary>
	public IEnumerator storyPlay()
	{		
		if (story_1.playMode == "TOUCH")
		{
			bStep = 1;
			cStep = 1;
			StartCoroutine (secondChange(textureChange));
			aniPlay(playAni);
			touch_sin6.sin6Move = "SUPER";
		    touch_sin6.changeStart = true;
			if (cStep != 0) StartCoroutine (particleMove());
		}
		else if (story_1.playMode == "AUTO")
		{
		 	bStep = 1;
			cStep = 1;
		    yield return new WaitForSeconds(2);
			StartCoroutine (secondChange(textureChange));
			aniPlay(playAni);
			touch_sin6.sin6Move = "SUPER";
		    touch_sin6.changeStart = true;
			if (cStep != 0) StartCoroutine (particleMove());
			
		}
	}
			
	/// <summary>
	/// Responds to later taps by replaying the animation, particle and flicker, ending with a 0.5 s
	/// wait, without subtitle or narration.
	/// </summary>
	public IEnumerator thrChange()
	{
			aniPlay(playAni);
			
			if (cStep != 0) StartCoroutine (particleMove());
						
			
			
			yield return new WaitForSeconds(0.04f);
			this.renderer.material.mainTexture = unit2;
			yield return new WaitForSeconds(0.05f);
			this.renderer.material.mainTexture = unit1;
			yield return new WaitForSeconds(0.05f);
			this.renderer.material.mainTexture = unit2;
			yield return new WaitForSeconds(0.04f);
			this.renderer.material.mainTexture = unit1;
			yield return new WaitForSeconds(0.05f);
			this.renderer.material.mainTexture = unit2;
			yield return new WaitForSeconds(0.02f);
			this.renderer.material.mainTexture = unit1;
			yield return new WaitForSeconds(0.5f);

	}

}
