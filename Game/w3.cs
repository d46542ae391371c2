/*
 * Drag-and-drop answer piece using EE while dragging and FF for the checking frame. Only ans3 and
 * ans4 are tested: ans4 is correct and ans3 costs a point.
 */
using UnityEngine;

[System.Serializable]
public class w3 : MonoBehaviour {
	
	public Texture2D s1;
	public Texture2D opa;
	public GUITexture guitexture;
	public string gogo ="FF";
	
	
	
	public AudioClip okSound;
	public AudioClip noSound;
	public AudioClip dragSound;
	
	public Camera myCam;
	
	public int cWidth = 220;
	public int cHeight = 210;
	public int mPosX = 100;
	public int mPosY = 100;
	
	public GUITexture ans1;
	public GUITexture ans2;
	public GUITexture ans3;
	public GUITexture ans4;
	
	public Transform nextWord;
	
	public void Start () {
		
		gogo="";
		
	}
	public void Update () {
		
		// Escape quits the application whatever state the drag is in.
		if(Input.GetKeyDown(KeyCode.Escape)){ 
			Application.Quit(); 
		}
		
		// Pressing swaps the opa texture onto the source while OnGUI draws the dragged image s1
		// under the cursor.
		if(guitexture.HitTest (Input.mousePosition) && Input.GetMouseButtonDown(0))
		{
			guitexture.texture=opa;
			gogo="EE";
			AudioSource.PlayClipAtPoint(dragSound,new Vector3(0,1,-10));
		}
		
		if(Input.GetMouseButtonUp(0) && gogo == "EE")
		{	
			gogo="FF";
			transform.position=myCam.ScreenToViewportPoint(Input.mousePosition);
			guitexture.texture=s1;
		}
		
		
		if(gogo=="FF")
		{
			if(ans3.HitTest (Input.mousePosition) && Input.GetMouseButtonUp(0) )
			{
				nono_2();
			}			
			if(ans4.HitTest (Input.mousePosition) && Input.GetMouseButtonUp(0) )
			{
				okok_2();
				// This texture swap follows okok_2's Destroy call, which only takes effect at the
				// end of the frame.
				ans4.texture=opa;
			}
			gogo="";
		}
		
	}
	
	public void okok_2() {
		GameObject.Find ("great").animation.Play("drag_great");
		nextWord.gameObject.active=true;
		UnityEngine.Object.Destroy(gameObject);
		AudioSource.PlayClipAtPoint(okSound,new Vector3(0,1,-10));		
	}
	
	public void nono_2() {
		GameObject.Find ("bad").animation.Play("drag_bad");
		// Each wrong drop lowers the shared story_1.quizScore by one.
		story_1.quizScore--;		
		AudioSource.PlayClipAtPoint(noSound,new Vector3(0,1,-10));
	}
	
	public void OnGUI() {
		
		if(gogo=="EE")
			GUI.Label(new Rect (Input.mousePosition.x - mPosX, Screen.height - Input.mousePosition.y - mPosY, cWidth, cHeight),s1);
		
	}
}
