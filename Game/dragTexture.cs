/*
 * Lets the player drag a GUITexture card and drop it on the right side of the screen, where each
 * drop is scored by its zone. Pressing on the card makes it transparent and sets gogo to "AA".
 * While gogo is "AA", OnGUI draws the current step's texture under the cursor. Releasing the
 * button moves the card to the release point and sets gogo back to "BB". Update then checks the
 * drop zone, moves step through 1 to 6 and back to 1, and calls okok or nono, which return the
 * card to its start point.
 */
using UnityEngine;

[System.Serializable]
public class dragTexture : MonoBehaviour {
	
public Texture2D s1;//-->大盤開盤價
public Texture2D s2;//-->大盤開高價
public Texture2D s3;//-->大盤收盤價
public Texture2D s4;//-->大盤收低價
public Texture2D ss4;//-->個股收低價
public Texture2D ss5;//-->個股開高價

public Texture2D opa;//-->透明的
public GUITexture guitexture;

/// <summary>
/// Holds "AA" while the card is being dragged and "BB" otherwise; drop zones are scored only in
/// "BB".
/// </summary>
public string gogo = "BB";//-->Switch
public int step = 1;//-->Time step

public int aStep = 1;//-->answer step
public AudioClip okSound;
public AudioClip noSound;

public Camera myCam;//-->main camera

private int cWidth = 220;
private int cHeight = 210;

	public void Update (){
	if(Input.GetKeyDown(KeyCode.Escape))Application.Quit();

	if(guitexture.HitTest(Input.mousePosition) && Input.GetMouseButtonDown(0)){
	guitexture.texture = opa;
	gogo = "AA";
	}
	
	if(Input.GetMouseButtonUp(0) && gogo == "AA"){
	gogo = "BB";
	// A GUITexture is placed in viewport fractions, so the screen point is converted to the 0..1
	// range before it is assigned.
	transform.position = myCam.ScreenToViewportPoint(Input.mousePosition);
	
		if(step == 1)guitexture.texture = s1;
		if(step == 2)guitexture.texture= s2;
		if(step == 3)guitexture.texture = ss5;
		if(step == 4)guitexture.texture = s3;
		if(step == 5)guitexture.texture = s4;
		if(step == 6)guitexture.texture = ss4;
	}
	// In the upper-right drop zone only steps 3 and 6 count as correct; every other step plays the
	// wrong-answer feedback.
	if(transform.position.x > 0.8f)if(transform.position.y > 0.7f && gogo == "BB"){
		if (step == 1) {
		step = 2;
		guitexture.texture = s2;
		nono();
		} else if (step == 2) {
		step = 3;
		guitexture.texture = ss5;
		nono();
		} else if (step == 3) {
		okok();
		step = 4;
		guitexture.texture = s3;
		} else if (step == 4) {
		step = 5;
		guitexture.texture = s4;
		nono();
		} else if (step == 5) {
		step = 6;
		guitexture.texture = ss4;
		nono();
		} else if (step == 6) {
		step = 1;
		guitexture.texture = s1;
		okok();}
	}
	
	// The lower-right zone scores the opposite way: steps 3 and 6 are wrong and all others are
	// correct.
	if(transform.position.x > 0.8f)if(transform.position.y < 0.4f && gogo == "BB"){
		if (step == 1) {
		step = 2;
		guitexture.texture = s2;
		okok();
		} else if (step == 2) {
		step = 3;
		guitexture.texture = ss5;
		okok();
		} else if (step == 3) {
		nono();
		step = 4;
		guitexture.texture = s3;
		} else if (step == 4) {
		step = 5;
		guitexture.texture = s4;
		okok();
		} else if (step == 5) {
		step = 6;
		guitexture.texture = ss4;
		okok();
		} else if (step == 6) {
		step = 1;
		guitexture.texture = s1;
		nono();}
	}
	}

	/// <summary>
	/// Both feedback methods move the card back to (0.19, 0.5), which is outside both zones, so
	/// each drop is scored only once.
	/// </summary>
	public void okok(){
	GameObject.Find("ooooo").animation.Play("xxxx");
	transform.position = new Vector3(0.19f, 0.5f , 1);
	AudioSource.PlayClipAtPoint(okSound, new Vector3(0,1,-10));
	}
	
	public void nono(){
    GameObject.Find("xxxxx").animation.Play("xxxx");
	transform.position = new Vector3(0.19f, 0.5f , 1);
	AudioSource.PlayClipAtPoint(noSound, new Vector3(0,1,-10));
	}
	
	public void OnGUI(){
	if(gogo == "AA"){
		// GUI y grows downward while mouse y grows upward. On a 768-pixel-high screen with the
		// mouse at y 100, the label top is 768-100-80 = 588.
		if(step==1)GUI.Label(new Rect(Input.mousePosition.x-50, Screen.height-Input.mousePosition.y-80, cWidth,cHeight),s1);
		if(step==2)GUI.Label(new Rect(Input.mousePosition.x-50, Screen.height-Input.mousePosition.y-80, cWidth,cHeight),s2);
		if(step==3)GUI.Label(new Rect(Input.mousePosition.x-50, Screen.height-Input.mousePosition.y-80, cWidth,cHeight),ss5);
		if(step==4)GUI.Label(new Rect(Input.mousePosition.x-50, Screen.height-Input.mousePosition.y-80, cWidth,cHeight),s3);
		if(step==5)GUI.Label(new Rect(Input.mousePosition.x-50, Screen.height-Input.mousePosition.y-80, cWidth,cHeight),s4);
		if(step==6)GUI.Label(new Rect(Input.mousePosition.x-50, Screen.height-Input.mousePosition.y-80, cWidth,cHeight),ss4);
		}
	}
}
