/*
 * Swipe-driven viewer over sixteen word pages. Update records the mouse x on press and on release.
 * drag turns the difference into a page step and reloads the page texture, and speakLoad then
 * shows only the scene object that matches pageNum. Start calls speakLoad so the matching scene is
 * visible as soon as the object loads.
 */
using UnityEngine;

[System.Serializable]
public class wordMain : MonoBehaviour {
	
	/// <summary>
	/// Mouse x at press and at release, in screen pixels; drag compares the two.
	/// </summary>
	private float DRAG1_X ;
	private float DRAG2_X ;
	/// <summary>
	/// Current page. drag only steps it within 1 to 16, and Start shows the scene for whatever
	/// value it holds.
	/// </summary>
	public int pageNum = 1;
	public GUITexture wordPage;
	public AudioClip dragSound;

	public GameObject allScene;

	public GameObject scene1;
	public GameObject scene2;
	public GameObject scene3;
	public GameObject scene4;
	public GameObject scene5;
	public GameObject scene6;
	public GameObject scene7;
	public GameObject scene8;
	public GameObject scene9;
	public GameObject scene10;
	public GameObject scene11;
	public GameObject scene12;
	public GameObject scene13;
	public GameObject scene14;
	public GameObject scene15;
	public GameObject scene16;


	
	public void Start (){
		speakLoad ();
	}

	public void speakLoad()
	{
		print ("SPEAKING!!!!!!!") ;

		if(pageNum==1)
		{
			// All scenes are switched off before the chosen one is switched on, so the chosen one
			// stays active even if it sits under allScene. A pageNum outside 1 to 16 matches no
			// branch and leaves the scenes unchanged.
			allScene.SetActiveRecursively(false);
			scene1.SetActiveRecursively(true);
		}
		if(pageNum==2)
		{
			allScene.SetActiveRecursively(false);
			scene2.SetActiveRecursively(true);
		}
		if(pageNum==3)
		{
			allScene.SetActiveRecursively(false);
			scene3.SetActiveRecursively(true);
		}
		if(pageNum==4)
		{
			allScene.SetActiveRecursively(false);
			scene4.SetActiveRecursively(true);
		}
		if(pageNum==5)
		{
			allScene.SetActiveRecursively(false);
			scene5.SetActiveRecursively(true);
		}
		if(pageNum==6)
		{
			allScene.SetActiveRecursively(false);
			scene6.SetActiveRecursively(true);
		}
		if(pageNum==7)
		{
			allScene.SetActiveRecursively(false);
			scene7.SetActiveRecursively(true);
		}
		if(pageNum==8)
		{
			allScene.SetActiveRecursively(false);
			scene8.SetActiveRecursively(true);
		}
		if(pageNum==9)
		{
			allScene.SetActiveRecursively(false);
			scene9.SetActiveRecursively(true);
		}
		if(pageNum==10)
		{
			allScene.SetActiveRecursively(false);
			scene10.SetActiveRecursively(true);
		}
		if(pageNum==11)
		{
			allScene.SetActiveRecursively(false);
			scene11.SetActiveRecursively(true);
		}
		if(pageNum==12)
		{
			allScene.SetActiveRecursively(false);
			scene12.SetActiveRecursively(true);
		}
		if(pageNum==13)
		{
			allScene.SetActiveRecursively(false);
			scene13.SetActiveRecursively(true);
		}
		if(pageNum==14)
		{
			allScene.SetActiveRecursively(false);
			scene14.SetActiveRecursively(true);
		}
		if(pageNum==15)
		{
			allScene.SetActiveRecursively(false);
			scene15.SetActiveRecursively(true);
		}
		if(pageNum==16)
		{
			allScene.SetActiveRecursively(false);
			scene16.SetActiveRecursively(true);
		}


	}
	
	public void Update (){
		
		if(Input.GetMouseButtonDown(0)){
			DRAG1_X = Input.mousePosition.x;
			
		}
		
		if(Input.GetMouseButtonUp(0)){
			DRAG2_X = Input.mousePosition.x;
			drag();
			// speakLoad runs on every release, including a tap that did not change the page.
			speakLoad();
		}
		
	}
	
	public void OnGUI(){
		
		
	}
	
	public void drag(){
		
		
		// A positive NUM means the pointer moved left. For example, pressing at x=400 and
		// releasing at 350 gives 50, which is over the 30-pixel threshold, so the page goes
		// forward. Releasing at 420 gives -20, and nothing changes.
		float NUM = (DRAG1_X - DRAG2_X);
		
		
		if( NUM > 30)
		{
			// At page 16 a further left swipe does nothing and plays no sound.
			if(pageNum < 16)
			{
				pageNum++;
				AudioSource.PlayClipAtPoint(dragSound,new Vector3(0,1,-45));
				reset(pageNum);
			}
		}
		else if(NUM < -30)
		{
			if(pageNum > 1)
			{	
				pageNum--;
				AudioSource.PlayClipAtPoint(dragSound,new Vector3(0,1,-45));
				reset(pageNum);
			}
		}
		 
		
		
	}
	
	public void reset(int num) {
		// Loads a texture named word plus the number from a Resources folder, so page 3 loads
		// word3. Resources.Load returns null when nothing matches, which leaves the page texture
		// set to null.
		wordPage.guiTexture.texture = (Resources.Load(("word"+num), typeof(Texture2D)) as Texture2D);
	}
}
