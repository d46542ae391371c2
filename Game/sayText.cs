using UnityEngine;
 
[System.Serializable]
public class sayText : MonoBehaviour {
	public static string word = "OFF"; //전역변수 word OFF
}
