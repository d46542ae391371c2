/*
 * Each frame, casts a ray from the mouse position through mycam and checks whether the closest hit
 * is this object, paired with a left-click press.
 */
using UnityEngine;

[System.Serializable]
public class meshBtn : MonoBehaviour { 

	//メインカメラ
	public Camera mycam;
	public virtual void  Update (){

			//transform=オブジェクト
			if(isFocused(this.transform)&&Input.GetMouseButtonDown(0)) 
			{
			}

	}

	//指定したオブジェクトを捉えているかチェック
	public virtual bool  isFocused ( Transform  obj   ){

		//Rayの作成
		RaycastHit hit ;
		bool isTouched = false;
		Ray ray = mycam.ScreenPointToRay(Input.mousePosition);
		// isTouched stays false when the ray hits no collider.
		if( Physics.Raycast( ray , out hit ) ) isTouched = (hit.transform == obj);

		return isTouched;
	}
}
