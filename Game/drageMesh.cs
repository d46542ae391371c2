/*
 * Declares an empty component that adds no fields or behaviour.
 */
using UnityEngine;

[System.Serializable]
public class drageMesh : MonoBehaviour {

	
}
