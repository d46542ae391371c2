/*
 * On start, records scene number 6 in story_1's shared static sceneNum.
 */
using UnityEngine;

[System.Serializable]
public class story_6 : MonoBehaviour
{
	public virtual void Start()
	{
		story_1.sceneNum = 6;
	}
}
