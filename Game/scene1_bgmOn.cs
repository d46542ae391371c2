using UnityEngine;

public class scene1_bgmOn : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		main.bgm = 1;
		story_1.playMode = "TOUCH";
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
