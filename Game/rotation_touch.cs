using UnityEngine;

[System.Serializable]
public class rotation_touch : MonoBehaviour {

	public Camera mycam; //촬영용 카메라
	public AudioClip clickSound; //클릭 효과음
	
	private bool goRot; //90도 회전을 판별할 변수
	private bool stopRot; //원상태로 되돌리기 위한 회전 판별할 변수
	private float goTime; //90도까지 회전에 걸리는 시간
	private float stopTime; //원상태로 되돌아올 때까지 회전에 걸리는 시간
	
	//모드가 TOUCH일 때
	//캠버스를 터치하면 캔버스 앞면의 sin사인이 켜지도록 뒤집는다.
	public virtual void Update() {
		if(story_1.playMode=="TOUCH"){ //story_1 모드가 TOUCH일 때
			if(isFocused(transform)){ //캔버스를 클릭한 경우에
				if(Input.GetMouseButtonDown(0)){ //클릭이 되면
					AudioSource.PlayClipAtPoint(clickSound, new Vector3(0,1,-45)); //클릭 효과음 재생
					goRot=true; //90도만큼 회전하도록 한다.
				}
			}
		}
		if(goRot){ //90도까지 앞면의 사인이 켜지도록 뒤집는 경우에
			goTime+=Time.deltaTime; //goTime변수에 시간을 누적한다. 0.25초가 되면 90도까지 회전하게 된다. 
			if(goTime>=0.25f){ //회전시간이 0.25초가 된 경우
				transform.rotation=Quaternion.Euler(0,180,goTime*360); //90도까지 회전시킨다.
				goRot=false; //90도 회전 판별용 변수 false
				goTime=0;
				stopRot=true; //원위치 회전용 판별 변수 true
			}
			else{ //회전 중인 경우
				transform.rotation=Quaternion.Euler(0,180,goTime*360); //회전시킨다.
			}
		}
		if(stopRot){ //다시 원위치 시키는 경우에
			stopTime+=Time.deltaTime; //stopTime변수에 시간을 누적한다. 0.25초가 되면 원위치 된다. 
			if(stopTime>=0.25f){ //회전시간이 0.25초가 된 경우
				transform.rotation=Quaternion.Euler(0,180,0); //원래 각도와 같게 회전시킨다.
				stopRot=false; //원위치 회전용 판별 변수 false
				stopTime=0;
			}
			else{ //회전 중인 경우
				transform.rotation=Quaternion.Euler(0,180,90-stopTime*360); //회전시킨다.
			}
		}
	}
	
	//클릭
	public virtual bool isFocused(Transform obj)  {
		RaycastHit hit; //클릭한 것의 정보를 받아오는 변수
		bool returnValue = false; //완료 체크
		Ray ray = mycam.ScreenPointToRay(Input.mousePosition); //클릭한 구역의 정보
		if (Physics.Raycast(ray, out hit)) //클릭을 한 경우	
	      	returnValue = (hit.transform == obj); //obj포지션의 정보와 비교한다.
		return returnValue; //완료	
	}
} //class
