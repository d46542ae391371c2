using UnityEngine;
using System.Collections;

[System.Serializable]
public class quizPageArrow : MonoBehaviour {

	public GUITexture arrow_L; //왼쪽 화살표
	public GUITexture arrow_R; //오른쪽 화살표
	public GUITexture arrow_L_push; //왼쪽 화살표가 클릭되면 출력
	public GUITexture arrow_R_push; //오른쪽 화살표가 클릭되면 출력
	
	public Transform beforeScene; //이전장면 객체
	public Transform nextScene; //다음장면 객체
	
	public AudioClip cSound; //화살표 클릭소리
	public static int xDubble; //버튼 중복 클릭 방지
	
	public virtual IEnumerator Start() {
		yield return new WaitForSeconds(1);
		xDubble = 0; //버튼 중복 클릭 방지
	}

	public virtual void Update () {
	
		if(xDubble == 0) { //버튼 중복 클릭 방지
			//뒤로가기(이전이동)
			if(arrow_L.gameObject.active && arrow_L.HitTest(Input.mousePosition) //왼쪽화살표를 마우스가 선택했을 때
		 	 && Input.GetMouseButtonDown(0)){ //클릭한 경우
		 	 	arrow_L_push.gameObject.active = true; //왼쪽화살표클릭 출력
		 	 	arrow_L.gameObject.active = false; //왼쪽화살표 출력 X
	            	 	AudioSource.PlayClipAtPoint(cSound, new Vector3(0,1,-45)); //클릭소리를 출력한다.
			}
			if(arrow_L_push.gameObject.active && arrow_L_push.HitTest(Input.mousePosition) 
			 && Input.GetMouseButtonUp(0)){ //왼쪽화살표가 클릭된 상태에서 버튼을 버리면
				beforeScene.gameObject.active = true; //이전장면으로 넘어간다.
				
				xDubble = 1; //버튼 중복 클릭 방지
		}
			
			//앞으로가기(다음이동)
			if(arrow_R.gameObject.active && arrow_R.HitTest(Input.mousePosition) 
			 && Input.GetMouseButtonDown(0)){ //오른쪽화살표를 마우스가 선택했을 때
		 	 	arrow_R.gameObject.active = false; //오른쪽화살표 출력 X
		 	 	arrow_R_push.gameObject.active = true; //오른쪽화살표클릭 출력
		 	 	AudioSource.PlayClipAtPoint(cSound, new Vector3(0,1,-45)); //클릭소리를 출력한다.
	 	 	}
			if(arrow_R_push.gameObject.active && arrow_R_push.HitTest(Input.mousePosition) 
			&& Input.GetMouseButtonUp(0)){ //오른쪽화살표가 클릭된 상태에서 버튼을 버리면
				nextScene.gameObject.active = true; //다음장면으로 넘어간다.
				
				xDubble = 1; //버튼 중복 클릭 방지
			}

		}
		
		//왼쪽, 오른쪽 화살표 위치를 원위치 시킨다.
		if(Input.GetMouseButtonUp(0)){ //마우스클릭이 된 상태에서 버튼을 버리면
		 	 if(arrow_L_push.gameObject.active) {
				arrow_L_push.gameObject.active = false; //왼쪽화살표클릭 출력 X
				arrow_L.gameObject.active = true; //왼쪽화살표 출력
		 	 }
		 	 if(arrow_R_push.gameObject.active) {
		 	 	arrow_R_push.gameObject.active = false; //오른쪽화살표클릭 출력 X
		 	 	arrow_R.gameObject.active = true; //오른쪽화살표 출력
		 	 }
		}
	
	} //update
} //class
