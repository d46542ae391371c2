/*
 * Shows the current quiz question from the static qNum5, which the blank5 scripts read and
 * advance. Every frame, Update sets the text, its color and the target picture for values 1 to 5;
 * any other value leaves the display as it was.
 */
using UnityEngine;

[System.Serializable]
public class ww5 : MonoBehaviour {

	public GUITexture target;

	public Texture2D s1;
	public Texture2D s2;
	public Texture2D s3;
	public Texture2D s4;
	public Texture2D s5;

	static public int qNum5=1;
	
	public void Start () {
		// Static fields keep their value across scene loads, so Start puts the quiz back at
		// question 1.
		qNum5=1;
	}
	
	public void Update () {


		if(qNum5==1)
		{
			guiText.material.color=Color.black;
			guiText.text="Q. He is \n  my brother";
			target.guiTexture.texture=s1;
		}
		if(qNum5==2)
		{
			guiText.material.color=Color.blue;
			target.guiTexture.texture=s2;
			guiText.text="Q. He is \n  my father.";
		}
		if(qNum5==3)
		{
			guiText.material.color=Color.black;
			target.guiTexture.texture=s3;
			guiText.text="Q. She is \nmy Stepmother";
		}
		if(qNum5==4)
		{
			guiText.material.color=Color.blue;
			target.guiTexture.texture=s4;
			guiText.text="Q. Yellow \n     color?";
		}
		if(qNum5==5)
		{
			target.guiTexture.texture=s5;
			guiText.material.color=Color.black;
			guiText.text="Q. It's \n  Squirrel";
		}

	}
}
