/*
 * Sets the shared story_1.sceneNum to 4 when the scene starts.
 */
using UnityEngine;

[System.Serializable]
public class story_4_5 : MonoBehaviour
{
	public void Start()
	{
		story_1.sceneNum = 4;
	}
}
