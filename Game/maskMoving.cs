/*
 * Lets the player drag this mask in TOUCH mode: a press over it stops its animation and enters
 * ACTION, Update follows the cursor, and each release counts a step and calls startScene.
 * destroyBg removes bg_1_mask, blackFace and this object.
 */
using UnityEngine;

public class maskMoving : MonoBehaviour {

public Camera myCam;	//also reference your camera in the inspector
public string moveMode = "NORMAL";
public int markZ = 11;
private int aStep;

  void Start()
  {
	markZ =(int)
	((Camera.main.transform.position.z)
	-(this.transform.position.z));
	aStep =0;
  }

	void startScene()
	{
		// From the release path playMode is TOUCH, so only aStep decides: the first drag leaves it
		// at 1 and nothing plays, the second makes it 2 and mask1_1 starts.
		if( aStep>=2
		|| story_1.playMode=="AUTO"
		)
		animation.Play("mask1_1" );
	}
	void destroyBg()
	{
		Destroy(GameObject.Find("bg_1_mask"));
		Destroy(GameObject.Find("blackFace"));
		Destroy( this.gameObject );
	}

  void Update () 
  {
   Vector3 screenpoint=Camera.main.ScreenToWorldPoint(
   new Vector3(Input.mousePosition.x, Input.mousePosition.y,
	-markZ));
   
  
  if( story_1.playMode=="TOUCH" )
  {
    if ( Input.GetMouseButtonDown(0) && isFocused(transform) ) 
    {
 animation.Stop();
       moveMode = "ACTION";
    }

    // if left mouse button is released
    if ( Input.GetMouseButtonUp(0) && moveMode == "ACTION")
    {
    print("x:"+Input.mousePosition.x);
    print("y:"+Input.mousePosition.y);
       moveMode =  "NORMAL";
       aStep++;
	   startScene();
    }

  }


    if (moveMode == "ACTION")
    {
        transform.position = new Vector3(screenpoint.x,screenpoint.y, screenpoint.z);
    }
  }
  
  // method that checks to see: Returns true if the mouse is inside the Mesh bounds, otherwise false


    
  bool isFocused ( Transform obj  )
  {
    RaycastHit hit =new RaycastHit();
    bool targetHit = false;
    // The hit test casts from myCam, whereas the drag position comes from Camera.main.
    Ray ray = myCam.ScreenPointToRay(Input.mousePosition);
      
      if (Physics.Raycast(ray, out hit,  Mathf.Infinity))
      {
          targetHit = (hit.transform == obj);
      } 
    return targetHit;
  }
}
