/*
 * Runs a three-question in/on quiz with its own two buttons. Each frame, the static qNum3 picks
 * the picture, the sentence and, for questions 2 and 3, the button x positions. A press on either
 * button then plays its animation and a click, and a release is judged against qNum3. Correct
 * answers to questions 1 and 2 advance qNum3 after a one-second wait, and the correct answer to
 * question 3 loads blank_4. Wrong answers only play the bad feedback and leave story_1.quizScore
 * unchanged.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ww3 : MonoBehaviour {
	
	// Use this for initialization
	
	static public int qNum3 = 1;
	public GUITexture target;
	public Texture2D s1;
	public Texture2D s2;
	public Texture2D s3;
	
	public GUITexture onBtn;
	public GUITexture inBtn;
	
	public AudioClip cSound;
	public AudioClip okSound;
	public AudioClip badSound;
	
	public Camera myCam;
	
	void Start () {
		
		qNum3 = 1;
		
		
	}
	
	// Update is called once per frame
	void Update () {
		var tColor = guiText.material;
		tColor.color = Color.black;
		
		
		if(qNum3 == 1){
		
		target.guiTexture.texture = s1;
		
		
		guiText.text = "The butterfly is        /          the flowers.";
		}
		
		
		if(qNum3 == 2){
		
		
			// Question 1 sets no x, so both buttons keep their scene positions until qNum3 reaches
			// 2. These x values are viewport fractions.
			var pos1 = inBtn.transform.position;
			pos1.x = 0.4383292f;
			inBtn.transform.position = pos1;
			
			
			var pos2 = onBtn.transform.position;
			pos2.x = 0.5418463f;
			onBtn.transform.position = pos2;
			
			
		target.guiTexture.texture = s2;
		
		guiText.text = "The vegetable        /          the basket.";
		}
		
		
		if(qNum3 == 3){
		
		
			var pos3 = inBtn.transform.position;
			pos3.x = 0.3618412f;
			inBtn.transform.position = pos3;
			
			var pos4 = onBtn.transform.position;
			pos4.x = 0.4709564f;
			onBtn.transform.position = pos4;
			
		target.guiTexture.texture = s3;
		
		guiText.text = "The owl is        /          the tree.";
		}
		
		
		
		if(onBtn.HitTest(Input.mousePosition) && Input.GetMouseButtonDown(0)){
			GameObject.Find("on").animation.Play("on");
				AudioSource.PlayClipAtPoint(cSound,new Vector3(0,1,-10));
			}
		// At most one of these release checks fires per button per frame, since qNum3 changes only
		// after a coroutine wait and never inside Update.
		if(onBtn.HitTest(Input.mousePosition) && Input.GetMouseButtonUp(0) && qNum3 == 1){
			StartCoroutine(okBlank3());
		}
			
		if(onBtn.HitTest(Input.mousePosition) && Input.GetMouseButtonUp(0) && qNum3 == 2){
			notBlank3();
		}
		if(onBtn.HitTest(Input.mousePosition) && Input.GetMouseButtonUp(0) && qNum3 == 3){
			StartCoroutine(nextQ());
		}
		
		if(inBtn.HitTest(Input.mousePosition) && Input.GetMouseButtonDown(0)){
			GameObject.Find("in").animation.Play("in");
			
			AudioSource.PlayClipAtPoint(cSound,new Vector3(0,1,-10));
			}
		
		
		if(inBtn.HitTest(Input.mousePosition) && Input.GetMouseButtonUp(0) && qNum3 == 1){
			notBlank3();
		}
		if(inBtn.HitTest(Input.mousePosition) && Input.GetMouseButtonUp(0) && qNum3 == 2){
			StartCoroutine(okBlank3_2());
		}
		if(inBtn.HitTest(Input.mousePosition) && Input.GetMouseButtonUp(0) && qNum3 == 3){
			notBlank3();
		}
	
	}
	
	/// <summary>
	/// During the one-second wait qNum3 is still 1, so another release on the on button replays the
	/// sound and restarts this coroutine.
	/// </summary>
	IEnumerator okBlank3(){
		GameObject.Find("good").animation.Play("good");
		AudioSource.PlayClipAtPoint(okSound,new Vector3(0,1,-10));
		yield return new WaitForSeconds(1);
		qNum3 = 2;
		
	}
	
	IEnumerator okBlank3_2(){
		GameObject.Find("good").animation.Play("good");
		AudioSource.PlayClipAtPoint(okSound,new Vector3(0,1,-10));
		yield return new WaitForSeconds(1);
		qNum3 = 3;
		
	}
	
	
	
	public void notBlank3(){
		
		GameObject.Find("bad").animation.Play("drag_bad");
	
		
		AudioSource.PlayClipAtPoint(badSound,new Vector3(0,1,-10));
		
	}
	
	/// <summary>
	/// Ends the set: it raises the curtain, plays the great animation and sound, and after 1.4
	/// seconds loads blank_4.
	/// </summary>
	public IEnumerator nextQ(){
	
	GameObject.Find("curtan").animation.Play("quiz_curtanUp");
			GameObject.Find("great").animation.Play("drag_great");

		AudioSource.PlayClipAtPoint(okSound,new Vector3(0,1,-10));
		yield return new WaitForSeconds(1.4f);
		Application.LoadLevel("blank_4");
	}
}
