/*
 * Drives the gameplay scene for one level. Start reads the shared level state, configures the
 * level's tables and shows coins, gems and the level number. For categories 1 and 2 it also picks
 * a random character, starts a once-per-second timer that drains the loadingbar, starts a looping
 * character animation and places the first hint; category 3 only places a hint. When the bar
 * empties, the completion popup is requested and the timer stops. The public methods answer
 * buttons: the settings menu slide, sound toggling stored in PlayerPrefs, pause and play through
 * the shared pause flag, and scene changes for home, next level and replay.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class GamePlayScript : MonoBehaviour {

	/// <summary>
	/// Starts at 300 seconds and drops by Time.deltaTime on each running tick of LoadingBarRunning.
	/// </summary>
	private float myTimer = 300.0f;  //5 min

	public GameObject SettingButton;
	public GameObject HomeButton;
	public GameObject SoundButton;
	/// <summary>
	/// True while the sound and home buttons sit folded under the settings button, so the next
	/// click slides them out.
	/// </summary>
	bool settingClick=true;


	public GameObject cornflakesTable;
	public GameObject glassTable;   
	public GameObject jamTable;
	public GameObject bowlTable;
	public GameObject butterTable;
	public GameObject breadTable;
	public GameObject coffeeMachine;
	public GameObject eggTable;
	public GameObject waterBottleTable;
	public GameObject milkBottleTable;

	public GameObject beansTable;
	public GameObject chocoTable;
	public GameObject strawberryTable;
	public GameObject pattyTable;
	public GameObject bunTable;
	public GameObject baconTable;
	public GameObject nuggetsTable;
	public GameObject cakeTable;
	public GameObject coffeeMachineGp3;
	public GameObject juiceMachineTable;

	public GameObject oilTable;
	public GameObject waffleMachineTable;

	public GameObject loadingTimeBar;
	// Use this for initialization
	static int charImageNo=1;
	/// <summary>
	/// charInt and charImageNo are static, so the chosen character and the frame counter are kept
	/// across scene reloads.
	/// </summary>
	static int charInt;
	void Start () {

		// SetLevels runs only when the isSelectionScreen flag is false.
		if(!StaticVariables.isSelectionScreen){
			SetLevels(StaticVariables.MainLevel,StaticVariables.level);

		}

		SetValues(PlayerPrefs.GetInt("TotalCoins"),PlayerPrefs.GetInt("TotalGems"),StaticVariables.MainLevel,StaticVariables.level);


		if(StaticVariables.MainLevel==1 || StaticVariables.MainLevel==2){
			// Random.Range with int bounds excludes the maximum, so charInt is 1 or 2.
			charInt=Random.Range(1,3);		
			GameObject.Find("Character").GetComponent<Image>().sprite=Resources.Load<Sprite>("Characters/char_"+""+charInt+"/smile/char_"+""+charInt+"_smile_1"); 
			// The first tick comes after 0.1 s, then one per second, and each tick drains one step
			// of the time bar.
			InvokeRepeating("LoadingBarRunning",0.1f,1.0f);	
			StartCoroutine("CharacterAnimation",GameObject.Find("Character").gameObject);	
			SetHintsInitial(StaticVariables.MainLevel,StaticVariables.level);
		}
		else if(StaticVariables.MainLevel==3){
			SetHintsInitial(StaticVariables.MainLevel,StaticVariables.level);
		}

		// A stored Sound of 0 means on and 1 means off; any other value leaves the button sprite
		// unchanged.
		if(PlayerPrefs.GetInt("Sound")==0){
			GameObject.Find("SoundButton").GetComponent<UnityEngine.UI.Image>().sprite=Resources.Load<Sprite>("Top_bar/sound_on");
		}
		else if(PlayerPrefs.GetInt("Sound")==1){
			GameObject.Find("SoundButton").GetComponent<UnityEngine.UI.Image>().sprite=Resources.Load<Sprite>("Top_bar/sound_off");
		}	

	}



	
	// Update is called once per frame
	void Update () {

	}


	public void settingBtnClick(){

		// The button stays disabled until settigAnimFinish runs, which keeps clicks from adding
		// more tweens mid-slide.
		SettingButton.GetComponent<Button>().interactable=false;

		if(settingClick){
			settingClick=false;

			// When opening, the sound button slides to 50 units below the settings button and the
			// home button to 100 units below it, the home one after a 0.4 s delay.
			SoundButton.AddComponent<TweenPosition>();
			SoundButton.GetComponent<TweenPosition>().from=SettingButton.transform.localPosition;
			SoundButton.GetComponent<TweenPosition>().to=new Vector2(SettingButton.transform.localPosition.x,SettingButton.transform.localPosition.y-50);
			SoundButton.GetComponent<TweenPosition>().duration=0.2f;
			SoundButton.GetComponent<TweenPosition>().enabled=true;

			HomeButton.AddComponent<TweenPosition>();
			HomeButton.GetComponent<TweenPosition>().from=SettingButton.transform.localPosition;
			HomeButton.GetComponent<TweenPosition>().to=new Vector2(SettingButton.transform.localPosition.x,SettingButton.transform.localPosition.y-100);
			HomeButton.GetComponent<TweenPosition>().duration=0.2f;
			HomeButton.GetComponent<TweenPosition>().delay=0.4f;
			// The callback sits on the delayed tween, which finishes last, so both slides are done
			// when it fires.
			HomeButton.GetComponent<TweenPosition>().AddOnFinished(settigAnimFinish);
			HomeButton.GetComponent<TweenPosition>().enabled=true;

		}
		else{

			settingClick=true;
			// Closing slides each button from its current spot back onto the settings button; here
			// the sound tween carries the delay and the callback.
			SoundButton.AddComponent<TweenPosition>();
			SoundButton.GetComponent<TweenPosition>().from=SoundButton.transform.localPosition;
			SoundButton.GetComponent<TweenPosition>().to=SettingButton.transform.localPosition;
			SoundButton.GetComponent<TweenPosition>().AddOnFinished(settigAnimFinish);
			SoundButton.GetComponent<TweenPosition>().duration=0.2f;
			SoundButton.GetComponent<TweenPosition>().delay=0.4f;
			SoundButton.GetComponent<TweenPosition>().enabled=true;

			HomeButton.AddComponent<TweenPosition>();
			HomeButton.GetComponent<TweenPosition>().from=HomeButton.transform.localPosition;
			HomeButton.GetComponent<TweenPosition>().to=SettingButton.transform.localPosition;
			HomeButton.GetComponent<TweenPosition>().duration=0.2f;
			HomeButton.GetComponent<TweenPosition>().enabled=true;

		}

	}

	/// <summary>
	/// Re-enables the settings button and removes both tweens, because each click adds fresh
	/// TweenPosition components.
	/// </summary>
	public void settigAnimFinish(){
		
		SettingButton.GetComponent<Button>().interactable=true;
		Destroy(HomeButton.GetComponent<TweenPosition>());
		Destroy(SoundButton.GetComponent<TweenPosition>());

	}


	public void SoundButtonClick(RectTransform image){
		// Toggles the stored flag, pauses or resumes the AudioSource on the BackgroundMusic
		// object, and swaps the icon to match.
		if(PlayerPrefs.GetInt("Sound")==0){

			PlayerPrefs.SetInt("Sound",1);
			GameObject.Find("BackgroundMusic").GetComponent<AudioSource>().Pause();
			image.GetComponent<Image>().sprite=Resources.Load<Sprite>("Top_bar/sound_off");
		}
		else{
			PlayerPrefs.SetInt("Sound",0);
			GameObject.Find("BackgroundMusic").GetComponent<AudioSource>().Play();
			image.GetComponent<Image>().sprite=Resources.Load<Sprite>("Top_bar/sound_on");		

		}

	}





	/// <summary>
	/// For each category and level, this clears one table's tag to Untagged or makes a machine's
	/// button clickable; levels outside the listed ones change nothing. For example, category 1
	/// level 7 clears breadTable's tag.
	/// </summary>
	public void SetLevels(int category,int level){

		if(category==1){
			if(level==1 || level==2){
				waterBottleTable.tag="Untagged";
			}
			else if(level==3 || level==4 || level==7 || level==9 || level==10){
				breadTable.tag="Untagged";
			}
			else if(level==5 || level==6){
				bowlTable.tag="Untagged";
			}
			else if(level==8){
				coffeeMachine.GetComponent<UnityEngine.UI.Button>().interactable=true;
			}

		}
		else if(category==2){
			if(level==1 || level ==2 ||level==3 ||level==4){
				bunTable.tag="Untagged";
			}
			else if(level==5){
				oilTable.tag="Untagged";
			}
			else if(level==6||level==7||level==8||level==9||level==10){
				waffleMachineTable.GetComponent<UnityEngine.UI.Button>().interactable=true;
			}
		}
	
	}

	public void SetValues(int TotalCoins,int TotalGems,int category ,int levelNo){

		// The {0:00} format pads to at least two digits, so 5 shows as 05 and 123 stays 123.
		GameObject.Find("coinsQuantity").GetComponent<UnityEngine.UI.Text>().text=string.Format("{0:00}", TotalCoins);
		GameObject.Find("diamondQuantity").GetComponent<UnityEngine.UI.Text>().text=string.Format("{0:00}", TotalGems);

		// The level text is set only for categories 1 and 2.
		if(category==1||category==2){
			GameObject.Find("LevelText").GetComponent<UnityEngine.UI.Text>().text="Level "+string.Format("{0:00}", levelNo);
		}
	}

	void LoadingBarRunning(){
		// A tick does work only while the bar still has fill and play is not paused.
		if(GameObject.Find("loadingbar").GetComponent<UnityEngine.UI.Image>().fillAmount>0 && !StaticVariables.PauseCharacterAnimAndTime){
			myTimer -= Time.deltaTime;
			Debug.Log("<-----"+(StaticVariables.level-1));
			Debug.Log("---> "+StaticVariables.TimeArrayCategory1[StaticVariables.level-1]);
			Debug.Log("---> "+StaticVariables.TimeArrayCategory2[StaticVariables.level-1]);

			// Each tick removes 1/T of the bar, where T is the current level's entry in the
			// category's time array. With T = 60 the bar empties after 60 one-second ticks.
			// Category 1 uses TimeArrayCategory1 and any other category uses TimeArrayCategory2.
			loadingTimeBar.GetComponent<UnityEngine.UI.Image>().fillAmount-= 1.0f/((StaticVariables.MainLevel==1)?StaticVariables.TimeArrayCategory1[StaticVariables.level-1]:StaticVariables.TimeArrayCategory2[StaticVariables.level-1]);
			
			// Completion fires only while the TransBg overlay is not showing. The overlay is then
			// enabled, the repeating call cancelled and play paused, so this branch runs once.
			if(GameObject.Find("loadingbar").GetComponent<UnityEngine.UI.Image>().fillAmount<=0 &&!GameObject.Find("TransBg").GetComponent<UnityEngine.UI.Image>().enabled){
				print("end");

				GameObject.Find("GameObject").SendMessage("CompletePopupAnimation",GameObject.Find("CompletePopup").gameObject);
				GameObject.Find("TransBg").GetComponent<UnityEngine.UI.Image>().enabled=true;
				CancelInvoke("LoadingBarRunning");
				StaticVariables.PauseCharacterAnimAndTime=true;

			}
		}
	}


	public void HomeButtonClick(){
		// MainLevel is zeroed and the shared state reset before the selection screen loads.
		// isSelectionScreen makes the next Start skip SetLevels.
		StaticVariables.MainLevel=0;
		StaticVariables.ResetVariables();
		StaticVariables.isSelectionScreen = true;
		Application.LoadLevel("SelectionScreen");
	}

	public void HomeClickedFromSelection()
	{
		// Destroys the objects named AppTrackerAndroid, Chartboost and BackgroundMusic before
		// returning to the splash screen.
		Destroy(GameObject.Find("AppTrackerAndroid"));

		Destroy(GameObject.Find("Chartboost"));
		Destroy(GameObject.Find("BackgroundMusic"));

		StaticVariables.isSelectionScreen = false;
		Application.LoadLevel("SplashScreen");
	}

	public void NextLevel(){
		// Only the shared level number and the reset state change here. The object named
		// GameObject is then asked to run CheckForCoinsAvailability, and this method loads no
		// scene itself.
		StaticVariables.level++;
		Debug.Log ("LEVEL :" + StaticVariables.level);
		StaticVariables.ResetVariables();

			
		GameObject.Find("GameObject").SendMessage("CheckForCoinsAvailability");

	}

	public void ReplayButtonClick(){
		StaticVariables.ResetVariables();
		
		// Reloads the current scene by its index after the shared state is reset.
		Application.LoadLevel(Application.loadedLevel);
	}



	public void pauseButtonClick(RectTransform image){

		// The pause flag stops the bar ticks. The pressed button hides, PlayButton shows, and the
		// TransBg overlay appears at full alpha at once because the fade time is zero.
		StaticVariables.PauseCharacterAnimAndTime=true;

		image.GetComponent<Image>().enabled=false;
		GameObject.Find("PlayButton").GetComponent<Image>().enabled=true;
		GameObject.Find("TransBg").GetComponent<Image>().enabled=true;

		GameObject.Find("TransBg").GetComponent<Image>().CrossFadeAlpha(1f,0.0f,true);

	}

	public void PlayButtonClick(RectTransform image){

		// Clearing the pause flag lets the timer ticks resume. The method then swaps back to the
		// pause button and hides the overlay.
		StaticVariables.PauseCharacterAnimAndTime=false;


		image.GetComponent<Image>().enabled=false;
		GameObject.Find("PauseButton").GetComponent<Image>().enabled=true;
		GameObject.Find("TransBg").GetComponent<Image>().enabled=false;
		
		GameObject.Find("TransBg").GetComponent<Image>().CrossFadeAlpha(1f,0.0f,true);
		
	}



	/// <summary>
	/// Waits 0.2 s, schedules frame changes every 0.1 s after a further 0.2 s, waits 4 s, then
	/// starts itself again, so a smile plays about every 4.2 s.
	/// </summary>
	IEnumerator CharacterAnimation(GameObject image){
		yield return new WaitForSeconds(0.2f);
		
		InvokeRepeating("CharacterAnimationStart",0.2f,0.1f);	
		yield return new WaitForSeconds(4.0f);
		
		StartCoroutine("CharacterAnimation",image.gameObject);
	}


	
	public void CharacterAnimationStart(){
		// Frames run up to 9. On reaching 10 the counter goes to 0 and the repeat stops, so the
		// next cycle begins at frame 1. The very first cycle starts at frame 2, because the
		// counter begins at 1.
		charImageNo++;
		if(charImageNo<=9){
			GameObject.Find("Character").GetComponent<Image>().sprite=Resources.Load<Sprite>("Characters/char_"+""+charInt+"/smile/char_"+""+charInt+"_smile_"+charImageNo); 
		}
		else{
			charImageNo=0;
			CancelInvoke("CharacterAnimationStart");
		}
		
		
	}

	/// <summary>
	/// Picks the start and end points of the first hint from scene objects plus fixed offsets,
	/// using the same level groups as SetLevels. Category 3 always runs from point (321,-136) to
	/// the sink.
	/// </summary>
	public void SetHintsInitial(int category,int level){

		if(category==1){
			if(level==1 || level==2){
				InitialHintPosition(GameObject.Find("tableWater").transform.localPosition+new Vector3(55,-51,0),GameObject.Find("tablePateela").transform.localPosition+new Vector3(445,-88,0),GameObject.Find("tableWater").gameObject);
			}
			else if(level==3 || level==4 || level==7 || level==9 || level==10){
				InitialHintPosition(GameObject.Find("tableBread").transform.localPosition+new Vector3(55,-10,0),GameObject.Find("tableToaster").transform.localPosition+new Vector3(77,-4,0),GameObject.Find("tableBread").gameObject);
			}
			else if(level==5 || level==6){
				InitialHintPosition(GameObject.Find("tableBowl").transform.localPosition+new Vector3(81,-18,0),GameObject.Find("slab").transform.localPosition+new Vector3(-63,-68,0),GameObject.Find("tableBowl").gameObject);
			}
			else if(level==8){
				InitialHintPosition(GameObject.Find("tableCoffeeMachine").transform.localPosition,GameObject.Find("tableCoffeeMachine").transform.localPosition+new Vector3(-16,98,0),GameObject.Find("tableCoffeeMachine").gameObject);
			}
			
		}
		else if(category==2){
			if(level==1 || level ==2 ||level==3 ||level==4){
				InitialHintPosition(GameObject.Find("tableBun").transform.localPosition+new Vector3(106,23,0),GameObject.Find("slabGp2").transform.localPosition+new Vector3(70,15,0),GameObject.Find("tableBun").gameObject);
			}
			else if(level==5){
				InitialHintPosition(GameObject.Find("tableOilJugGp2").transform.localPosition+new Vector3(68,-2,0),GameObject.Find("tablePanGp2").transform.localPosition+new Vector3(430,-249,0),GameObject.Find("tableOilJugGp2").gameObject);
			}
			else if(level==6||level==7||level==8||level==9||level==10){
				// The tableCoffeeMachine object is passed here, so InitialHintPosition takes its
				// arrow branch.
				InitialHintPosition(GameObject.Find("tableWaffleMachine").transform.localPosition,GameObject.Find("tableWaffleMachine").transform.localPosition+new Vector3(0,148,0),GameObject.Find("tableCoffeeMachine").gameObject);
			}
		}
		else if(category==3){
			InitialHintPosition(new Vector3(321,-136,0),GameObject.Find("sink").transform.localPosition,GameObject.Find("sink").gameObject);

		}

	}



	/// <summary>
	/// Works like HintPosition in CollisionDetect, except that the sink also gets the mirrored
	/// hand.
	/// </summary>
	public void InitialHintPosition(Vector3 fromPos,Vector3 toPos,GameObject obj){

		if(obj.name=="tableCoffeeMachine"){
			GameObject.Find("mainArrowHint").GetComponent<UnityEngine.UI.Image>().enabled=false;
			GameObject.Find("mainArrowHint").GetComponent<TweenPosition>().enabled=false;

			// The arrow is placed at toPos and bobs down 16 units; fromPos is not used on this
			// branch.
			GameObject.Find("mainArrowHint").transform.localPosition=toPos;

			
			GameObject.Find("mainArrowHint").GetComponent<TweenPosition>().from=new Vector2(toPos.x ,toPos.y);
			GameObject.Find("mainArrowHint").GetComponent<TweenPosition>().to=new Vector2(toPos.x ,toPos.y-16f);



			GameObject.Find("mainArrowHint").GetComponent<UnityEngine.UI.Image>().enabled=true;
			GameObject.Find("mainArrowHint").GetComponent<TweenPosition>().enabled=true;

		}
		else{
			
			if(obj.name=="panNugget2" || obj.name=="panBeans" || obj.name=="sink"){   //channge hand image to left
				GameObject.Find("mainHandHint").transform.localScale = new Vector2(-0.84f,0.84f);
			}
			else{
				GameObject.Find("mainHandHint").transform.localScale = new Vector2(0.84f,0.84f);
			}
			
			// The image and the tween stay off while the new endpoints are set and come back on
			// afterwards.
			GameObject.Find("mainHandHint").GetComponent<UnityEngine.UI.Image>().enabled=false;
			GameObject.Find("mainHandHint").GetComponent<TweenPosition>().enabled=false;
			
			GameObject.Find("mainHandHint").GetComponent<TweenPosition>().from=fromPos;
			GameObject.Find("mainHandHint").GetComponent<TweenPosition>().to=toPos;
			
			GameObject.Find("mainHandHint").GetComponent<UnityEngine.UI.Image>().enabled=true;
			GameObject.Find("mainHandHint").GetComponent<TweenPosition>().enabled=true;
		}
	}




}
