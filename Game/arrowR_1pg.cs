using UnityEngine;
using System.Collections;

[System.Serializable]
public class arrowR_1pg : MonoBehaviour {

	private float sero = 470; //화면크기
	private float garo = 1050;
	public Texture2D keyButton; //버튼이미지
	private Vector2 keyOffset = new Vector2(990, 170); //버튼 위치
	public GUIStyle guiStyle; //버튼 스타일
	public Transform loadingObj; //로딩 오브젝트
	
	public static int xDubble; //버튼 중복클릭 방지
	
	public Transform eng; //영어
	public Transform jap; //일본어
	public Transform kor; //한국어

	public virtual IEnumerator Start() {
		loadingObj.gameObject.active = false; //로딩객체 비활성화
	
		yield return new WaitForSeconds(1);
		xDubble = 0; //버튼 중복클릭 방지
	}

	public virtual void Update() {

	}

	//OnGUI에서 버튼 출력
	public virtual void OnGUI() {
		GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), //스폿라이트 크기를 조절
					Quaternion.identity,
					new Vector3 (Screen.width / garo,
					Screen.height / sero, 1));
		DrawImageBottomAligned(keyOffset, keyButton); //버튼이미지를 출력한다
	}

	//아래쪽 화살표 버튼
	
	public virtual void DrawImageBottomAligned (Vector2 pos, Texture2D image)  {
		if (GUI.Button(new Rect(pos.x,sero - image.height - pos.y, //버튼 액션
		image.width, image.height), image, guiStyle)
			 && xDubble == 0)  { //버튼을 클릭하면
			kor.gameObject.active = false; //한국어글을 출력하지 않는다.
			eng.gameObject.active = false; //영어글을 출력하지 않는다.
			jap.gameObject.active = false; //일본어글을 출력하지 않는다.
			loadingObj.gameObject.active = true; //로딩 오브젝트를 활성화시킨다
			xDubble = 1; //버튼 중복클릭 방지
		}
	}
} //class
