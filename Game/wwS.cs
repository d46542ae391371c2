/*
 * Shows the final quiz score. The first mouse release swaps the moving score for the fixed one,
 * picks a score picture, message and effect object from story_1.quizScore, and sets step to 1. The
 * next press removes the BGM object and loads main_menu. Every press also plays a click sound.
 */
using UnityEngine;

public class wwS : MonoBehaviour {

	// Use this for initialization
	
	
	public Transform mainScore;
	public Transform moveScore;
	public GUITexture scoreTexture;
	public GUIText mentText;
	
	public Texture2D p10;
	public Texture2D p20;
	public Texture2D p40;
	public Texture2D p60;
	public Texture2D p80;
	public Texture2D p90;
	public Texture2D p100;
	
	public AudioClip cSound;
	
	public Transform sco10_20;
	public Transform sco40_60;
	public Transform sco80;
	public Transform sco90_100;
	
	
	public int step;
	void Start () {
		step = 0;
		
	
	}
	
	// Update is called once per frame
	void Update () {
	
	var	tColor = mentText.material;
	tColor.color = Color.black;
	
	
	
	
	if(Input.GetMouseButtonDown(0)){
	
	AudioSource.PlayClipAtPoint(cSound,new Vector3(0,1,-10));
	
	}
	
	if(Input.GetMouseButtonUp(0) && step == 0){
	
	
	
	mainScore.gameObject.active = true;
	moveScore.gameObject.active = false;
	
	step = 1;
	
	// The ranges do not overlap: 20 gives p100, 19 gives p90, 18 gives p80, 16 or 17 gives p60, 13
	// to 15 gives p40, 9 to 12 gives p20, and anything below 9 gives p10. For example, a score of
	// 14 passes only the test below 16 and above 12. A value above 20 matches none of them.
	if(story_1.quizScore == 20){
	scoreTexture.guiTexture.texture = p100;
	mentText.text = "Congratulations ~!!";
	sco90_100.gameObject.active = true;
	Destroy(GameObject.Find ("BGM"));
	
	} 
	if (story_1.quizScore < 20 && story_1.quizScore > 18){
	scoreTexture.guiTexture.texture = p90;
	mentText.text = "    Gorgeous~!!";
	sco90_100.gameObject.active = true;
	Destroy(GameObject.Find ("BGM"));
	
	} 
	
	if (story_1.quizScore < 19 && story_1.quizScore > 17){
	scoreTexture.guiTexture.texture = p80;
	mentText.text = "     awesome~!";
	sco80.gameObject.active = true;
	
	
	} 
	
	if (story_1.quizScore < 18 && story_1.quizScore > 15){
	scoreTexture.guiTexture.texture = p60;
	mentText.text = "        good !";
	sco40_60.gameObject.active = true;
	Destroy(GameObject.Find ("BGM"));
	} 
	
	if (story_1.quizScore < 16 && story_1.quizScore > 12){
	scoreTexture.guiTexture.texture = p40;
	sco40_60.gameObject.active = true;
	mentText.text = "        good..";
	Destroy(GameObject.Find ("BGM"));
	} 
	 if (story_1.quizScore < 13 && story_1.quizScore > 8){
	scoreTexture.guiTexture.texture = p20;
	mentText.text = " please Exertion..";
	sco10_20.gameObject.active = true;
	} 
	
	if (story_1.quizScore < 9){
	scoreTexture.guiTexture.texture = p10;
	mentText.text = " please Exertion..";
	sco10_20.gameObject.active = true;
	} 
	
	}
	
	// step becomes 1 on a release, after that click's press has already been read, so leaving the
	// scene needs a new press.
	if(Input.GetMouseButtonDown(0) && step == 1){
	
	Destroy(GameObject.Find ("BGM"));
	Application.LoadLevel("main_menu");
	}
	
	}
}
