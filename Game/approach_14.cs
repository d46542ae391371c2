/*
 * Runs a short tap-or-auto sequence as a step machine in Step. After a language-dependent delay,
 * touch mode shows the finger prompt and pauses narration through story_14.pause_scene14. A click
 * on sinCube resumes it and moves Step to 1, and auto mode jumps to Step 1 once the delay passes.
 * Step 1 slides sinCube and servCube each frame until sinCube lies between x -2 and -1. Step 2
 * starts the sisA and sisB animation once and leaves Step at 3, where clicks on sinCube replay
 * sin1_1 on sinBody2.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class approach_14 : MonoBehaviour {

	public int Step;
	public AudioClip cSound;
	public GameObject fingtexture;
	public Texture sintexture;
	public Texture servtexture;
	public float timecount;
	public float timecs;

	public void Start () {

		fingtexture.gameObject.active = false;

		// For any other languageMode, timecs keeps its serialized value.
		if(story_1.languageMode == "KOR"){timecs = 9;}
		else if(story_1.languageMode == "ENG"){timecs = 5.5f;}
		else if(story_1.languageMode == "JAP"){timecs = 9f;}
	}

	public void Update () {
		timecount += Time.deltaTime;

		var sinCube = GameObject.Find("sinCube");
		var servCube = GameObject.Find("servCube");

		var sinc = sinCube.transform;
		var cam = GameObject.Find("Main Camera222").transform;

		if(story_1.playMode == "TOUCH")
		{
			// Runs on every frame while the prompt waits, so pause_timer14 sums the paused seconds
			// that story_14 subtracts from its own timer.
			if(Step< 1 && timecount > timecs)
			{	
				fingtexture.gameObject.active = true;
				story_14.pause_scene14 = "PAUSE";
				story_14.pause_timer14 += Time.deltaTime;
			}
			
			if(Input.GetMouseButtonDown(0) 
			   && fingtexture.gameObject.active
			   && isFocused(sinc)
			   && Step < 1)
			{
				AudioSource.PlayClipAtPoint(cSound,cam.position);

				// The prompt is hidden by zeroing its alpha and stays active; Step < 1, not
				// activity, blocks a second tap.
				var color = fingtexture.renderer.material.color;
				color.a = 0f;
				fingtexture.renderer.material.color = color;
				
				if(story_14.pause_scene14 == "PAUSE")
				{
					story_14.pause_scene14 = "PLAY";
				}
				
				Step ++;

			}else if( Input.GetMouseButtonDown(0)&& isFocused(sinc)&& Step >= 2){
				// ani
				var sinBody = GameObject.Find("sinBody2");
				sinBody.animation.Play("sin1_1");
			}
		}else if (story_1.playMode == "AUTO" && Step < 1 && timecount > timecs){
			Step = 1;	
		}


		if(Step == 0)
		{
			// This is started on each frame while Step is 0, until the tap or the auto timeout
			// changes Step.
			StartCoroutine(firstPause());
		}
		if(Step == 1)
		{
			// Moves are per frame and not scaled by deltaTime: at 60 frames a second sinCube gains
			// 2.4 units and servCube loses 6 per second, each stopping once past -1.27 or -4.52.
			if(sinCube.transform.position.x < -1.27)
			{
				var a = sinCube.transform.position.x + 0.04f;
				var sinPos = sinCube.transform.position;
				sinPos.x = a;
				sinCube.transform.position = sinPos;
			}
			if(servCube.transform.position.x > -4.52)
			{
				var b = servCube.transform.position.x - 0.1f;
				var servPos = servCube.transform.position;
				servPos.x = b;
				servCube.transform.position = servPos;
			}
			if(sinCube.transform.position.x > -2)
			{
				if(sinCube.transform.position.x < -1)
				{
					var twinkle = GameObject.Find("twinkle14_1").transform.position;
					twinkle.z = -3;
					GameObject.Find("twinkle14_1").transform.position = twinkle;
					Step ++;

				}
			}
		}
		if(Step == 2)
		{
			var sinBody = GameObject.Find("sisA");
			var servBody = GameObject.Find("sisB");
			
			sinBody.animation.Play("rotating_4_bigMove");
			servBody.animation.Play("rotating_4_bigMove");
			
			Step ++;
		}
	}

	/// <summary>
	/// Casts a ray from the main camera through the mouse and is true only when the nearest hit's
	/// transform is obj; no hit gives false.
	/// </summary>
	public bool isFocused(Transform obj){
		
		RaycastHit hit = new RaycastHit();
		bool check = false;
		var camRay = Camera.main.ScreenPointToRay(Input.mousePosition);
		
		if(Physics.Raycast(camRay,out hit,Mathf.Infinity)){
			check = hit.transform == obj;
		}
		
		return check;
	}

	public IEnumerator firstPause(){
		var sinBody = GameObject.Find("sin");
		var servBody = GameObject.Find("serv");

		sinBody.renderer.material.mainTexture = sintexture;
		servBody.renderer.material.mainTexture = servtexture;

		yield return new WaitForSeconds(0.2f);

		sinBody.renderer.material.mainTexture = sintexture;
		servBody.renderer.material.mainTexture = servtexture;

		yield return new WaitForSeconds(0.2f);
		
		sinBody.renderer.material.mainTexture = sintexture;
		servBody.renderer.material.mainTexture = servtexture;
	}	
}
