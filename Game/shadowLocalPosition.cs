/*
 * Pins the object's world y to a fixed height every frame and keeps its x and z.
 */
using UnityEngine;

[System.Serializable]
public class shadowLocalPosition : MonoBehaviour {

	public void Update () {
		Vector3 tempPos=transform.position;tempPos.y=-3.729156f;transform.position=tempPos;
	}
}
