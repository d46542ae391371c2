using UnityEngine;

[System.Serializable]
public class text_button : MonoBehaviour {
	
	public float sero = 800; //화면의 OnGUI크기
	public float garo = 587;
	public Texture2D keyButton; //말풍선 버튼 이미지
	public Vector2 keyOffset = new Vector2(0,0); //버튼의 위치
	public GUIStyle guiStyle; //버튼의 스타일
	public Transform engTex; //영어텍스트 배경
	public Transform japTex; //일본어텍스트 배경
	public Transform korTex; //한국어텍스트 배경
	public Transform btnEng; //영어버튼 배경
	public Transform btnKor; //한국어버튼 배경
	public Transform btnjap; //일본어버튼 배경
	
	public static string tOn = "OFF"; //텍스트(TEXT) 버튼의 값이 ON일 때
						//전체 텍스트 글들과 해당버튼을 출력한다.
	
	
	public virtual void Start() {
		//스크립트끼리 서로 이동하면 값이 변경되므로 바꾸어 준다. 
		if(languageChange.sayLanguage == "KORONE") //한국어가 선택되면 KOR로 바꾸어준다
			languageChange.sayLanguage = "KOR";
		if(languageChange.sayLanguage == "ENGONE") //영어가 선택되면 ENG로 바꾸어준다
			languageChange.sayLanguage = "ENG";	
		if(languageChange.sayLanguage == "JAPONE") //일본어가 선택되면 JAP로 바꾸어준다
			languageChange.sayLanguage = "JAP";
	}


	public virtual void Update() {
		//텍스트(TEXT)버튼이 ON일 때
		if(tOn=="ON"){
			if(languageChange.sayLanguage == "KOR"){ //한국어 버튼이 눌러지면
				korTex.gameObject.active = true; //한국어배경을 출력한다.
				engTex.gameObject.active = false; //영어배경을 출력하지 않는다.
				japTex.gameObject.active = false; //일본어배경을 출력하지 않는다.
				languageChange.sayLanguage = "KORONE"; //이미 한국어가 선택되었으므로 KORONE으로 변경해준다.
				print("KKKKKKKK"); //표시
			}else if(languageChange.sayLanguage == "ENG"){ //영어 버튼이 눌러지면
				engTex.gameObject.active = true; //영어배경을 출력한다.
				korTex.gameObject.active = false; //한국어배경을 출력하지 않는다.
				japTex.gameObject.active = false; //일본어배경을 출력하지 않는다.
				languageChange.sayLanguage = "ENGONE"; //이미 영어가 선택되었으므로 ENGONE으로 변경해준다.
				print("EEEEEEE"); //표시
			}else if(languageChange.sayLanguage == "JAP"){ //일본어 버튼이 눌러지면
				japTex.gameObject.active = true; //일본어배경을 출력한다.
				korTex.gameObject.active = false; //한국어배경을 출력하지 않는다.
				engTex.gameObject.active = false; //영어배경을 출력하지 않는다.
				languageChange.sayLanguage = "JAPONE"; //이미 일본어가 선택되었으므로 JAPONE으로 변경해준다.
				print("JJJJJJJJ"); //표시
			}
		//해당 버튼 출력하기
			btnEng.gameObject.active = true; //영어버튼을 출력해준다.
			btnKor.gameObject.active = true; //한국어버튼을 출력해준다.
			btnjap.gameObject.active = true; //일본어버튼을 출력해준다.
		}else{ //텍스트(TEXT)버튼이 OFF일 때
			btnEng.gameObject.active = false; //해당버튼을 출력하지 않는다.
			btnKor.gameObject.active = false; //해당버튼을 출력하지 않는다.
			btnjap.gameObject.active = false; //해당버튼을 출력하지 않는다.
		}
	}
	
	public virtual void OnGUI() {
	//OnGui 버튼크기 조정
		GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0),
				Quaternion.identity,
				new Vector3 (Screen.width / garo,
				Screen.height / sero, 1));
		DrawImageBottomAligned(keyOffset, keyButton); //버튼 그려준다.
	}	

////말풍선 버튼 메소드
	public virtual void DrawImageBottomAligned (Vector2 pos, Texture2D image)  {
		if(GUI.Button(
		new Rect(pos.x,sero - image.height - pos.y,image.width,image.height),image, guiStyle)){ //버튼이 클릭된 경우

			if(sayText.word == "OFF"){ //텍스트(TEXT)버튼의 값이 OFF일 때
				sayText.word = "ON"; //ON으로 값을 바꾸어 준다
				korEngJap(true); //영어,한국어,일본어 중 하나 출력
			}else if(sayText.word == "ON"){ //텍스트버튼의 값이 ON일 때
				sayText.word = "OFF"; //OFF로 값을 바꾸어 준다
				korEngJap(false); //영어,한국어,일본어 버튼 출력 중지
			}
		}
	}

	//영어, 한국어, 일본어 버튼을 출력/출력중지하는 메소드
	public virtual void korEngJap(bool onOff) {
		if(onOff) 
			tOn = "ON"; //영어, 한국어, 일본어 버튼 출력
		else{ //버튼 출력안함
			tOn = "OFF"; //영어, 한국어, 일본어 버튼 출력 중지
			korTex.gameObject.active = false;
			engTex.gameObject.active = false;
			japTex.gameObject.active = false;
		}
	}
} //class
