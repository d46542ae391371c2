using UnityEngine;

public class mesh_move : MonoBehaviour 
{
  public Camera myCam;	//also reference your camera in the inspector
  public string moveMode = "NORMAL";
  public int markZ = 11;
  public AudioClip cSound;
  public AudioClip c2Sound;
  
  void Start()
  {
	markZ =(int)
	((Camera.main.transform.position.z)
	-(this.transform.position.z));
  }

  void Update () 
  {
   Vector3 screenpoint=Camera.main.ScreenToWorldPoint(
   new Vector3(Input.mousePosition.x, Input.mousePosition.y,
	-markZ));
    
 

  if( story_1.playMode=="TOUCH" )
  {
	   
    // if left mouse button is pressed down
    if ( Input.GetMouseButtonDown(0) && isFocused(transform) ) 
    {
   AudioSource.PlayClipAtPoint(cSound,new Vector3(0,1,-45));
        moveMode = "ACTION";
    }

    // if left mouse button is released
    if ( Input.GetMouseButtonUp(0) && moveMode == "ACTION")
    {
    print("x:"+Input.mousePosition.x);
    print("y:"+Input.mousePosition.y);
        moveMode =  "NORMAL";
       AudioSource.PlayClipAtPoint(c2Sound,new Vector3(0,1,-45));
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
    Ray ray = myCam.ScreenPointToRay(Input.mousePosition);
      
      if (Physics.Raycast(ray, out hit,  Mathf.Infinity))
      {
          targetHit = (hit.transform == obj);
      } 
    return targetHit;
  }
}
