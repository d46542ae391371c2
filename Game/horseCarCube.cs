/*
 * wheelStop sets the shared wheel.wheelA flag to STOP, then 1.8 seconds later activates touchDog
 * and all of its children.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class horseCarCube : MonoBehaviour
{
	public GameObject touchDog;
	
	public IEnumerator wheelStop()
	{
		wheel.wheelA = "STOP";
		yield return new WaitForSeconds(1.8f );
		touchDog.gameObject.SetActiveRecursively(true);
	}
}
