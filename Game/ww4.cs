/*
 * Shows the sentence for the static qNum4 each frame, in black. Start resets qNum4 to 1, and
 * blank4_1 and blank4_2 advance it to 2 and then 3.
 */
using UnityEngine;

[System.Serializable]
public class ww4 : MonoBehaviour {
	
	// Use this for initialization
	
	static public int qNum4 = 1;
	
	
	void Start () {
		
		qNum4 = 1;
		
		
	}
	
	// Update is called once per frame
	void Update () {
		var tColor = guiText.material;
		tColor.color = Color.black;
		
		
		if(qNum4 == 1){
		guiText.text = "I feel  ______________ on my face. ";
		}
		if(qNum4 == 2){
		guiText.text = "I smell ______________ in the garden.";
		}
		if(qNum4 == 3){
		guiText.text = "I see   ______________ on the tree.";
		}
		
	
	}
}
