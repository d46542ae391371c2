using UnityEngine;

[System.Serializable]
public class sceneQuit : MonoBehaviour {
	public virtual void Update() {
		if(Input.GetKeyDown(KeyCode.Escape)){ //ESC키가 입력되면
			Destroy(GameObject.Find("BGM")); //BGM을 false후 main_menu 스크립트로 이동한다.
			Application.LoadLevel("main_menu");
		}
	}
}
