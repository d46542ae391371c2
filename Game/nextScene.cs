/*
 * Each frame while its object is active, Update reads the shared static story_1.sceneNum and loads
 * the next scene in the story, drag-quiz or blank range. The checks are separate ifs on one value,
 * so at most one matches per frame. Values with no branch, such as 110, load nothing.
 */
using UnityEngine;

[System.Serializable]
public class nextScene : MonoBehaviour {
	
	//한페이지 후 (NEXT버튼을 누를 시)
	public virtual void Update() {
	
		
		//스토리 다음페이지
		if(story_1.sceneNum == 1){
			// Story pages 1 to 18 each load the next story scene.
			Application.LoadLevel("scene_2");
		}
		if(story_1.sceneNum == 2){
			Application.LoadLevel("scene_3");
		}
		if(story_1.sceneNum == 3){
			Application.LoadLevel("scene_4_5");
		}
		if(story_1.sceneNum == 4){
			Application.LoadLevel("scene_6");
		}
		// Both 4 and 5 move on to scene_6.
		if(story_1.sceneNum == 5){
			Application.LoadLevel("scene_6");
		}
		if(story_1.sceneNum == 6){
			Application.LoadLevel("scene_7");
		}
		if(story_1.sceneNum == 7){
			Application.LoadLevel("scene_7_2");
		}
		// 8 loads scene_9, skipping any scene_8.
		if(story_1.sceneNum == 8){
			Application.LoadLevel("scene_9");
		}
		if(story_1.sceneNum == 9){
			Application.LoadLevel("scene_10");
		}
		if(story_1.sceneNum == 10){
			Application.LoadLevel("scene_11");
		}
		if(story_1.sceneNum == 11){
			Application.LoadLevel("scene_12");
		}

		if(story_1.sceneNum == 12){
			Application.LoadLevel("scene_13");
		}
		if(story_1.sceneNum == 13){
			Application.LoadLevel("scene_14");
		}
		if(story_1.sceneNum == 14){
			Application.LoadLevel("scene_15");
		}
		if(story_1.sceneNum == 15){
			Application.LoadLevel("scene_16");
		}
		if(story_1.sceneNum == 16){
			Application.LoadLevel("scene_17");
		}
		
		if(story_1.sceneNum == 17){
			Application.LoadLevel("scene_18");
		}
		
		if(story_1.sceneNum == 18){
			Application.LoadLevel("scene_19");
		}
		
		if(story_1.sceneNum == 19){
			// Page 19 has no next scene. Deactivating this object stops Unity from calling Update
			// on it, so the check does not repeat every frame.
			transform.gameObject.active = false; //넘어가기버튼 출력X
		}
		
		
		
		//'낱말 퀴즈 문제 및 답' 다음페이지
		if(story_1.sceneNum == 101){
			// From 101 to 109, the target is dragQuiz_(n+1-100); for example, 101 loads
			// dragQuiz_2.
			Application.LoadLevel("dragQuiz_2");
		}
		
		if(story_1.sceneNum == 102){
			Application.LoadLevel("dragQuiz_3");
		}
		
		if(story_1.sceneNum == 103){
			Application.LoadLevel("dragQuiz_4");
		}
		
		if(story_1.sceneNum == 104){
			Application.LoadLevel("dragQuiz_5");
		}
		
		if(story_1.sceneNum == 105){
			Application.LoadLevel("dragQuiz_6");
		}
		
		if(story_1.sceneNum == 106){
			Application.LoadLevel("dragQuiz_7");
		}
		
		if(story_1.sceneNum == 107){
			Application.LoadLevel("dragQuiz_8");
		}
		
		if(story_1.sceneNum == 108){
			Application.LoadLevel("dragQuiz_9");
		}
		
		if(story_1.sceneNum == 109){
			Application.LoadLevel("dragQuiz_10");
		}
		
		
		////'낱말 맞추기 문제 및 답' 다음페이지
		if(story_1.sceneNum == 201){
			// From 201 to 209, the target is blank_(n+1-200); for example, 205 loads blank_6.
			Application.LoadLevel("blank_2");
		}
		
		if(story_1.sceneNum == 202){
			Application.LoadLevel("blank_3");
		}
		
		if(story_1.sceneNum == 203){
			Application.LoadLevel("blank_4");
		}
		
		if(story_1.sceneNum == 204){
			Application.LoadLevel("blank_5");
		}
		
		if(story_1.sceneNum == 205){
			Application.LoadLevel("blank_6");
		}
		
		if(story_1.sceneNum == 206){
			Application.LoadLevel("blank_7");
		}
		
		if(story_1.sceneNum == 207){
			Application.LoadLevel("blank_8");
		}
		
		if(story_1.sceneNum == 208){
			Application.LoadLevel("blank_9");
		}
		
		if(story_1.sceneNum == 209){
			Application.LoadLevel("blank_10");
		}
		
		// 210 is the last blank page, so moving forward from it loads quizScorePage.
		if(story_1.sceneNum == 210){ //낱말퀴즈 답까지 완료후 넘어가기 버튼 클릭시
			Application.LoadLevel("quizScorePage");	 //성과보여주는 페이지 quizScorePage로 넘어가기
		}
		
	}
}
