/*
 * Prepares scene 5 on load: it assigns the three language textures, moves "dog_sin_mage" 2.2 units
 * along x, and records scene number 5 in story_1. It then enables touchHorse, after 2.4 s in TOUCH
 * mode and at once in any other mode.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class horse_5 : MonoBehaviour
{
	public GUITexture tex_e5;
	public GUITexture tex_j5;
	public GUITexture tex_k5;
	
	public Texture2D pic_e5;
	public Texture2D pic_j5;
	public Texture2D pic_k5;
	
	public GameObject touchHorse;
	
	public IEnumerator Start()
	{
	
		tex_e5.guiTexture.texture = pic_e5;
		tex_j5.guiTexture.texture = pic_j5;
		tex_k5.guiTexture.texture = pic_k5;
	
		float dmx = GameObject.Find ("dog_sin_mage").transform.position.x + 2.2f;
		Vector3 dHorse1 = GameObject.Find ("dog_sin_mage").transform.position;
		dHorse1.x = dmx;
		GameObject.Find ("dog_sin_mage").transform.position = dHorse1;
		
		story_1.sceneNum = 5; 
		
		if (story_1.playMode == "TOUCH")
		{
			yield return new WaitForSeconds (2.4f);
			touchHorse.SetActiveRecursively (true);
		}
		else touchHorse.SetActiveRecursively(true);		
	}
	
	
}
