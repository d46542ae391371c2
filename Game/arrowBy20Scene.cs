using UnityEngine;
using System.Collections;

[System.Serializable]
public class arrowBy20Scene : MonoBehaviour {
	
	public Transform eng; //영어
	public Transform jap; //일본어
	public Transform kor; //한국어
	private float sero = 470; //화면크기
	private float garo = 1050;
	public Texture2D keyButton; //버튼이미지
	private Vector2 keyOffset = new Vector2(993.9f, 180.8f); //버튼 위치
	public GUIStyle guiStyle; //버튼 스타일	
	public GameObject sayBtn; //말하기버튼 오브젝트
	public GameObject texAll; //텍스트전체 오브젝트
	
	//OnGUI에서 버튼 출력
	public virtual void OnGUI() {
		GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), //스폿라이트 크기를 조절
					Quaternion.identity,
					new Vector3 (Screen.width / garo,
					Screen.height / sero, 1));
		 StartCoroutine(DrawImageBottomAligned(keyOffset, keyButton)); //버튼 출력
	}

	//아래쪽 화살표 버튼
	
	public virtual IEnumerator DrawImageBottomAligned (Vector2 pos, Texture2D image)  {
		if (GUI.Button(new Rect(pos.x,sero - image.height - pos.y, //버튼 액션
		 image.width, image.height), image, guiStyle)) {


//20페이지에서 마지막페이지 후 넘어가기 버튼을 누르면
			if(story_1.sceneNum == 20){ //현재 페이지가 20페이지이면
				GameObject.Find("curtainL").animation.Play("curtain20_L"); //커튼을 내린다
				GameObject.Find("curtainR").animation.Play("curtain20_R"); //커튼을 내린다
				
				sayBtn.gameObject.SetActiveRecursively(false); //말하기 버튼을 출력하지 않는다	
				texAll.gameObject.SetActiveRecursively(false);//텍스트 전체버튼을 출력하지 않는다. 
				kor.gameObject.active = false; //한국어글을 출력하지 않는다.
				eng.gameObject.active = false; //영어글을 출력하지 않는다.
				jap.gameObject.active = false; //일본어글을 출력하지 않는다.
				
				yield return new WaitForSeconds(2); //2초후에 동작한다
				GameObject.Find("theEnd").animation.Play("ending"); //The End를 올라오게 한다,

				story_1.sceneNum = 21; //마지막 페이지 번호 21
				
			}
		else if(story_1.sceneNum == 21){ //현재 페이지가 마지막 페이지이면
			Destroy(GameObject.Find("BGM")); //BGM을 false후 main_menu로 이동한다.
			Application.LoadLevel("main_menu");
		}
	}
}
} //class
