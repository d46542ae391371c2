/*
 * Runs a single tap beat with a language-dependent delay. In touch mode, once the delay passes, it
 * shows the finger prompt, pauses narration through story_15.pause_scene15 and sets twinkle15_2's
 * z to -3.5. A click on sin then resumes play, starts sisAllAni and swaps sin's texture. Auto mode
 * does the twinkle move and texture swap without a click. Step goes from 0 to 1 once, which stops
 * both paths from repeating.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class halfheel_15 : MonoBehaviour {

	public GameObject touchSin;

	public int Step;
	public AudioClip cSound;
	public Texture sintexture;
	public GameObject fingtexture;
	public float timecount;
	public float timecs;

	public void Start () {

		fingtexture.gameObject.active = false;

		if(story_1.languageMode == "KOR"){timecs = 8;}
		else if(story_1.languageMode == "ENG"){timecs = 5f;}
		else if(story_1.languageMode == "JAP"){timecs = 11f;}
	}

	public void Update () {
		timecount += Time.deltaTime;

		var sin = GameObject.Find("sin");

		if(story_1.playMode == "TOUCH")
		{
			var sinHeel = sin.transform;
			var cam = GameObject.Find("Main Camera222").transform;
		
			// Repeats every frame until the tap, setting PAUSE again each time.
			if(Step< 1 && timecount > timecs)
			{	
				fingtexture.gameObject.active = true;
				story_15.pause_scene15 = "PAUSE";
				var twinkle = GameObject.Find("twinkle15_2").transform.position;
				twinkle.z = -3.5f;
				GameObject.Find("twinkle15_2").transform.position = twinkle;
			}
			
			if(Input.GetMouseButtonDown(0) 
			   && fingtexture.gameObject.active
			   && isFocused(sinHeel)
			   && Step < 1)
			{
				AudioSource.PlayClipAtPoint(cSound,cam.position);
				// StartCoroutine runs sisAllAni up to its first yield at once, so the flag becomes
				// PLAY in this frame, and Step++ below keeps the block above from pausing again.
				StartCoroutine(sisAllAni());
				
				var color = fingtexture.renderer.material.color;
				color.a = 0f;
				fingtexture.renderer.material.color = color;

				StartCoroutine(getOutHeel(sin));

				Step ++;
				
			}
		}else if (story_1.playMode == "AUTO" && Step < 1 && timecount > timecs){	
				var twinkle = GameObject.Find("twinkle15_2").transform.position;
				twinkle.z = -3.5f;
				GameObject.Find("twinkle15_2").transform.position = twinkle;
				StartCoroutine(getOutHeel(sin));
				Step ++;
		}
	}

	public bool isFocused(Transform obj){
		
		RaycastHit hit = new RaycastHit();
		bool check = false;
		var camRay = Camera.main.ScreenPointToRay(Input.mousePosition);
		
		if(Physics.Raycast(camRay,out hit,Mathf.Infinity)){
			check = hit.transform == obj;
		}
		
		return check;
	}

	/// <summary>
	/// Sets sintexture on obj, then 1.1 seconds later makes sinPocket fully transparent.
	/// </summary>
	public IEnumerator getOutHeel(GameObject obj){

			obj.renderer.material.mainTexture = sintexture;

			yield return new WaitForSeconds(1.1f);

			var color = GameObject.Find("sinPocket").renderer.material.color;
			color.a = 0;
			GameObject.Find("sinPocket").renderer.material.color = color;
	}

	public IEnumerator sisAllAni(){

		touchSin.gameObject.active = true;

		if(story_15.pause_scene15 == "PAUSE")
		{
			story_15.pause_scene15 = "PLAY";
		}

		yield return new WaitForSeconds(1);

		touchSin.gameObject.active = true;
		var sins = GameObject.Find("sisAll");
		sins.animation.Play("sisAll15_1");
			
		// Only in touch mode, the arrowR cue plays nine seconds after sisAll15_1 starts, ten
		// seconds after the tap.
		if(story_1.playMode == "TOUCH")
		{
				yield return new WaitForSeconds(9);
				GameObject.Find("arrowR").animation.Play ("arrowR_ani");
		}
	
	}

}
