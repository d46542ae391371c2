using UnityEngine;

[System.Serializable]
public class sound_touch : MonoBehaviour {

	public Camera mycam; //촬영용 카메라변수
	public AudioClip clickSound; //클릭효과음
	
	//모드가 TOUCH일 때
	//물건을 클릭하면 물건별 효과음을 실행한다.
	public virtual void Update() {
		if(story_1.playMode=="TOUCH"){ //story_1 모드가 TOUCH일 때
			if(isFocused(transform)){ //물건을 클릭한 경우
				if(Input.GetMouseButtonDown(0)) //클릭한 경우
					AudioSource.PlayClipAtPoint(clickSound, new Vector3(0,1,-45)); //클릭효과음을 실행한다.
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
}
