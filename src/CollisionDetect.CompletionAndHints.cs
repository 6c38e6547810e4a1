/*
 * Ends a level and places the in-game hints. CompletePopup is a coroutine: it waits one second,
 * then freezes play through the shared pause flag. It turns the remaining fill of the loadingbar
 * image into a star reward and keeps the best stars per level in the category's star array and
 * storage. It then asks the object named GameObject to animate the completion popup. HintPosition
 * points the player at the next step: the coffee machine gets a bobbing arrow and every other
 * object gets a sliding hand.
 */
using UnityEngine;
using System.Collections;

public partial class CollisionDetect : MonoBehaviour {

	float tempFillAmount;
	float tempPercent;

	IEnumerator CompletePopup(){
		yield return new WaitForSeconds(1f);
		Debug.Log("Complete");
		StaticVariables.PauseCharacterAnimAndTime=true;

		tempFillAmount=GameObject.Find("loadingbar").GetComponent<UnityEngine.UI.Image>().fillAmount;
		// This is the percent of time used. Fill 0.8 gives 20 (3 stars), fill 0.5 gives 50 (2
		// stars) and fill 0.2 gives 80 (1 star).
		tempPercent=100f*(1f-tempFillAmount);
		if(tempPercent<=33f)
		{
			StaticVariables.StarsReward=3;
		}
		else if(tempPercent>33f && tempPercent<=66f)
		{
			StaticVariables.StarsReward=2;
		}
		else
		{
			StaticVariables.StarsReward=1;
		}

		// Only categories 1 and 2 save stars, so any other MainLevel skips saving. level is
		// 1-based, hence the level-1 index.
		if(StaticVariables.MainLevel==1){
			//save StarsReward in category 1
			// The star count is saved only when it beats the stored value, so a replay never
			// lowers a level's stars.
			if(StaticVariables.SelectionScreenStarArray1[ StaticVariables.level-1]<StaticVariables.StarsReward)
			{
				StaticVariables.SelectionScreenStarArray1[ StaticVariables.level-1]=StaticVariables.StarsReward;
				// Writes the whole star array back under the category's key.
				PlayerPrefsX.SetIntArray("Storage1",StaticVariables.SelectionScreenStarArray1);			
			}
			
		}
		else if(StaticVariables.MainLevel==2){
			//save StarsReward in category 2
			if(StaticVariables.SelectionScreenStarArray2[ StaticVariables.level-1]<StaticVariables.StarsReward)
			{
				StaticVariables.SelectionScreenStarArray2[ StaticVariables.level-1]=StaticVariables.StarsReward;
				PlayerPrefsX.SetIntArray("Storage2",StaticVariables.SelectionScreenStarArray2);			
			}
			
		}
		
		GameObject.Find("GameObject").SendMessage("CompletePopupAnimation",GameObject.Find("CompletePopup").gameObject);
	}

	public void HintPosition(Vector3 fromPos,Vector3 toPos,GameObject obj){
		if(obj.name=="tableCoffeeMachine"){
			// The image and the tween are switched off while the endpoints change and switched
			// back on afterwards.
			GameObject.Find("mainArrowHint").GetComponent<UnityEngine.UI.Image>().enabled=false;
			GameObject.Find("mainArrowHint").GetComponent<TweenPosition>().enabled=false;

			// The arrow sits at toPos and the tween bobs it between toPos and 16 units below;
			// fromPos is ignored on this branch.
			GameObject.Find("mainArrowHint").transform.localPosition=toPos;

			GameObject.Find("mainArrowHint").GetComponent<TweenPosition>().from=new Vector2(toPos.x ,toPos.y);
			GameObject.Find("mainArrowHint").GetComponent<TweenPosition>().to=new Vector2(toPos.x ,toPos.y-16f);

			GameObject.Find("mainArrowHint").GetComponent<UnityEngine.UI.Image>().enabled=true;
			GameObject.Find("mainArrowHint").GetComponent<TweenPosition>().enabled=true;

		}
		else{
		
			if(obj.name=="panNugget2" || obj.name=="panBeans"){   //channge hand image to left
				// A negative x scale mirrors the hand so it points the other way for these two
				// pans.
				GameObject.Find("mainHandHint").transform.localScale = new Vector2(-0.84f,0.84f);
			}
			else{
				GameObject.Find("mainHandHint").transform.localScale = new Vector2(0.84f,0.84f);
			}

			GameObject.Find("mainHandHint").GetComponent<UnityEngine.UI.Image>().enabled=false;
			GameObject.Find("mainHandHint").GetComponent<TweenPosition>().enabled=false;
			
			GameObject.Find("mainHandHint").GetComponent<TweenPosition>().from=fromPos;
			GameObject.Find("mainHandHint").GetComponent<TweenPosition>().to=toPos;
			
			GameObject.Find("mainHandHint").GetComponent<UnityEngine.UI.Image>().enabled=true;
			GameObject.Find("mainHandHint").GetComponent<TweenPosition>().enabled=true;
		}
	}
}
