using UnityEngine;

[System.Serializable]
public class shadowLocalPosition : MonoBehaviour {

	public void Update () {
		float tempFloat=-3.729156f;Vector3 tempPos=transform.position;tempPos.y=tempFloat;transform.position=tempPos;
	}
}
