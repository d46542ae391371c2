/*
 * Runs a screen for browsing 19 numbered items. Each item is shown as a text image in Korean,
 * English or Japanese, and the user can play or record audio for it and mark it complete. Each
 * button is a pair of GUITextures: a press on the idle texture swaps in its pressed twin, and a
 * release over that twin performs the action, so the press must come before the release. All audio
 * work is sent by SendMessage to the object found as "Main Camera". Two flags split Update into
 * three modes: browsing, the list overlay (List) and recording (button false). timeOver,
 * recordStart and recordError have no callers in this class and are left for other code to call.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class recordAudio : MonoBehaviour {
	/// <summary>
	/// One indicator per item. reset deactivates sTotal recursively, then activates only the
	/// indicator whose number equals voiceNum.
	/// </summary>
	public GUITexture s1;
	public GUITexture s2;
	public GUITexture s3;
	public GUITexture s4;
	public GUITexture s5;
	public GUITexture s6;
	public GUITexture s7;
	public GUITexture s8;
	public GUITexture s9;
	public GUITexture s10;
	public GUITexture s11;
	public GUITexture s12;
	public GUITexture s13;
	public GUITexture s14;
	public GUITexture s15;
	public GUITexture s16;
	public GUITexture s17;
	public GUITexture s18;
	public GUITexture s19;
	public GameObject sTotal;

	/// <summary>
	/// Rows of the list overlay under listTotal. A press on row n starts resetChange(n).
	/// </summary>
	public GUITexture list1;
	public GUITexture list2;
	public GUITexture list3;
	public GUITexture list4;
	public GUITexture list5;
	public GUITexture list6;
	public GUITexture list7;
	public GUITexture list8;
	public GUITexture list9;
	public GUITexture list10;
	public GUITexture list11;
	public GUITexture list12;
	public GUITexture list13;
	public GUITexture list14;
	public GUITexture list15;
	public GUITexture list16;
	public GUITexture list17;
	public GUITexture list18;
	public GUITexture list19;
	/// <summary>
	/// Closes the list overlay. backListOn is its pressed twin.
	/// </summary>
	public GUITexture backList;
	public GUITexture backListOn;
	public GameObject listTotal;

	/// <summary>
	/// Shown when the current item's PlayerPrefs key "FrogPrince"+number holds 1.
	/// </summary>
	public GUITexture complete;
	
	public GUITexture back;
	public GUITexture backOn;
	public GUITexture list;
	public GUITexture listOn;
	
	
	/// <summary>
	/// Only one idle language button is meant to be visible. Releasing its pressed twin cycles KOR
	/// to ENG to JAP to KOR and shows the next language's idle button.
	/// </summary>
	public GUITexture kor;
	public GUITexture eng;
	public GUITexture jap;
	public GUITexture korOn;
	public GUITexture engOn;
	public GUITexture japOn;
	
	public GUITexture btnL;
	public GUITexture btnR;
	public GUITexture btnLOn;
	public GUITexture btnROn;
	
	public GUITexture play;
	public GUITexture playOn;
	public GUITexture stop;
	public GUITexture stopOn;
	public GUITexture recording;
	public GUITexture recordingOn;
	public GUITexture recordingPush;
	public GUITexture recordingOnPush;
	
	/// <summary>
	/// Shown only while a recording runs. Both ways out of recording, and recordError, hide them
	/// again.
	/// </summary>
	public GameObject top;
	public GameObject bot;
	public GameObject center;
	
	public GameObject textImage;
	
	public AudioClip clickSound;
	public AudioClip dragSound;
	

	
	/// <summary>
	/// Overwritten in Start by the "Main Camera" object. It receives Play, Rec, Stop, AudioStop,
	/// progressOn and progressOff.
	/// </summary>
	public GameObject audioPlayScript;
	/// <summary>
	/// Chooses the texture prefix in reset: "k" for KOR, "e" for ENG, "j" for JAP.
	/// </summary>
	string language="KOR";
	/// <summary>
	/// True while the list overlay is open. Browse-mode input is then ignored.
	/// </summary>
	private bool List;
	/// <summary>
	/// False while recording. Every handler except the stop-recording pair is then skipped.
	/// </summary>
	private bool button=true;
	/// <summary>
	/// Mouse x at the last press and the last release, compared by drag.
	/// </summary>
	private float DRAG1_X;
	private float DRAG2_X;
	/// <summary>
	/// Current item. The arrows, drag and the list rows keep it in 1..19.
	/// </summary>
	private int voiceNum=1;
	private float BOX_X=500f;
	private float BOX_Y=500f;
	
	/// <summary>
	/// Sets up item 1 in Korean directly instead of calling reset, so no indicator under sTotal
	/// changes and no progressOn is sent at start.
	/// </summary>
	public virtual void  Start (){
		BOX_X = Screen.width;
		BOX_Y = Screen.height;
			audioPlayScript=GameObject.Find("Main Camera");
			textImage.renderer.material.mainTexture = (Texture2D)Resources.Load("k1", typeof(Texture2D));
			textImage.renderer.material.shader = Shader.Find("Transparent/Cutout/Soft Edge Unlit");
			
			// PlayerPrefs.GetInt returns 0 for a key never saved, so an item never recorded shows
			// no complete mark.
			if(PlayerPrefs.GetInt("FrogPrince1")==1)
					complete.gameObject.active=true;
			
	}
	
	public virtual void  Update (){
		
		if(button==true)	//버튼을 누를수 있을 때 (녹음시간이 끝나지 않을 때)
		{
			if(List==false)		//리스트가 active상태가 아닐때
			{
				// The press position is recorded for every press, even one on a button. On release
				// drag runs before any button handler, so a swipe that starts on a button can
				// change voiceNum first.
				if(Input.GetMouseButtonDown(0)) DRAG1_X=Input.mousePosition.x;
				
				if( Input.GetMouseButtonUp(0) )
				{
					DRAG2_X = Input.mousePosition.x;
					drag();
				}
				
				// GetMouseButtonDown is true only on the press frame. Hiding the idle texture and
				// showing the pressed one arms the release check below, and the cleanup block
				// restores both on any release, so releasing off the button cancels.
				if(back.gameObject.active==true && back.HitTest(Input.mousePosition)==true && Input.GetMouseButtonDown (0))
				{
					AudioSource.PlayClipAtPoint (clickSound, new Vector3 (0,1,-16));
					back.gameObject.active=false;
					backOn.gameObject.active=true;
				}
				if(backOn.gameObject.active==true && backOn.HitTest(Input.mousePosition)==true && Input.GetMouseButtonUp (0))
				{
					audioPlayScript.SendMessage("AudioStop");
					stoping();
					backOn.gameObject.active=false;
					back.gameObject.active=true;
					Application.LoadLevel("main_menu");
				}
				
				if(list.gameObject.active==true && list.HitTest(Input.mousePosition)==true && Input.GetMouseButtonDown (0))
				{
					AudioSource.PlayClipAtPoint (clickSound, new Vector3 (0,1,-16));
					list.gameObject.active=false;
					listOn.gameObject.active=true;
				}
				// Opens the list overlay. SetActiveRecursively(true) also turns on backListOn, so
				// the next line hides it again to leave only the idle back button.
				if(listOn.gameObject.active==true && listOn.HitTest(Input.mousePosition)==true && Input.GetMouseButtonUp (0))
				{
					audioPlayScript.SendMessage("AudioStop");
					stoping();
					listOn.gameObject.active=false;
					list.gameObject.active=true;
					List=true;
					listTotal.SetActiveRecursively(true);
					backListOn.gameObject.active=false;
					audioPlayScript.SendMessage("progressOff");
				}

					
				if(btnL.gameObject.active==true && btnL.HitTest(Input.mousePosition)==true && Input.GetMouseButtonDown (0))
				{
					AudioSource.PlayClipAtPoint (clickSound, new Vector3 (0,1,-16));
					btnL.gameObject.active=false;
					btnLOn.gameObject.active=true;
				}
				if(btnLOn.gameObject.active==true && btnLOn.HitTest(Input.mousePosition)==true && Input.GetMouseButtonUp (0))
				{
					audioPlayScript.SendMessage("AudioStop");
					stoping();
					btnLOn.gameObject.active=false;
					btnL.gameObject.active=true;
					// At item 1 the release still stops playback, but the item does not change.
					if(voiceNum>1)
					{
						voiceNum--;
						reset(voiceNum);
					}
				}
				if(btnR.gameObject.active==true && btnR.HitTest(Input.mousePosition)==true && Input.GetMouseButtonDown (0))
				{
					AudioSource.PlayClipAtPoint (clickSound, new Vector3 (0,1,-16));
					btnR.gameObject.active=false;
					btnROn.gameObject.active=true;
				}
				if(btnROn.gameObject.active==true && btnROn.HitTest(Input.mousePosition)==true && Input.GetMouseButtonUp (0))
				{
					audioPlayScript.SendMessage("AudioStop");
					stoping();
					btnROn.gameObject.active=false;
					btnR.gameObject.active=true;
					// At item 19 nothing advances, which keeps voiceNum at or below the highest
					// indicator and list row.
					if(voiceNum<19)
					{
						voiceNum++;
						reset(voiceNum);
					}
				}
					
				if(play.gameObject.active==true && play.HitTest(Input.mousePosition)==true && Input.GetMouseButtonDown (0))
				{
					AudioSource.PlayClipAtPoint (clickSound, new Vector3 (0,1,-16));
					play.gameObject.active=false;
					playOn.gameObject.active=true;
				}
				// Playing does not call stoping. playOn is replaced by the stop button, so the
				// stop pair below handles the next press.
				if(playOn.gameObject.active==true && playOn.HitTest(Input.mousePosition)==true && Input.GetMouseButtonUp (0))
				{
					playOn.gameObject.active=false;
					stop.gameObject.active=true;
					audioPlayScript.SendMessage("Play",voiceNum);
				}
			
//stop
				if(stop.gameObject.active==true && stop.HitTest(Input.mousePosition)==true && Input.GetMouseButtonDown (0))
				{
					// No click sound is played for the stop button. Releasing stopOn returns to
					// the play button and sends AudioStop.
					stop.gameObject.active=false;
					stopOn.gameObject.active=true;
				}
				if(stopOn.gameObject.active==true && stopOn.HitTest(Input.mousePosition)==true && Input.GetMouseButtonUp (0))
				{
					stopOn.gameObject.active=false;
					play.gameObject.active=true;
					audioPlayScript.SendMessage("AudioStop");
				}


//언어변경
				if(kor.gameObject.active==true && kor.HitTest(Input.mousePosition)==true && Input.GetMouseButtonDown (0))
				{
					AudioSource.PlayClipAtPoint (clickSound, new Vector3 (0,1,-16));
					kor.gameObject.active=false;
					korOn.gameObject.active=true;
				}
				// Releasing korOn shows eng rather than kor, so the cleanup below finds korOn
				// inactive and leaves the new button alone. For example, with voiceNum 5 the text
				// becomes "e5".
				if(korOn.gameObject.active==true && korOn.HitTest(Input.mousePosition)==true && Input.GetMouseButtonUp (0))
				{
					audioPlayScript.SendMessage("AudioStop");
					stoping();
					korOn.gameObject.active=false;
					eng.gameObject.active=true;
					language="ENG";
					reset(voiceNum);
				}
				if(eng.gameObject.active==true && eng.HitTest(Input.mousePosition)==true && Input.GetMouseButtonDown (0))
				{
					AudioSource.PlayClipAtPoint (clickSound, new Vector3 (0,1,-16));
					eng.gameObject.active=false;
					engOn.gameObject.active=true;
				}
				if(engOn.gameObject.active==true && engOn.HitTest(Input.mousePosition)==true && Input.GetMouseButtonUp (0))
				{
					audioPlayScript.SendMessage("AudioStop");
					stoping();
					engOn.gameObject.active=false;
					jap.gameObject.active=true;
					language="JAP";
					reset(voiceNum);
					
				}
				if(jap.gameObject.active==true && jap.HitTest(Input.mousePosition)==true && Input.GetMouseButtonDown (0))
				{
					AudioSource.PlayClipAtPoint (clickSound, new Vector3 (0,1,-16));
					jap.gameObject.active=false;
					japOn.gameObject.active=true;
				}
				if(japOn.gameObject.active==true && japOn.HitTest(Input.mousePosition)==true && Input.GetMouseButtonUp (0))
				{
					audioPlayScript.SendMessage("AudioStop");
					stoping();
					japOn.gameObject.active=false;
					kor.gameObject.active=true;
					language="KOR";
					reset(voiceNum);
					
				}
				
				
				
				
//녹음 시작	
				if(recording.gameObject.active==true && recording.HitTest(Input.mousePosition)==true && Input.GetMouseButtonDown (0))
				{
					AudioSource.PlayClipAtPoint (clickSound, new Vector3 (0,1,-16));
					recording.gameObject.active=false;
					recordingPush.gameObject.active=true;
				}
				// Stops any playback and shows top, bot and center. Setting button to false
				// disables every browse handler from here on. recordingOn is not shown here.
				// recordStart reveals it.
				if(recordingPush.gameObject.active==true && recordingPush.HitTest(Input.mousePosition)==true && Input.GetMouseButtonUp (0))
				{
					audioPlayScript.SendMessage("AudioStop");
					stoping();
					recordingPush.gameObject.active=false;
					top.gameObject.active=true;
					bot.gameObject.active=true;
					center.gameObject.active=true;
					button=false;
					audioPlayScript.SendMessage("Rec",voiceNum);
					
				}
				
//버튼에서 손 뗏을 때 원래의 거로 돌리기
				
				if(Input.GetMouseButtonUp(0))
				{
					// Runs on every release in browse mode after the handlers above, so the action
					// has already fired before the pressed textures are restored. The arrows are
					// recomputed from voiceNum: at 1 only the right arrow shows, at 19 only the
					// left, and otherwise both.
					backOn.gameObject.active=false;
					listOn.gameObject.active=false;
					btnLOn.gameObject.active=false;
					btnROn.gameObject.active=false;
					back.gameObject.active=true;
					list.gameObject.active=true;
					if(voiceNum==1)
					{
						btnL.gameObject.active=false;
						btnR.gameObject.active=true;
					}
					if(19==voiceNum)
					{
						btnL.gameObject.active=true;
						btnR.gameObject.active=false;
					}
					if(voiceNum!=1 && voiceNum!=19)
					{
						btnL.gameObject.active=true;
						btnR.gameObject.active=true;
					}
					if(korOn.gameObject.active==true)
					{
						korOn.gameObject.active=false;
						kor.gameObject.active=true;
					}
					if(engOn.gameObject.active==true)
					{
						engOn.gameObject.active=false;
						eng.gameObject.active=true;
					}
					if(japOn.gameObject.active==true)
					{
						japOn.gameObject.active=false;
						jap.gameObject.active=true;
					}
					if(recordingPush.gameObject.active==true)
					{
						recordingPush.gameObject.active=false;
						recording.gameObject.active=true;
					}
					if(stopOn.gameObject.active==true)
					{
						stopOn.gameObject.active=false;
						stop.gameObject.active=true;
					}
					if(playOn.gameObject.active==true)
					{
						playOn.gameObject.active=false;
						play.gameObject.active=true;
					}
				}
			}
			// If List became true earlier in this frame, this block still runs. On that release
			// frame backListOn has just been hidden and the rows need a press, so nothing fires.
			if(List==true)		//리스트가 active되었을 때
			{
				if(backList.gameObject.active==true && backList.HitTest(Input.mousePosition)==true && Input.GetMouseButtonDown (0)==true)
				{
					AudioSource.PlayClipAtPoint (clickSound, new Vector3 (0,1,-16));
					backList.gameObject.active=false;
					backListOn.gameObject.active=true;
				}
				// Closes the overlay and sends progressOn, undoing the progressOff sent when it
				// opened.
				if(backListOn.gameObject.active==true && backListOn.HitTest(Input.mousePosition)==true && Input.GetMouseButtonUp (0))
				{
					List=false;
					listTotal.SetActiveRecursively(false);
					audioPlayScript.SendMessage("progressOn");
				}
				// Restores the idle back button on any release, whether or not the overlay closed.
				if(Input.GetMouseButtonUp(0) && backListOn.gameObject.active==true)
				{
					backListOn.gameObject.active=false;
					backList.gameObject.active=true;
				}
		
				// The rows check only HitTest, not whether they are active, but this block runs
				// only while List is true. The overlay closes 0.1 s later in resetChange, and each
				// further row press in that window starts another coroutine that later calls reset
				// with its own number.
				if(list1.HitTest(Input.mousePosition)==true && Input.GetMouseButtonDown (0))
				{
					AudioSource.PlayClipAtPoint (clickSound, new Vector3 (0,1,-16));
					
					StartCoroutine(resetChange(1));
					
				}
				if(list2.HitTest(Input.mousePosition)==true && Input.GetMouseButtonDown(0))
				{
					AudioSource.PlayClipAtPoint (clickSound, new Vector3 (0,1,-16));
					StartCoroutine(resetChange(2));
				}
				if(list3.HitTest(Input.mousePosition)==true && Input.GetMouseButtonDown(0))
				{
					AudioSource.PlayClipAtPoint (clickSound, new Vector3 (0,1,-16));
					StartCoroutine(resetChange(3));
				}
				if(list4.HitTest(Input.mousePosition)==true && Input.GetMouseButtonDown(0))
				{	
					AudioSource.PlayClipAtPoint (clickSound, new Vector3 (0,1,-16));
					StartCoroutine(resetChange(4));
				}
				if(list5.HitTest(Input.mousePosition)==true && Input.GetMouseButtonDown(0))
				{
					AudioSource.PlayClipAtPoint (clickSound, new Vector3 (0,1,-16));
					StartCoroutine(resetChange(5));
				}
				if(list6.HitTest(Input.mousePosition)==true && Input.GetMouseButtonDown(0))
				{	
					AudioSource.PlayClipAtPoint (clickSound, new Vector3 (0,1,-16));
					StartCoroutine(resetChange(6));
				}
				if(list7.HitTest(Input.mousePosition)==true && Input.GetMouseButtonDown(0))
				{	
					AudioSource.PlayClipAtPoint (clickSound, new Vector3 (0,1,-16));
					StartCoroutine(resetChange(7));
				}
				if(list8.HitTest(Input.mousePosition)==true && Input.GetMouseButtonDown(0))
				{	
					AudioSource.PlayClipAtPoint (clickSound, new Vector3 (0,1,-16));
					StartCoroutine(resetChange(8));
				}
				if(list9.HitTest(Input.mousePosition)==true && Input.GetMouseButtonDown(0))
				{
					AudioSource.PlayClipAtPoint (clickSound, new Vector3 (0,1,-16));
					StartCoroutine(resetChange(9));
				}
				if(list10.HitTest(Input.mousePosition)==true && Input.GetMouseButtonDown (0))
				{
					AudioSource.PlayClipAtPoint (clickSound, new Vector3 (0,1,-16));
					StartCoroutine(resetChange(10));
				}
				if(list11.HitTest(Input.mousePosition)==true && Input.GetMouseButtonDown (0))
				{
					AudioSource.PlayClipAtPoint (clickSound, new Vector3 (0,1,-16));
					StartCoroutine(resetChange(11));
				}
				if(list12.HitTest(Input.mousePosition)==true && Input.GetMouseButtonDown (0))
				{
					AudioSource.PlayClipAtPoint (clickSound, new Vector3 (0,1,-16));
					StartCoroutine(resetChange(12));
				}
				if(list13.HitTest(Input.mousePosition)==true && Input.GetMouseButtonDown (0))
				{
					AudioSource.PlayClipAtPoint (clickSound, new Vector3 (0,1,-16));
					StartCoroutine(resetChange(13));
				}
				if(list14.HitTest(Input.mousePosition)==true && Input.GetMouseButtonDown (0))
				{
					AudioSource.PlayClipAtPoint (clickSound, new Vector3 (0,1,-16));
					StartCoroutine(resetChange(14));
				}
				if(list15.HitTest(Input.mousePosition)==true && Input.GetMouseButtonDown (0))
				{
					AudioSource.PlayClipAtPoint (clickSound, new Vector3 (0,1,-16));
					StartCoroutine(resetChange(15));
				}
				if(list16.HitTest(Input.mousePosition)==true && Input.GetMouseButtonDown (0))
				{
					AudioSource.PlayClipAtPoint (clickSound, new Vector3 (0,1,-16));
					StartCoroutine(resetChange(16));
				}
				if(list17.HitTest(Input.mousePosition)==true && Input.GetMouseButtonDown (0))
				{
					AudioSource.PlayClipAtPoint (clickSound, new Vector3 (0,1,-16));
					StartCoroutine(resetChange(17));
				}
				if(list18.HitTest(Input.mousePosition)==true && Input.GetMouseButtonDown (0))
				{
					AudioSource.PlayClipAtPoint (clickSound, new Vector3 (0,1,-16));
					StartCoroutine(resetChange(18));
				}
				if(list19.HitTest(Input.mousePosition)==true && Input.GetMouseButtonDown (0))
				{
					AudioSource.PlayClipAtPoint (clickSound, new Vector3 (0,1,-16));
					StartCoroutine(resetChange(19));
				}
			}
		}
		
		
		// Recording mode. It can also be entered in the same frame that button turns false, but
		// recordingOn is not yet active then, so nothing here fires.
		if(button==false)	//버튼을 누를수 없을 때 (녹음중)
		{
			if(recordingOn.gameObject.active==true && recordingOn.HitTest(Input.mousePosition)==true && Input.GetMouseButtonDown (0))
			{
				AudioSource.PlayClipAtPoint (clickSound, new Vector3 (0,1,-16));
				recordingOn.gameObject.active=false;
				recordingOnPush.gameObject.active=true;
			}			
			// Ends the recording the user chose to stop. It restores the idle layout and saves the
			// item as complete, for example voiceNum 7 writes 1 under "FrogPrince7". It then sends
			// Stop rather than AudioStop.
			if(recordingOnPush.gameObject.active==true && recordingOnPush.HitTest(Input.mousePosition)==true && Input.GetMouseButtonUp (0))	//녹음을 끝내고 싶을 때
			{
				recordingOnPush.gameObject.active=false;
				recording.gameObject.active=true;
				top.gameObject.active=false;
				bot.gameObject.active=false;
				center.gameObject.active=false;
				button=true;
				PlayerPrefs.SetInt("FrogPrince"+voiceNum,1);
				complete.gameObject.active=true;
				audioPlayScript.SendMessage("Stop");
			
			}
			// A release anywhere else turns the pressed stop-recording texture back into its idle
			// one, so the recording continues.
			if(Input.GetMouseButtonUp (0))
			{
				if(recordingOnPush.gameObject.active==true)
				{
					recordingOnPush.gameObject.active=false;
					recordingOn.gameObject.active=true;
				}
			}
		}
		

		
		
	}
	
	/// <summary>
	/// Sets voiceNum and sends progressOn. It then hides every indicator, loads the text texture
	/// named prefix plus number (ENG with num 12 loads "e12") and shows the matching indicator.
	/// Callers stop audio first where needed.
	/// </summary>
	public virtual void  reset ( int num  ){
		 voiceNum=num;
		audioPlayScript.SendMessage("progressOn");
		sTotal.SetActiveRecursively(false);
			if(language=="KOR")
			{
				textImage.renderer.material.mainTexture = (Texture2D)Resources.Load("k"+num, typeof(Texture2D));
				textImage.renderer.material.shader = Shader.Find("Transparent/Cutout/Soft Edge Unlit");
			}
			
			if(language=="ENG")
			{
				textImage.renderer.material.mainTexture = (Texture2D)Resources.Load("e"+num, typeof(Texture2D));
				textImage.renderer.material.shader = Shader.Find("Transparent/Cutout/Soft Edge Unlit");
			}
			
			if(language=="JAP")
			{
				textImage.renderer.material.mainTexture = (Texture2D)Resources.Load("j"+num, typeof(Texture2D));
				textImage.renderer.material.shader = Shader.Find("Transparent/Cutout/Soft Edge Unlit");
			}
			

			// With voiceNum in 1..19, exactly one indicator is activated. A value outside that
			// range leaves all of them hidden.
			if(voiceNum==1)
				s1.gameObject.active=true;
			if(voiceNum==2)
				s2.gameObject.active=true;
			if(voiceNum==3)
				s3.gameObject.active=true;
			if(voiceNum==4)
				s4.gameObject.active=true;
			if(voiceNum==5)
				s5.gameObject.active=true;
			if(voiceNum==6)
				s6.gameObject.active=true;
			if(voiceNum==7)
				s7.gameObject.active=true;
			if(voiceNum==8)
				s8.gameObject.active=true;
			if(voiceNum==9)
				s9.gameObject.active=true;
			if(voiceNum==10)
				s10.gameObject.active=true;
			if(voiceNum==11)
				s11.gameObject.active=true;
			if(voiceNum==12)
				s12.gameObject.active=true;
			if(voiceNum==13)
				s13.gameObject.active=true;
			if(voiceNum==14)
				s14.gameObject.active=true;
			if(voiceNum==15)
				s15.gameObject.active=true;
			if(voiceNum==16)
				s16.gameObject.active=true;
			if(voiceNum==17)
				s17.gameObject.active=true;
			if(voiceNum==18)
				s18.gameObject.active=true;
			if(voiceNum==19)
				s19.gameObject.active=true;
			
			
			// A stored 1 shows the mark and a stored 0 hides it. Any other stored value leaves the
			// mark as it was.
			if(PlayerPrefs.GetInt("FrogPrince"+num)==1)
					complete.gameObject.active=true;
			else if(PlayerPrefs.GetInt("FrogPrince"+num)==0)
					complete.gameObject.active=false;
			
			
		}
	

	
	/// <summary>
	/// Press x minus release x. A leftward swipe of more than 60 pixels advances an item, for
	/// example press 400 and release 300 gives 100. A rightward swipe of more than 60 goes back.
	/// Anything within ±60 pixels is ignored.
	/// </summary>
	public virtual void  drag (){
		var drag = DRAG1_X-DRAG2_X;
		if(drag>60)
		{
			// At either end the swipe is ignored entirely, including the drag sound and the audio
			// stop.
			if(voiceNum<19)
			{
				voiceNum++;
				AudioSource.PlayClipAtPoint (dragSound, new Vector3 (0,1,-16));
				audioPlayScript.SendMessage("AudioStop");
				stoping();
				reset(voiceNum);
			}
		}
		else if(drag<-60)
		{
			if(voiceNum>1)
			{
				voiceNum--;
				AudioSource.PlayClipAtPoint (dragSound, new Vector3 (0,1,-16));
				audioPlayScript.SendMessage("AudioStop");
				stoping();
				reset(voiceNum);
			}
		}
	}
	
	/// <summary>
	/// Keeps the overlay visible for 0.1 s, then closes it and loads the chosen item. reset sends
	/// the progressOn that closing with backList would otherwise send.
	/// </summary>
	public virtual IEnumerator  resetChange ( int num  ){
		yield return new WaitForSeconds (0.1f);
		listTotal.SetActiveRecursively(false);
		List=false;
		reset(num);
	}
	
	/// <summary>
	/// Leaves recording like releasing the stop-recording button does. It also hides both
	/// stop-recording textures, whichever is showing, and still marks the current item complete.
	/// </summary>
	public virtual  void  timeOver (){
		recordingOn.gameObject.active=false;
		recordingOnPush.gameObject.active=false;
		recording.gameObject.active=true;
		top.gameObject.active=false;
		bot.gameObject.active=false;
		center.gameObject.active=false;
		button=true;
		PlayerPrefs.SetInt("FrogPrince"+voiceNum,1);
		complete.gameObject.active=true;
		audioPlayScript.SendMessage("Stop");
	}
	
	/// <summary>
	/// The only place in this class that first reveals the stop-recording button. Until then,
	/// recording mode has nothing the user can press.
	/// </summary>
	public virtual  void  recordStart (){
		recordingOn.gameObject.active=true;
	}
	
	/// <summary>
	/// Restores the browse layout like timeOver, but saves no completion flag, leaves the complete
	/// mark unchanged and sends no Stop.
	/// </summary>
	public virtual  void  recordError (){
		recordingOn.gameObject.active=false;
		recordingOnPush.gameObject.active=false;
		recording.gameObject.active=true;
		top.gameObject.active=false;
		bot.gameObject.active=false;
		center.gameObject.active=false;
		button=true;
	}
	
	/// <summary>
	/// Reverts the stop button to play if playback was shown as running. It is called beside each
	/// AudioStop except the one from the stop button itself.
	/// </summary>
	public virtual  void  stoping (){
		if(stop.gameObject.active==true)
		{
			stop.gameObject.active=false;
			play.gameObject.active=true;
		}
	}
	
}
