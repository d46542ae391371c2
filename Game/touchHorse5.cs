/*
 * Plays aniname on target and sets wheel.wheelA to "ON". In AUTO mode this happens one second
 * after load; in TOUCH mode it happens when this object is tapped.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class touchHorse5 : MonoBehaviour
{
	public AudioClip clickSound;
	
	public GameObject target;
	public string aniname;
	public Texture2D fingerOpa;
	
	public IEnumerator Start () {
	
		if (story_1.playMode == "AUTO")
		{

			gameObject.renderer.material.mainTexture = fingerOpa;
		    yield return new WaitForSeconds(1);
		    print ("ASASASASASAS");

		    target.animation.Play(aniname);
			wheel.wheelA = "ON";
			
		}
		
	}
	
	public void Update () {
		
		if (story_1.playMode == "TOUCH")
		{
		
			if (isFocused (transform)) 
			{
				if (Input.GetMouseButtonDown(0))
				{
		            AudioSource.PlayClipAtPoint(clickSound, new Vector3(0, 1, -45));
		            target.animation.Play(aniname);
		            wheel.wheelA = "ON";
		        	// Deactivating this object after the first tap stops its Update, so it answers
		        	// only one tap.
		        	transform.gameObject.active = false;
		        }
			}
		}
	}
	
	
	/// <summary>
	/// Returns true when the mouse ray through Camera.main hits this transform.
	/// </summary>
	public bool isFocused(Transform obj) {

	RaycastHit hit;
	bool focused = false; 
	
	Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
	if (Physics.Raycast(ray, out hit, Mathf.Infinity))
	focused = (hit.transform == obj);

	return focused;


	}
	
}
