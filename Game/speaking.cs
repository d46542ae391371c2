/*
 * Plays audio1 at a fixed point whenever the left button is pressed over this object's active
 * GUITexture.
 */
using UnityEngine;

[System.Serializable]
public class speaking : MonoBehaviour {

	public AudioClip audio1;
	
	public void Start () {
	
	}
	
	// Update is called once per frame
	public void Update () {
		if(guiTexture.gameObject.active && guiTexture.HitTest ( Input.mousePosition ) && Input.GetMouseButtonDown(0)  )
		{
			AudioSource.PlayClipAtPoint(audio1, new Vector3(0,1,-45) );
		}
	}
}
