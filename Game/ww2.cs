/*
 * Shows the riddle for the static qNum2 in the attached GUIText every frame, in black. Start
 * resets qNum2 to 1, and blank2_1 and blank2_2 move it to 2 and then 3, so the text follows quiz
 * progress.
 */
using UnityEngine;
[System.Serializable]
public class ww2 : MonoBehaviour {
	
	// Use this for initialization
	
	static public int qNum2 = 1;
	
	
	void Start () {
		
		qNum2 = 1;
		
		
	}
	
	// Update is called once per frame
	void Update () {
		var tColor = guiText.material;
		tColor.color = Color.black;
		
		
		if(qNum2 == 1){
		
		guiText.text = "It can fly \nIt lives in the cave.     _______________ ";
		}
		if(qNum2 == 2){
		guiText.text = "It has two legs. \nIt says 'quack quack'   _______________ ";
		}
		if(qNum2 == 3){
		guiText.text = "It runs fast. \nIt likes carrot.             _______________";
		}
		
	
	}
}
