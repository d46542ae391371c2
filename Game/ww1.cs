/*
 * Shows one of four fill-in sentences in the attached GUIText, chosen each frame by the static
 * qNum. Start resets qNum to 1 and sets main.bgm to 1. A qNum outside 1 to 4 leaves the last text
 * showing.
 */
using UnityEngine;
[System.Serializable]
public class ww1 : MonoBehaviour {
	
	// Use this for initialization
	
	static public int qNum = 1;
	
	
	void Start () {
		main.bgm = 1;
		qNum = 1;
	
	}
	
	// Update is called once per frame
	void Update () {
		var tColor = guiText.material;
		tColor.color = Color.black;
		
		if(qNum == 1){
		guiText.text = "1. Hansel went out of the house_________";
		}
		if(qNum == 2){
		guiText.text = "2. Let's put kids away in the _________";
		}
		if(qNum == 3){
		guiText.text = "3. We don't have _________food.";
		}
		if(qNum == 4){
		guiText.text = "4. The stepmother _________ a piece of bread.  ";
		}
		
	
	}
}
