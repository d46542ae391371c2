using UnityEngine;
using System.Collections;

[System.Serializable]
public class newPageArrow : MonoBehaviour {


	
	public GameObject theEnd; //끝낸다는 의미 오브젝트
	public GameObject sayBtn; //말하기버튼 오브젝트
	public GameObject texAll; //텍스트버튼 오브젝트

	public GUITexture arrow_L; //왼쪽 화살표
	public GUITexture arrow_R; //오른쪽 화살표
	public GUITexture arrow_L_push; //왼쪽 화살표가 클릭되면 출력
	public GUITexture arrow_R_push; //오른쪽 화살표가 클릭되면 출력
	
	public Transform eng; //영어
	public Transform jap; //일본어
	public Transform kor; //한국어
	public Transform beforeScene; //이전장면 객체
	public Transform nextScene; //다음장면 객체
	
	public AudioClip cSound; //화살표 클릭소리
	public static int xDubble; //버튼 중복 클릭 방지
	
	public virtual IEnumerator Start() {
		yield return new WaitForSeconds(1);
		xDubble = 0; //버튼 중복 클릭 방지 해제
		if(story_1.sceneNum == 19 && story_1.playMode == "AUTO") { //자동모드 일 때 
			yield return new WaitForSeconds(18);
			StartCoroutine( theEndAni()); //끝내기 애니메이션 출력
		}
	}

	public virtual void Update () {
		if(xDubble == 0) { //버튼 중복 클릭 방지
			
			//뒤로가기 버튼
			if(arrow_L.gameObject.active && arrow_L.HitTest(Input.mousePosition) //왼쪽화살표를 마우스가 선택했을 때
		 	 && Input.GetMouseButtonDown(0)){ //클릭한 경우
		 	 	arrow_L_push.gameObject.active = true; //왼쪽화살표클릭 출력
		 	 	arrow_L.gameObject.active = false; //왼쪽화살표 출력 X
	            	 	AudioSource.PlayClipAtPoint(cSound, new Vector3(0,1,-45)); //클릭소리를 출력한다.
			}
			if(arrow_L_push.gameObject.active && arrow_L_push.HitTest(Input.mousePosition) 
			 && Input.GetMouseButtonUp(0)){ //왼쪽화살표가 클릭된 상태에서 버튼을 버리면
		//////장면바꾸기
				kor.gameObject.active = false; //한국어글을 출력하지 않는다.
				eng.gameObject.active = false; //영어글을 출력하지 않는다.
				jap.gameObject.active = false; //일본어글을 출력하지 않는다.
				beforeScene.gameObject.active = true; //이전장면으로 넘어간다.
			
				xDubble = 1;
			}
			
			//앞으로가기 버튼
			if(arrow_R.gameObject.active && arrow_R.HitTest(Input.mousePosition) 
			 && Input.GetMouseButtonDown(0)){ //오른쪽화살표를 마우스가 선택했을 때
		 	 	arrow_R.gameObject.active = false; //오른쪽화살표 출력 X
		 	 	arrow_R_push.gameObject.active = true; //오른쪽화살표클릭 출력
		 	 	AudioSource.PlayClipAtPoint(cSound, new Vector3(0,1,-45)); //클릭소리를 출력한다.
		 	 }
			if(arrow_R_push.gameObject.active && arrow_R_push.HitTest(Input.mousePosition) 
			 && Input.GetMouseButtonUp(0)){ //오른쪽화살표가 클릭된 상태에서 버튼을 버리면
		 			//19장면 - 마지막 끝나기 버튼
				if(story_1.sceneNum == 19) //다음장면이 끝나는 장면일 때
					StartCoroutine( theEndAni()); //끝나기 출력
		///장면바꾸기
				kor.gameObject.active = false; //한국어글을 출력하지 않는다.
				eng.gameObject.active = false; //영어글을 출력하지 않는다.
				jap.gameObject.active = false; //일본어글을 출력하지 않는다.
				nextScene.gameObject.active = true; //다음장면으로 넘어간다.
			
				xDubble = 1;
			}
		}
		
		//왼쪽, 오른쪽 화살표 위치를 원위치 시킨다.
		if(story_1.sceneNum!=20){ //20장면의 마지막 페이지 넘어가기 버튼을 제외하고
			if(Input.GetMouseButtonUp(0)){ //마우스클릭이 된 상태에서 버튼을 버리면
				arrow_L_push.gameObject.active = false; //왼쪽화살표클릭 출력 X
				arrow_L.gameObject.active = true; //왼쪽화살표 출력
		 	 	arrow_R.gameObject.active = true; //오른쪽화살표 출력
		 	 	arrow_R_push.gameObject.active = false; //오른쪽화살표클릭 출력 X
				}
		}
	}
	
	//마지막 페이지 이동 및 끝나기
	//19에서 넘어가는 버튼을 누르면 '끝나기(theEnd)' 객체가 출력하고
	//스크립트 오브젝트를 지운다.
	public virtual IEnumerator theEndAni(){ //End가 출력하는 스크립트
		GameObject.Find("curtainL").animation.Play("curtain20_L"); //커튼을 내린다
		GameObject.Find("curtainR").animation.Play("curtain20_R"); //커튼을 내린다
		
		theEnd.gameObject.active = true; //'끝내기(theEnd)' 를 활성화 한다
		sayBtn.gameObject.SetActiveRecursively(false); //말하기 버튼을 출력하지 않는다	
		texAll.gameObject.SetActiveRecursively(false); //텍스트 전체버튼을 출력하지 않는다.
	
		yield return new WaitForSeconds(1); //1초후
		Destroy(GameObject.Find("arrowAll")); //'화살표(arrowAll)' 오브젝트 출력하지 않음
	}
} //class
