/*
 * Runs one step of a kitchen mini-game each time a 2D trigger contact begins, choosing the step by
 * pairing the entering collider's name with this object's own name. Each step usually locks the
 * dragged item with the "NotMove" tag, hides the hand hint, moves or reparents items through
 * iTween or direct transform writes, switches images and colliders, and then starts a named
 * coroutine on this component or calls UntaggedNextItem. Steps are chained by turning one trigger
 * off and another on, so some branches can only fire after an earlier one has run. Progress that
 * spans several contacts lives in StaticVariables fields and in the "TotalGems" PlayerPrefs key.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class CollisionDetect : MonoBehaviour {

	/// <summary>
	/// Unity calls this once when another Collider2D starts overlapping this object's trigger, and
	/// only if one of the pair has a Rigidbody2D. The single if/else chain runs at most one branch
	/// per call. Names are compared exactly and case-sensitively, so renaming a scene object makes
	/// its branch unreachable without any error. Most branches also require iTween.Count on the
	/// entering object to be zero, so an item that is still tweening does not trigger.
	/// </summary>
	void OnTriggerEnter2D (Collider2D collisionObject) {
		
		// ========================== Create Eggs Activity ================================

		#region CreateEggsActivity
		
		if (collisionObject.name == "movingEgg" && gameObject.name == "tablePateela" && iTween.Count (collisionObject.gameObject) <= 0) {
			// GameObject.Find only returns active objects, so mainHandHint must stay active in the
			// hierarchy or this GetComponent call throws. That is why the hint is hidden by
			// turning off its Image and its TweenPosition rather than by deactivating the object.
			GameObject.Find ("mainHandHint").GetComponent <Image> ().enabled = false;
			GameObject.Find ("mainHandHint").GetComponent <TweenPosition> ().enabled = false;
			// Turning off the table's own trigger keeps a second contact from running this branch
			// again and restarting EggAnimation.
			gameObject.GetComponent <BoxCollider2D> ().enabled = false;
			// Both the table source and the dragged egg get the "NotMove" tag, which the other
			// branches also use to lock items in place.
			GameObject.Find ("tableEggs").tag = "NotMove";
			collisionObject.tag = "NotMove";
			// Nothing else in this method turns movingEggCollider on, so this line is what makes
			// the next branch reachable once the egg moves.
			GameObject.Find ("movingEggCollider").GetComponent <BoxCollider2D> ().enabled = true;
			// The string overload looks up an IEnumerator method named EggAnimation on this
			// component and passes the egg as its single argument. The name is resolved only at
			// run time, so a misspelling fails when this line runs rather than at build time.
			StartCoroutine ("EggAnimation", collisionObject.gameObject);
		} else if (collisionObject.name == "movingEgg" && gameObject.name == "movingEggCollider" && iTween.Count (collisionObject.gameObject) <= 0) {
			GameObject.Find ("mainHandHint").GetComponent <Image> ().enabled = false;
			GameObject.Find ("mainHandHint").GetComponent <TweenPosition> ().enabled = false;
			collisionObject.tag = "NotMove";
			// Snaps the egg without a tween to a fixed offset from slab. For example, slab at
			// local (10, 20, 0) puts the egg at (156, 23, 0).
			collisionObject.transform.localPosition = GameObject.Find ("slab").transform.localPosition + new Vector3 (146, 3, 0);
			// The egg turns upright to z = 0 over a quarter second after its position has already
			// been set, so it rotates in place.
			iTween.RotateTo (collisionObject.gameObject, iTween.Hash ("z", 0, "time", 0.25f));
			// Passes the first active object named "movingEgg". When the scene holds only one such
			// object, that is the egg that just entered.
			UntaggedNextItem (GameObject.Find ("movingEgg").gameObject);
		} 

		#endregion


		#region Waterjugscene
		
		// Water Jug In Glass

		else if (collisionObject.name == "tableWater" && gameObject.name == "waterJugCollider" && iTween.Count (collisionObject.gameObject) <= 0) {
			// Water-jug step, entered when the table jug reaches the jug trigger. The hint is
			// hidden first, as in the other drag steps.
			GameObject.Find ("mainHandHint").GetComponent <Image> ().enabled = false;
			GameObject.Find ("mainHandHint").GetComponent <TweenPosition> ().enabled = false;
			// With the trigger off, one drop starts exactly one pour. Further contacts from the
			// jug fall through to the other branches, and none of them match these names.
			gameObject.GetComponent <BoxCollider2D> ().enabled = false;
			collisionObject.tag = "NotMove";
			// The target is a fixed local point in the jug's parent space, reached in 0.25 s. The
			// coroutine starts in the same frame, so WaterPouringAnimation runs while the jug is
			// still moving and not after it arrives.
			iTween.MoveTo (collisionObject.gameObject, iTween.Hash ("position", new Vector3 (427, 112, 0), "time", 0.25, "islocal", true ));
			StartCoroutine ("WaterPouringAnimation", collisionObject.gameObject);
		} else if (collisionObject.name == "movingGlass1" && gameObject.name == "glassCollider" && iTween.Count (collisionObject.gameObject) <= 0) {
			// Unlike the other drag steps, this branch leaves the hand hint as it is.
			gameObject.GetComponent <BoxCollider2D> ().enabled = false;
			GameObject.Find ("glass1").tag = "NotMove";
			// Assigning transform.parent keeps the world position, so the next line replaces it
			// with a position measured in slab's local space.
			collisionObject.transform.parent = GameObject.Find ("slab").transform;
			collisionObject.transform.localPosition = new Vector2 (-115, 85);
			// Turning on milkGlassCollider opens the "Milk Into Glass" branch below, so milk can
			// reach the glass only after the glass is placed on the slab.
			GameObject.Find ("milkGlassCollider").GetComponent <BoxCollider2D> ().enabled = true;
			// UntaggedNextItem gets the placed glass right after it has been snapped and
			// reparented.
			UntaggedNextItem (collisionObject.gameObject);
		}

		// Milk Into Glass

		else if (collisionObject.name == "tableMilk" && gameObject.name == "milkGlassCollider" && iTween.Count (collisionObject.gameObject) <= 0) {
			// Milk-into-glass step. It can only match once the glass step has enabled
			// milkGlassCollider.
			GameObject.Find ("mainHandHint").GetComponent <Image> ().enabled = false;
			GameObject.Find ("mainHandHint").GetComponent <TweenPosition> ().enabled = false;
			// Turning the glass trigger off again limits the glass to one pour.
			gameObject.GetComponent <BoxCollider2D> ().enabled = false;
			collisionObject.tag = "NotMove";
			// Fixed local target for the milk carton. Unlike the bowl branch, it does not depend
			// on where the collider sits.
			iTween.MoveTo (collisionObject.gameObject, iTween.Hash ("position", new Vector3 (-58, 43, 0), "time", 0.25, "islocal", true ));
			// MilkPouringAnimation is shared with the bowl branch, and both pass the milk object
			// as the argument.
			StartCoroutine("MilkPouringAnimation", collisionObject.gameObject);
		}

		// Milk Into Bowl

		else if (collisionObject.name == "tableMilk" && gameObject.name == "milkBowlCollider" && iTween.Count (collisionObject.gameObject) <= 0) {
			// Milk-into-bowl step. It can only match after the bowl step below has enabled
			// milkBowlCollider.
			GameObject.Find ("mainHandHint").GetComponent <Image> ().enabled = false;
			GameObject.Find ("mainHandHint").GetComponent <TweenPosition> ().enabled = false;
			// The bowl trigger is closed after one pour, in the same way as the glass trigger.
			gameObject.GetComponent <BoxCollider2D> ().enabled = false;
			collisionObject.tag = "NotMove";
			// The target follows this collider and subtracts (144, -146, 0), that is 144 to the
			// left and 146 up. For example, a collider at (300, -50, 0) sends the milk to (156,
			// 96, 0) over 0.25 s.
			iTween.MoveTo (collisionObject.gameObject, iTween.Hash ("position", gameObject.transform.localPosition - new Vector3 (144, -146, 0), "time", 0.25, "islocal", true));
			StartCoroutine("MilkPouringAnimation", collisionObject.gameObject);
		}

		#endregion


		#region Breakfastscene

		// Jam Take Out

		else if (collisionObject.name == "movingJam" && gameObject.name == "jamCollider" && iTween.Count (collisionObject.gameObject) <= 0) {
			// Jam step: the dragged jam reaches the jam trigger.
			GameObject.Find ("mainHandHint").GetComponent <Image> ().enabled = false;
			GameObject.Find ("mainHandHint").GetComponent <TweenPosition> ().enabled = false;
			// Closing jamCollider limits this branch to one run per jar.
			gameObject.GetComponent <BoxCollider2D> ().enabled = false;
			// Here the table jam gets "NotMove", while the dragged movingJam keeps its tag.
			GameObject.Find ("tableJam").tag = "NotMove";
			// Fixed local point in the jam's parent space, reached in 0.25 s.
			iTween.MoveTo (collisionObject.gameObject, iTween.Hash ("position", new Vector3 (22, -172, 0), "time", 0.25, "islocal", true));
			// Passes the object found under the name "movingJam". It is the same object as
			// collisionObject when only one active object carries that name.
			StartCoroutine ("JamAnimation", GameObject.Find("movingJam").gameObject);
		}

		// Butter Take Out

		else if (collisionObject.name == "movingButter" && gameObject.name == "butterCollider" && iTween.Count (collisionObject.gameObject) <= 0) {
			// Butter step, following the same pattern as the jam step.
			GameObject.Find ("mainHandHint").GetComponent <Image> ().enabled = false;
			GameObject.Find ("mainHandHint").GetComponent <TweenPosition> ().enabled = false;
			gameObject.GetComponent <BoxCollider2D> ().enabled = false;
			// As with the jam, the table copy is locked and the dragged butter keeps its tag.
			GameObject.Find ("tableButter").tag = "NotMove";
			// The landing point follows the bread. Bread at (0, 0, 0) puts the butter at (-37,
			// -210, 0), so moving the bread in the scene moves this target with it.
			iTween.MoveTo(collisionObject.gameObject, iTween.Hash ("position", GameObject.Find("bread").transform.localPosition - new Vector3(37,210,0), "time", 0.25, "islocal", true));
			// ButterAnimation starts in the same frame as the 0.25 s move.
			StartCoroutine("ButterAnimation", GameObject.Find("movingButter").gameObject);
		}

			// --------------------- Plates & Toaster --------------------
		 
		// Bowl
		else if (collisionObject.name == "tableBowl" && gameObject.name == "bowlCollider" && iTween.Count (collisionObject.gameObject) <= 0) {
			// The bowl step has no hint handling and no coroutine. It swaps the table bowl for the
			// bowl already placed in the scene.
			collisionObject.tag = "NotMove";
			// The table bowl is hidden rather than moved, and the separate "bowl" object is shown
			// in its place.
			collisionObject.GetComponent <Image> ().enabled = false;
			gameObject.GetComponent <BoxCollider2D> ().enabled = false;
			GameObject.Find ("bowl").GetComponent <Image> ().enabled = true;
			// Enabling milkBowlCollider is what opens the "Milk Into Bowl" branch above, so the
			// milk can go into the bowl only after this step.
			GameObject.Find ("milkBowlCollider").GetComponent <BoxCollider2D> ().enabled = true;
			// UntaggedNextItem gets the hidden table bowl.
			UntaggedNextItem (collisionObject.gameObject);
		}

		// Cornflakes Take Out
		else if (collisionObject.name == "movingCorn" && gameObject.name == "cornCollider" && iTween.Count (collisionObject.gameObject) <= 0) {
			// Cornflakes step: the dragged box reaches cornCollider.
			GameObject.Find ("mainHandHint").GetComponent <Image> ().enabled = false;
			GameObject.Find ("mainHandHint").GetComponent <TweenPosition> ().enabled = false;
			// The table box gets the lock, as in the jam and butter steps.
			GameObject.Find ("tableCornFlakes").tag = "NotMove";
			gameObject.GetComponent <BoxCollider2D> ().enabled = false;
			// The offset is subtracted, so the box lands 265 to the left and 175 above the
			// collider. A collider at (0, 0, 0) gives (-265, 175, 0).
			iTween.MoveTo(collisionObject.gameObject, iTween.Hash("position", gameObject.transform.localPosition - new Vector3(265,-175,0), "time", 0.25, "islocal", true));
			// The 0.25 s delay matches the move's 0.25 s duration, so the box tilts to z = 303
			// only after it has arrived.
			iTween.RotateTo(collisionObject.gameObject, iTween.Hash("z", 303, "time", 0.25f, "delay", 0.25f));
			// The coroutine gets cornBowl, not the dragged box, so it works on the bowl while the
			// box is still tweening.
			StartCoroutine("CornBowlAnimation", GameObject.Find("cornBowl").gameObject);
		}

		// Bread Into Toaster
		else if (collisionObject.name == "movingbread" && gameObject.name == "tableToaster") {
			// This branch has no iTween.Count guard, so bread that is still tweening can trigger
			// it.
			GameObject.Find ("mainHandHint").GetComponent <Image> ().enabled = false;
			GameObject.Find ("mainHandHint").GetComponent <TweenPosition> ().enabled = false;
			collisionObject.tag = "NotMove";
			// The dragged bread is hidden rather than moved, and the table bread is locked.
			collisionObject.GetComponent <Image> ().enabled = false;
			GameObject.Find ("tableBread").tag = "NotMove";
			// Both static values are written before the message is sent, so they already hold 1
			// and true while FadePanleAnimation runs.
			StaticVariables.subGameplay1 = 1;
			StaticVariables.isToastScreen = true;
			// SendMessage calls FadePanleAnimation on every MonoBehaviour of the object named
			// "GameObject". With the default options, Unity logs an error if none of them has that
			// method.
			GameObject.Find ("GameObject").SendMessage("FadePanleAnimation");
		}
		
		// Oil Take Out

		else if (collisionObject.name == "tableOilJugGp2" && gameObject.name == "oilCollider" && iTween.Count (collisionObject.gameObject) <= 0) {
			// Oil step. Unlike most take-out steps, it leaves oilCollider enabled and locks only
			// the dragged jug.
			GameObject.Find ("mainHandHint").GetComponent <Image> ().enabled = false;
			GameObject.Find ("mainHandHint").GetComponent <TweenPosition> ().enabled = false;
			collisionObject.tag = "NotMove";
			// The target is the collider's position plus (298, -97, 0). A collider at (0, 0, 0)
			// sends the jug to (298, -97, 0) in 0.25 s.
			iTween.MoveTo (collisionObject.gameObject, iTween.Hash("position", gameObject.transform.localPosition + new Vector3(298,-97,0), "time", 0.25, "islocal", true));
			// OilPouringAnimation starts while the jug is still moving.
			StartCoroutine("OilPouringAnimation", collisionObject.gameObject);
		}
		
		// Cake Take Out
		
		else if (collisionObject.name == "movingCake" && gameObject.name == "cakeCollider" && iTween.Count (collisionObject.gameObject) <= 0) {
			// Cake step: the dragged cake reaches cakeCollider.
			GameObject.Find ("mainHandHint").GetComponent <Image> ().enabled = false;
			GameObject.Find ("mainHandHint").GetComponent <TweenPosition> ().enabled = false;
			gameObject.GetComponent <BoxCollider2D> ().enabled = false;
			GameObject.Find ("tableCake").tag = "NotMove";
			// The cake is reparented first, so the local target on the next line is read in
			// slabGp2's space.
			collisionObject.transform.parent = GameObject.Find("slabGp2").transform;
			// The move and the scale run together over the same 0.5 s, so the cake shrinks to 0.83
			// of unit scale while it slides to 48 left and 9 up of the collider.
			iTween.MoveTo(collisionObject.gameObject, iTween.Hash ("position", gameObject.transform.localPosition + new Vector3(-48,9,0), "time", 0.5, "islocal", true));
			iTween.ScaleTo(collisionObject.gameObject, iTween.Hash ("scale", new Vector3(0.83f, 0.83f, 0.83f), "time", 0.5, "islocal", true ));
			// UntaggedNextItem runs at once, while both tweens are still playing.
			UntaggedNextItem (collisionObject.gameObject);
		}			

		#endregion

		#region Lunchscene
		
		// Nugget Take Out
		else if (collisionObject.name == "movingNuggets" && gameObject.name == "panNugget1" && iTween.Count (collisionObject.gameObject) <= 0) {
			// The first nugget slot only records the contact and swaps images. It starts no
			// coroutine, and the dragged nuggets keep their collider on, so they can still enter
			// panNugget2 afterwards.
			StaticVariables.isCollideWithNugget1 = true;
			// Closing this slot's trigger stops repeated contacts here from setting the flag and
			// swapping images again.
			gameObject.GetComponent <BoxCollider2D> ().enabled = false;
			gameObject.GetComponent <Image> ().enabled = true;
			collisionObject.GetComponent <Image> ().enabled = false;
		}
		else if (collisionObject.name == "movingNuggets" && gameObject.name == "panNugget2" && iTween.Count (collisionObject.gameObject) <= 0) {
			// The second nugget slot finishes the drag. It hides the hint, locks the table nuggets
			// and starts the cooking coroutine.
			GameObject.Find ("mainHandHint").GetComponent <Image> ().enabled = false;
			GameObject.Find ("mainHandHint").GetComponent <TweenPosition> ().enabled = false;
			GameObject.Find ("tableNuggets").tag = "NotMove";
			// This time the dragged nuggets' own collider is turned off, which ends their part in
			// any further contact.
			collisionObject.GetComponent <BoxCollider2D> ().enabled = false;
			gameObject.GetComponent <BoxCollider2D> ().enabled = false;
			gameObject.GetComponent <Image> ().enabled = true;
			collisionObject.GetComponent <Image> ().enabled = false;
			// NuggetsAnimationStart receives this pan slot, not the dragged nuggets.
			StartCoroutine ("NuggetsAnimationStart", gameObject);
		}
		else if (collisionObject.name == "panNuggetDone1" && gameObject.name == "nuggetCollider" && iTween.Count (collisionObject.gameObject) <= 0) {
			// First cooked nugget reaches the plate trigger. It is locked and its collider is
			// turned off so it cannot enter again.
			collisionObject.tag = "NotMove";
			collisionObject.GetComponent<BoxCollider2D>().enabled = false;
			// This flag is static, and this method never clears it, so it keeps its value after
			// the branch has run.
			StaticVariables.nugget1Done = true;
			// The two cooked nuggets land 27 units apart on the plate, at +100 and +127 in x from
			// nuggetCollider, each over 0.5 s.
			iTween.MoveTo(collisionObject.gameObject, iTween.Hash("position", gameObject.transform.localPosition + new Vector3(100,-11,0), "time", 0.5, "islocal", true));
			// Both flags must be true, so whichever cooked nugget arrives second hides the hint
			// and calls UntaggedNextItem. The first one only moves.
			if (StaticVariables.nugget1Done && StaticVariables.nugget2Done) {
				GameObject.Find ("mainHandHint").GetComponent <Image> ().enabled = false;
				GameObject.Find ("mainHandHint").GetComponent <TweenPosition> ().enabled = false;
				UntaggedNextItem (collisionObject.gameObject);
			}
		}
		else if (collisionObject.name == "panNuggetDone2" && gameObject.name == "nuggetCollider" && iTween.Count (collisionObject.gameObject) <= 0) {
			// This branch mirrors the first cooked nugget, with its own flag and a landing point
			// 27 units further right.
			collisionObject.tag = "NotMove";
			collisionObject.GetComponent<BoxCollider2D>().enabled = false;
			StaticVariables.nugget2Done = true;
			iTween.MoveTo(collisionObject.gameObject, iTween.Hash("position", gameObject.transform.localPosition + new Vector3(127,-11,0), "time", 0.5, "islocal", true));
			// The check is the same as in the branch above, which is why the two nuggets can reach
			// the plate in either order.
			if (StaticVariables.nugget1Done && StaticVariables.nugget2Done) {
				GameObject.Find ("mainHandHint").GetComponent <Image> ().enabled = false;
				GameObject.Find ("mainHandHint").GetComponent <TweenPosition> ().enabled = false;
				UntaggedNextItem (collisionObject.gameObject);
			}
		}

		// Patty Take Out

		else if (collisionObject.name == "movingPatty" && gameObject.name == "pattyColliderPan" && iTween.Count (collisionObject.gameObject) <= 0) {
			// Patty step: the raw patty reaches the pan trigger. No trigger is closed here, so the
			// name match and the tween guard alone decide whether it fires again.
			GameObject.Find ("mainHandHint").GetComponent <Image> ().enabled = false;
			GameObject.Find ("mainHandHint").GetComponent <TweenPosition> ().enabled = false;
			// The dragged patty is hidden, and both pan images are shown: panPatty for cooking and
			// panPattyDone for the result that is dragged later.
			collisionObject.GetComponent <Image> ().enabled = false;
			GameObject.Find ("tablePatty").tag = "NotMove";
			GameObject.Find ("panPatty").GetComponent<Image> ().enabled = true;
			GameObject.Find ("panPattyDone").GetComponent <Image> ().enabled = true;
			// PattyAnimationStart gets panPatty, the pan-side image, not the dragged patty.
			StartCoroutine ("PattyAnimationStart", GameObject.Find ("panPatty").gameObject);
		}
		
		// Bun Take Out

		else if (collisionObject.name == "movingBun" && gameObject.name == "bunSlabBottom" && iTween.Count (collisionObject.gameObject) <= 0) {
			// Bun step. bunSlabBottom also receives the cooked patty in a later branch, and the
			// two are told apart only by the entering object's name.
			GameObject.Find ("mainHandHint").GetComponent <Image> ().enabled = false;
			GameObject.Find ("mainHandHint").GetComponent <TweenPosition> ().enabled = false;
			collisionObject.GetComponent <Image> ().enabled = false;
			GameObject.Find ("tableBun").tag = "NotMove";
			// The dragged bun's collider is turned off, so the bun cannot enter this slab again.
			collisionObject.GetComponent <BoxCollider2D> ().enabled = false;
			// The bottom and top bun images on the slab are switched on in place of the hidden
			// dragged bun.
			gameObject.GetComponent <Image> ().enabled = true;
			GameObject.Find ("bunSlabTop").GetComponent <Image> ().enabled = true;
			// UntaggedNextItem gets the now hidden dragged bun.
			UntaggedNextItem (collisionObject.gameObject);
		}
		
		// Assemble Patty
		
		else if (collisionObject.name == "panPattyDone" && gameObject.name == "bunSlabBottom" && iTween.Count (collisionObject.gameObject) <= 0) {
			// Assembling step: the cooked patty from the pan is dropped onto the bottom bun.
			GameObject.Find ("mainHandHint").GetComponent <Image> ().enabled = false;
			GameObject.Find ("mainHandHint").GetComponent <TweenPosition> ().enabled = false;
			// The cooked patty is hidden, locked and loses its collider. The single bunPatty image
			// then shows the assembled result.
			collisionObject.GetComponent <Image> ().enabled = false;
			collisionObject.tag = "NotMove";
			collisionObject.GetComponent<BoxCollider2D>().enabled = false;
			GameObject.Find ("bunPatty").GetComponent <Image> ().enabled = true;
			// UntaggedNextItem gets the hidden cooked patty.
			UntaggedNextItem (collisionObject.gameObject);
		}

		// Bacon Take Out

		else if (collisionObject.name == "movingBacon" && gameObject.name == "baconColliderPan" && iTween.Count (collisionObject.gameObject) <= 0) {
			// Bacon step, following the same pattern as the patty: the raw bacon is hidden and
			// both pan images are shown.
			GameObject.Find ("mainHandHint").GetComponent <Image> ().enabled = false;
			GameObject.Find ("mainHandHint").GetComponent <TweenPosition> ().enabled = false;
			collisionObject.GetComponent <Image> ().enabled = false;
			GameObject.Find ("tableBacon").tag = "NotMove";
			GameObject.Find ("panBacon").GetComponent<Image> ().enabled = true;
			GameObject.Find ("panBaconDone").GetComponent <Image> ().enabled = true;
			// BaconAnimationStart gets the pan-side panBacon image.
			StartCoroutine ("BaconAnimationStart", GameObject.Find ("panBacon").gameObject);
		}
		else if (collisionObject.name == "panBaconDone" && gameObject.name == "baconSlabCollider" && iTween.Count (collisionObject.gameObject) <= 0) {
			// Cooked bacon is moved from the pan to the slab trigger.
			GameObject.Find ("mainHandHint").GetComponent <Image> ().enabled = false;
			GameObject.Find ("mainHandHint").GetComponent <TweenPosition> ().enabled = false;
			collisionObject.tag = "NotMove";
			// With its collider off, the cooked bacon cannot trigger any branch again.
			collisionObject.GetComponent <BoxCollider2D> ().enabled = false;
			// The move and scale share 0.5 s: the bacon lands 28 left and 2 up of the collider and
			// returns to unit scale.
			iTween.MoveTo(collisionObject.gameObject, iTween.Hash("position", gameObject.transform.localPosition + new Vector3(-28,2,0), "time", 0.5, "islocal", true));
			iTween.ScaleTo(collisionObject.gameObject, iTween.Hash ("scale", new Vector3(1f, 1f, 1f), "time", 0.5, "islocal", true ));
			// UntaggedNextItem is called while both tweens are still running.
			UntaggedNextItem (collisionObject.gameObject);
		}

		// Beans Take Out

		else if (collisionObject.name == "tableBeans" && gameObject.name == "beansColliderPan" && iTween.Count (collisionObject.gameObject) <= 0) {
			// Beans step. Here the entering object is tableBeans itself, so the Find on the next
			// lines returns the same object that is being hidden and locked.
			GameObject.Find ("mainHandHint").GetComponent <Image> ().enabled = false;
			GameObject.Find ("mainHandHint").GetComponent <TweenPosition> ().enabled = false;
			collisionObject.GetComponent <Image> ().enabled = false;
			GameObject.Find ("tableBeans").tag = "NotMove";
			GameObject.Find ("panBeans").GetComponent<Image> ().enabled = true;
			// Both pan images are switched on together, as in the patty and bacon steps.
			GameObject.Find ("panBeansDone").GetComponent <Image> ().enabled = true;
			// BeansAnimationStart gets the pan-side panBeans image.
			StartCoroutine ("BeansAnimationStart", GameObject.Find ("panBeans").gameObject);
		}
		else if (collisionObject.name == "panBeansDone" && gameObject.name == "beansSlabCollider" && iTween.Count (collisionObject.gameObject) <= 0) {
			// Cooked beans go from the pan to the slab trigger.
			GameObject.Find ("mainHandHint").GetComponent <Image> ().enabled = false;
			GameObject.Find ("mainHandHint").GetComponent <TweenPosition> ().enabled = false;
			collisionObject.tag = "NotMove";
			collisionObject.GetComponent <BoxCollider2D> ().enabled = false;
			// SetAsFirstSibling moves the beans to the start of their parent's children. The UI
			// draws earlier siblings first, so the beans appear behind the other items in that
			// parent.
			collisionObject.transform.SetAsFirstSibling ();
			// The target is the collider's position minus (21, 6, 0). A collider at (100, 50, 0)
			// gives (79, 44, 0), reached in 0.5 s.
			iTween.MoveTo(collisionObject.gameObject, iTween.Hash("position", gameObject.transform.localPosition - new Vector3(21,6,0), "time", 0.5, "islocal", true));
			// UntaggedNextItem gets the cooked beans while they are still moving.
			UntaggedNextItem (collisionObject.gameObject);
		}

		// Choclate Sauce

		else if (collisionObject.name == "tableChocSauce" && gameObject.name == "chocoTopping" && iTween.Count (collisionObject.gameObject) <= 0) {
			// Chocolate-sauce step: the table bottle reaches the chocoTopping trigger.
			GameObject.Find ("mainHandHint").GetComponent <Image> ().enabled = false;
			GameObject.Find ("mainHandHint").GetComponent <TweenPosition> ().enabled = false;
			collisionObject.tag = "NotMove";
			// The bottle's collider is turned off, so it cannot re-enter during its pour.
			// chocoTopping itself stays on for the other sauce.
			collisionObject.GetComponent <BoxCollider2D> ().enabled = false;
			// The bottle lands 15 right of and 168 below the topping trigger. A trigger at (0,
			// 100, 0) gives (15, -68, 0).
			iTween.MoveTo (collisionObject.gameObject, iTween.Hash("position", gameObject.transform.localPosition + new Vector3(15,-168,0), "time", 0.5, "islocal", true));
			// SauceAnimation receives the bottle that was dropped, so one coroutine serves both
			// sauces.
			StartCoroutine ("SauceAnimation", collisionObject.gameObject);
		} else if (collisionObject.name == "tableBerrySauce" && gameObject.name == "chocoTopping" && iTween.Count (collisionObject.gameObject) <= 0) {
			// The berry sauce uses the same trigger, offset and coroutine as the chocolate sauce.
			// Only the name of the entering bottle differs.
			GameObject.Find ("mainHandHint").GetComponent <Image> ().enabled = false;
			GameObject.Find ("mainHandHint").GetComponent <TweenPosition> ().enabled = false;
			collisionObject.tag = "NotMove";
			collisionObject.GetComponent <BoxCollider2D> ().enabled = false;
			iTween.MoveTo (collisionObject.gameObject, iTween.Hash("position", gameObject.transform.localPosition + new Vector3(15,-168,0), "time", 0.5, "islocal", true));
			// SauceAnimation starts while the berry bottle is still moving.
			StartCoroutine ("SauceAnimation", collisionObject.gameObject);
		}

		#endregion

		#region Coffeescene

		// Toaster Machine

		else if (collisionObject.name == "breadToasterScreen" && gameObject.name == "toasterMachine" && iTween.Count (collisionObject.gameObject) <= 0) {
			// The coffee scene's hint object is HandHint, not mainHandHint, so both names must
			// exist in their own scenes for the Find calls to succeed.
			GameObject.Find ("HandHint").GetComponent <Image> ().enabled = false;
			GameObject.Find ("HandHint").GetComponent <TweenPosition> ().enabled = false;
			// The dropped bread is hidden and the toaster trigger is closed, so only one slice
			// goes in.
			collisionObject.GetComponent <Image> ().enabled = false;
			gameObject.GetComponent <BoxCollider2D> ().enabled = false;
			// untoasedBread is the image shown inside the toaster in place of the hidden bread.
			GameObject.Find ("untoasedBread").GetComponent <Image> ().enabled = true;
			collisionObject.tag = "NotMove";
			// The handle is switched from its previous tag to "Untagged", while the bread just
			// placed is tagged "NotMove" on the line above.
			GameObject.Find ("handle").tag = "Untagged";
			// The hint is retargeted to run straight down beside the handle. With the handle at
			// (200, 100, 0), it moves from (125, 100, 0) to (125, -90, 0), a 190-unit drop.
			GameObject.Find ("HandHint").GetComponent <TweenPosition>().from = GameObject.Find ("handle").GetComponent <Image> ().transform.localPosition - new Vector3(75,0,0);
			GameObject.Find ("HandHint").GetComponent <TweenPosition>().to = GameObject.Find ("handle").GetComponent <Image> ().transform.localPosition - new Vector3(75,190,0);
			// The Image and TweenPosition are switched back on only after from and to are set, so
			// the hint starts on its new path.
			GameObject.Find ("HandHint").GetComponent <Image> ().enabled = true;
			GameObject.Find ("HandHint").GetComponent <TweenPosition> ().enabled = true;
			// Sets the hint's local rotation to 1 degree about z.
			GameObject.Find ("HandHint").transform.localRotation = Quaternion.Euler(0,0,1);
		}

		// Water JUg Coffee Powder

		else if (collisionObject.name == "jug" && gameObject.name == "jugCollider" && iTween.Count (collisionObject.gameObject) <= 0) {
			// Coffee-jug step. This branch closes no trigger, so the name match and the tween
			// guard are what keep it from repeating.
			GameObject.Find ("HandHint").GetComponent <Image> ().enabled = false;
			GameObject.Find ("HandHint").GetComponent <TweenPosition> ().enabled = false;
			collisionObject.tag = "NotMove";
			// The jug goes to a fixed local point, and WaffleCreamAnimation starts with the jug as
			// its argument in the same frame.
			iTween.MoveTo (collisionObject.gameObject, iTween.Hash ("position", new Vector3 (-53, 38, 0), "time", 0.25, "islocal", true ));
			StartCoroutine ("WaffleCreamAnimation", collisionObject.gameObject);
		}

		// Coffee Glass

		else if (collisionObject.name == "glass1Coffee" && gameObject.name == "machineBottom" && iTween.Count (collisionObject.gameObject) <= 0) {
			// Coffee-glass step: the glass is dropped under the machine.
			GameObject.Find ("HandHint").GetComponent <Image> ().enabled = false;
			GameObject.Find ("HandHint").GetComponent <TweenPosition> ().enabled = false;
			collisionObject.tag = "NotMove";
			// The trigger on machineBottom is closed, so only one glass is placed.
			gameObject.GetComponent <BoxCollider2D> ().enabled = false;
			// Reparenting keeps the world position, so the scale and position below are then set
			// in machineBottom's space. SetAsFirstSibling draws the glass behind the machine's
			// other children.
			collisionObject.transform.parent = gameObject.transform;
			collisionObject.transform.SetAsFirstSibling ();
			// The glass is set to 0.88 scale at a fixed point inside the machine, with no tween.
			collisionObject.transform.localScale = new Vector2(0.88f,0.88f);
			collisionObject.transform.localPosition = new Vector2(-6,-101);
			// The handle is set to "Untagged" here as well, after the glass is in place.
			GameObject.Find ("handle").tag = "Untagged";
			// The hint is stopped, then given fixed endpoints and restarted. It now runs 99 right
			// and about 92 up, from (-6.5, -25.4) to (92.5, 66.7).
			GameObject.Find ("HandHint").GetComponent <Image> ().enabled = false;
			GameObject.Find ("HandHint").GetComponent <TweenPosition> ().enabled = false;
			GameObject.Find ("HandHint").GetComponent<TweenPosition>().from = new Vector2(-6.5f,-25.4f);
			GameObject.Find ("HandHint").GetComponent<TweenPosition>().to = new Vector2(92.5f,66.7f);
			GameObject.Find ("HandHint").GetComponent <Image> ().enabled = true;
			GameObject.Find ("HandHint").GetComponent <TweenPosition> ().enabled = true;
		}

		#endregion

		#region WashingDishesactivity

		// Utensils Into Sink

		else if ((collisionObject.name == "jugWashing" || collisionObject.name == "glass2Washing" || collisionObject.name == "panWashing" || collisionObject.name == "plate1Washing" || collisionObject.name == "plate2Washing" || collisionObject.name == "spoon2Washing" || collisionObject.name == "cup1Washing" || collisionObject.name == "cup2Washing" || collisionObject.name == "glass1Washing" || collisionObject.name == "spoon1Washing") && gameObject.name == "sink" && iTween.Count (collisionObject.gameObject) <= 0) {
			// Sink step for any of ten dirty utensils. The dropped utensil is locked first.
			collisionObject.tag = "NotMove";
			// HintPosition gets the offset (-76, -134, 0), the sink's local position and the sink
			// object. The basket branches call it again with (321, -136, 0).
			HintPosition (new Vector3 (-76, -134, 0), GameObject.Find ("sink").transform.localPosition, GameObject.Find ("sink").gameObject);
			// Every child of Utensils is tagged "NotMove", which locks the other utensils while
			// one sits in the sink. The basket branches set them back to "Untagged".
			// GameObject.Find runs again on each pass, so Utensils must stay active.
			for (int i = 0; i < GameObject.Find ("Utensils").transform.childCount; i++) {
				GameObject.Find ("Utensils").transform.GetChild (i).tag = "NotMove";
			}
			// Each name in this inner chain also appears in the outer condition, so exactly one
			// inner branch runs for a matching utensil.
			if (collisionObject.name == "jugWashing") {
				// Positions are local to the utensil's parent. Pairs of the same kind share a
				// spot: both plates use (8, -52), both cups (16, -38), both glasses (6, -29) and
				// both spoons (16, -60).
				collisionObject.transform.localPosition = new Vector2 (16, 10);
				// The washed image is shown under the dirty one, which the scrub step later fades
				// out.
				GameObject.Find ("washedJug").GetComponent <Image> ().enabled = true;
				// Enabling the utensil's own sponge trigger opens its scrubbing branch below. No
				// scrubbing branch can run for a utensil that has not been placed.
				GameObject.Find ("jugSpongeCollider").GetComponent <BoxCollider2D> ().enabled = true;
				// tempImage holds the foam group for the utensil now in the sink. Each case stores
				// a different group.
				StaticVariables.tempImage = GameObject.Find ("jhaagJug").gameObject;
			} else if (collisionObject.name == "glass2Washing") {
				collisionObject.transform.localPosition = new Vector2 (6, -29);
				GameObject.Find ("washedGlass2").GetComponent <Image> ().enabled = true;
				GameObject.Find ("glass2SpongeCollider").GetComponent <BoxCollider2D> ().enabled = true;
				StaticVariables.tempImage = GameObject.Find ("jhaagGlass2").gameObject;
			} else if (collisionObject.name == "panWashing") {
				collisionObject.transform.localPosition = new Vector2 (30, -35);
				GameObject.Find ("washedPan").GetComponent <Image> ().enabled = true;
				GameObject.Find ("panSpongeCollider").GetComponent <BoxCollider2D> ().enabled = true;
				StaticVariables.tempImage = GameObject.Find ("jhaagPan").gameObject;
			} else if (collisionObject.name == "plate1Washing") {
				collisionObject.transform.localPosition = new Vector2 (8, -52);
				GameObject.Find ("washedPlate1").GetComponent <Image> ().enabled = true;
				GameObject.Find ("plate1SpongeCollider").GetComponent <BoxCollider2D> ().enabled = true;
				StaticVariables.tempImage = GameObject.Find ("jhaagPlate1").gameObject;
			} else if (collisionObject.name == "plate2Washing") {
				collisionObject.transform.localPosition = new Vector2 (8, -52);
				GameObject.Find ("washedPlate2").GetComponent <Image> ().enabled = true;
				GameObject.Find ("plate2SpongeCollider").GetComponent <BoxCollider2D> ().enabled = true;
				StaticVariables.tempImage = GameObject.Find ("jhaagPlate2").gameObject;
			} else if (collisionObject.name == "spoon2Washing") {
				collisionObject.transform.localPosition = new Vector2 (16, -60);
				GameObject.Find ("washedSpoon2").GetComponent <Image> ().enabled = true;
				GameObject.Find ("spoon2SpongeCollider").GetComponent <BoxCollider2D> ().enabled = true;
				StaticVariables.tempImage = GameObject.Find ("jhaagSpoon2").gameObject;
			} else if (collisionObject.name == "cup1Washing") {
				collisionObject.transform.localPosition = new Vector2 (16, -38);
				GameObject.Find ("washedCup1").GetComponent <Image> ().enabled = true;
				GameObject.Find ("cup1SpongeCollider").GetComponent <BoxCollider2D> ().enabled = true;
				StaticVariables.tempImage = GameObject.Find ("jhaagCup1").gameObject;
			} else if (collisionObject.name == "cup2Washing") {
				collisionObject.transform.localPosition = new Vector2 (16, -38);
				GameObject.Find ("washedCup2").GetComponent <Image> ().enabled = true;
				GameObject.Find ("cup2SpongeCollider").GetComponent <BoxCollider2D> ().enabled = true;
				StaticVariables.tempImage = GameObject.Find ("jhaagCup2").gameObject;
			} else if (collisionObject.name == "glass1Washing") {
				collisionObject.transform.localPosition = new Vector2 (6, -29);
				GameObject.Find ("washedGlass1").GetComponent <Image> ().enabled = true;
				GameObject.Find ("glass1SpongeCollider").GetComponent <BoxCollider2D> ().enabled = true;
				StaticVariables.tempImage = GameObject.Find ("jhaagGlass1").gameObject;
			} else if (collisionObject.name == "spoon1Washing") {
				collisionObject.transform.localPosition = new Vector2 (16, -60);
				GameObject.Find ("washedSpoon1").GetComponent <Image> ().enabled = true;
				GameObject.Find ("spoon1SpongeCollider").GetComponent <BoxCollider2D> ().enabled = true;
				StaticVariables.tempImage = GameObject.Find ("jhaagSpoon1").gameObject;
			}
		}

		// Soap Take Out
		
		else if (collisionObject.name == "bottleVim" && gameObject.name == "soapCollider" && iTween.Count (collisionObject.gameObject) <= 0) {
			// Soap step. soapCollider stays on, and only the bottle is locked.
			collisionObject.tag = "NotMove";
			// The bottle lands 71 left and 80 above the soap trigger. A trigger at (0, 0, 0) gives
			// (-71, 80, 0) after 0.25 s.
			iTween.MoveTo(collisionObject.gameObject ,iTween.Hash("position",  gameObject.transform.localPosition + new Vector3(-71, 80, 0), "time", 0.25, "islocal", true));
			// SoapAnimation gets the object found under the name "bottleVim", which is the
			// entering bottle when only one active object has that name.
			StartCoroutine ("SoapAnimation", GameObject.Find("bottleVim").gameObject);
		} 

		// --------------------- Jug ------------------------

		else if (collisionObject.name == "sponge" && gameObject.name == "jugSpongeCollider" && iTween.Count (collisionObject.gameObject) <= 0) {
			// Progress advances once per trigger entry, not per frame, so scrubbing means moving
			// the sponge in and out of this collider again and again. The two values are static,
			// so progress also survives between separate scrubbing sessions.
			StaticVariables.dirtyJugOpacity -= 0.03f;
			StaticVariables.jugBubbleOpacity += 0.03f;
			GameObject.Find ("mainHandHint").GetComponent <Image> ().enabled = false;
			GameObject.Find ("mainHandHint").GetComponent <TweenPosition> ().enabled = false;
			// While scrubbing is under way, the hand hint is replaced by the arrow hint.
			GameObject.Find ("mainArrowHint").GetComponent <Image> ().enabled = true;
			GameObject.Find ("mainArrowHint").GetComponent <TweenPosition> ().enabled = true;
			// A duration of 0 applies the new CanvasRenderer alpha at once, and the true argument
			// makes it ignore Time.timeScale. The dirt fades by 0.03 alpha per entry.
			GameObject.Find ("jugWashing").GetComponent <Image> ().CrossFadeAlpha (StaticVariables.dirtyJugOpacity, 0f, true);
			// The foam group must have at least three children, because GetChild throws for an
			// index past the last child.
			for (int i = 0; i < 3; i++) {
				GameObject.Find ("jhaagJug").transform.GetChild (i).GetComponent <Image> ().CrossFadeAlpha (StaticVariables.jugBubbleOpacity, 0f, true);
			}

			// The two bubble systems are shared by all utensils and are started again on every
			// entry.
			GameObject.Find ("bubbleParticle1").GetComponent <ParticleSystem> ().Play ();
			GameObject.Find ("bubbleParticle2").GetComponent <ParticleSystem> ().Play ();
			// Either value can end the scrub. For example, if the bubbles start at 0, they reach
			// 0.81 after 27 entries, which passes the 0.8 threshold long before dirt starting at 1
			// would reach 0 after about 34 entries.
			if (StaticVariables.dirtyJugOpacity <= 0 || StaticVariables.jugBubbleOpacity >= 0.8f) {
				// Turning off both the utensil's and this sponge trigger's colliders ends the
				// scrub, so later entries cannot push the values further.
				GameObject.Find ("jugWashing").GetComponent <BoxCollider2D> ().enabled = false;
				gameObject.GetComponent <BoxCollider2D> ().enabled = false;
				// The values are clamped to their end states of no dirt and full foam.
				StaticVariables.dirtyJugOpacity = 0f;
				StaticVariables.jugBubbleOpacity = 1f;
				// The dirty image is hidden, so only the washed image below it remains.
				GameObject.Find ("jugWashing").GetComponent <Image> ().enabled = false;
				// Setting washedJug to "Untagged" lets it be moved on to the basket branch.
				GameObject.Find ("washedJug").tag = "Untagged";
				GameObject.Find ("bubbleParticle1").GetComponent <ParticleSystem> ().Stop ();
				GameObject.Find ("bubbleParticle2").GetComponent <ParticleSystem> ().Stop ();
				// This static flag is set to true when any utensil finishes, and this method never
				// sets it back to false.
				StaticVariables.sinkWithCollide = true;
				GameObject.Find ("mainArrowHint").GetComponent <Image> ().enabled = false;
				GameObject.Find ("mainArrowHint").GetComponent <TweenPosition> ().enabled = false;
				// The second arrow hint replaces the first when scrubbing is done.
				GameObject.Find ("mainArrowHint2").GetComponent <Image> ().enabled = true;
				GameObject.Find ("mainArrowHint2").GetComponent <TweenPosition> ().enabled = true;
			}
		} 

		// ---------------------- Glass 2 -----------------------

		else if (collisionObject.name == "sponge" && gameObject.name == "glass2SpongeCollider" && iTween.Count (collisionObject.gameObject) <= 0) {
			// Glass 2 scrubs with its own static pair, using the same 0.03 steps and end test as
			// the jug.
			StaticVariables.dirtyGlass2Opacity -= 0.03f;
			StaticVariables.glass2BubbleOpacity += 0.03f;
			GameObject.Find ("mainHandHint").GetComponent <Image> ().enabled = false;
			GameObject.Find ("mainHandHint").GetComponent <TweenPosition> ().enabled = false;
			GameObject.Find ("mainArrowHint").GetComponent <Image> ().enabled = true;
			GameObject.Find ("mainArrowHint").GetComponent <TweenPosition> ().enabled = true;
			// The alpha change is applied at once to the dirty second glass.
			GameObject.Find ("glass2Washing").GetComponent <Image> ().CrossFadeAlpha (StaticVariables.dirtyGlass2Opacity, 0f, true);
			// The foam group jhaagGlass2 needs at least three children for this loop.
			for (int i = 0; i < 3; i++) {
				GameObject.Find ("jhaagGlass2").transform.GetChild (i).GetComponent <Image> ().CrossFadeAlpha (StaticVariables.glass2BubbleOpacity, 0f, true);
			}

			GameObject.Find ("bubbleParticle1").GetComponent <ParticleSystem> ().Play ();
			GameObject.Find ("bubbleParticle2").GetComponent <ParticleSystem> ().Play ();
			// The end test matches the jug's: dirt at or below 0, or foam at or above 0.8.
			if (StaticVariables.dirtyGlass2Opacity <= 0 || StaticVariables.glass2BubbleOpacity >= 0.8f) {
				GameObject.Find ("glass2Washing").GetComponent <BoxCollider2D> ().enabled = false;
				gameObject.GetComponent <BoxCollider2D> ().enabled = false;
				StaticVariables.dirtyGlass2Opacity = 0f;
				StaticVariables.glass2BubbleOpacity = 1f;
				GameObject.Find ("glass2Washing").GetComponent <Image> ().enabled = false;
				// The washed second glass becomes movable for the basket step.
				GameObject.Find ("washedGlass2").tag = "Untagged";
				GameObject.Find ("bubbleParticle1").GetComponent <ParticleSystem> ().Stop ();
				GameObject.Find ("bubbleParticle2").GetComponent <ParticleSystem> ().Stop ();
				// Finishing the second glass sets the same shared flag as every other utensil.
				StaticVariables.sinkWithCollide = true;
				GameObject.Find ("mainArrowHint").GetComponent <Image> ().enabled = false;
				GameObject.Find ("mainArrowHint").GetComponent <TweenPosition> ().enabled = false;
				GameObject.Find ("mainArrowHint2").GetComponent <Image> ().enabled = true;
				GameObject.Find ("mainArrowHint2").GetComponent <TweenPosition> ().enabled = true;
			}
		} 

		// ----------------- Pan -------------------

		else if (collisionObject.name == "sponge" && gameObject.name == "panSpongeCollider" && iTween.Count (collisionObject.gameObject) <= 0) {
			// The pan has its own dirt and foam pair, so its progress does not mix with other
			// utensils.
			StaticVariables.dirtyPanOpacity -= 0.03f;
			StaticVariables.panBubbleOpacity += 0.03f;
			GameObject.Find ("mainHandHint").GetComponent <Image> ().enabled = false;
			GameObject.Find ("mainHandHint").GetComponent <TweenPosition> ().enabled = false;
			GameObject.Find ("mainArrowHint").GetComponent <Image> ().enabled = true;
			GameObject.Find ("mainArrowHint").GetComponent <TweenPosition> ().enabled = true;
			// Fades the dirty pan by the current dirt value with no delay.
			GameObject.Find ("panWashing").GetComponent <Image> ().CrossFadeAlpha (StaticVariables.dirtyPanOpacity, 0f, true);
			// Loops over the first three children of jhaagPan.
			for (int i = 0; i < 3; i++) {
				GameObject.Find ("jhaagPan").transform.GetChild (i).GetComponent <Image> ().CrossFadeAlpha (StaticVariables.panBubbleOpacity, 0f, true);
			}

			GameObject.Find ("bubbleParticle1").GetComponent <ParticleSystem> ().Play ();
			GameObject.Find ("bubbleParticle2").GetComponent <ParticleSystem> ().Play ();
			// When the pan is done, both colliders are closed and the pair is snapped to 0 and 1.
			if (StaticVariables.dirtyPanOpacity <= 0 || StaticVariables.panBubbleOpacity >= 0.8f) {
				GameObject.Find ("panWashing").GetComponent <BoxCollider2D> ().enabled = false;
				gameObject.GetComponent <BoxCollider2D> ().enabled = false;
				StaticVariables.dirtyPanOpacity = 0f;
				StaticVariables.panBubbleOpacity = 1f;
				GameObject.Find ("panWashing").GetComponent <Image> ().enabled = false;
				// The washed pan is released for the basket.
				GameObject.Find ("washedPan").tag = "Untagged";
				GameObject.Find ("bubbleParticle1").GetComponent <ParticleSystem> ().Stop ();
				GameObject.Find ("bubbleParticle2").GetComponent <ParticleSystem> ().Stop ();
				StaticVariables.sinkWithCollide = true;
				GameObject.Find ("mainArrowHint").GetComponent <Image> ().enabled = false;
				GameObject.Find ("mainArrowHint").GetComponent <TweenPosition> ().enabled = false;
				GameObject.Find ("mainArrowHint2").GetComponent <Image> ().enabled = true;
				GameObject.Find ("mainArrowHint2").GetComponent <TweenPosition> ().enabled = true;
			}
		} 

		// -------------------- Plate 1 ---------------------

		else if (collisionObject.name == "sponge" && gameObject.name == "plate1SpongeCollider" && iTween.Count (collisionObject.gameObject) <= 0) {
			// Plate 1 keeps its own pair. Although both plates sit at the same spot in the sink,
			// each one's progress is tracked separately.
			StaticVariables.dirtyPlate1Opacity -= 0.03f;
			StaticVariables.plate1BubbleOpacity += 0.03f;
			GameObject.Find ("mainHandHint").GetComponent <Image> ().enabled = false;
			GameObject.Find ("mainHandHint").GetComponent <TweenPosition> ().enabled = false;
			GameObject.Find ("mainArrowHint").GetComponent <Image> ().enabled = true;
			GameObject.Find ("mainArrowHint").GetComponent <TweenPosition> ().enabled = true;
			// The dirty first plate fades with no delay.
			GameObject.Find ("plate1Washing").GetComponent <Image> ().CrossFadeAlpha (StaticVariables.dirtyPlate1Opacity, 0f, true);
			for (int i = 0; i < 3; i++) {
				GameObject.Find ("jhaagPlate1").transform.GetChild (i).GetComponent <Image> ().CrossFadeAlpha (StaticVariables.plate1BubbleOpacity, 0f, true);
			}

			GameObject.Find ("bubbleParticle1").GetComponent <ParticleSystem> ().Play ();
			GameObject.Find ("bubbleParticle2").GetComponent <ParticleSystem> ().Play ();
			// The plate's scrub ends under the same test used for every utensil.
			if (StaticVariables.dirtyPlate1Opacity <= 0 || StaticVariables.plate1BubbleOpacity >= 0.8f) {
				GameObject.Find ("plate1Washing").GetComponent <BoxCollider2D> ().enabled = false;
				gameObject.GetComponent <BoxCollider2D> ().enabled = false;
				StaticVariables.dirtyPlate1Opacity = 0f;
				StaticVariables.plate1BubbleOpacity = 1f;
				GameObject.Find ("plate1Washing").GetComponent <Image> ().enabled = false;
				// The washed first plate is released for the basket.
				GameObject.Find ("washedPlate1").tag = "Untagged";
				GameObject.Find ("bubbleParticle1").GetComponent <ParticleSystem> ().Stop ();
				GameObject.Find ("bubbleParticle2").GetComponent <ParticleSystem> ().Stop ();
				StaticVariables.sinkWithCollide = true;
				GameObject.Find ("mainArrowHint").GetComponent <Image> ().enabled = false;
				GameObject.Find ("mainArrowHint").GetComponent <TweenPosition> ().enabled = false;
				GameObject.Find ("mainArrowHint2").GetComponent <Image> ().enabled = true;
				GameObject.Find ("mainArrowHint2").GetComponent <TweenPosition> ().enabled = true;
			}
		} 

		// --------------------- Plate 2 ---------------------

		else if (collisionObject.name == "sponge" && gameObject.name == "plate2SpongeCollider" && iTween.Count (collisionObject.gameObject) <= 0) {
			// Plate 2 uses its own static pair and its own trigger, plate2SpongeCollider.
			StaticVariables.dirtyPlate2Opacity -= 0.03f;
			StaticVariables.plate2BubbleOpacity += 0.03f;
			GameObject.Find ("mainHandHint").GetComponent <Image> ().enabled = false;
			GameObject.Find ("mainHandHint").GetComponent <TweenPosition> ().enabled = false;
			GameObject.Find ("mainArrowHint").GetComponent <Image> ().enabled = true;
			GameObject.Find ("mainArrowHint").GetComponent <TweenPosition> ().enabled = true;
			// The dirty second plate fades with no delay.
			GameObject.Find ("plate2Washing").GetComponent <Image> ().CrossFadeAlpha (StaticVariables.dirtyPlate2Opacity, 0f, true);
			for (int i = 0; i < 3; i++) {
				GameObject.Find ("jhaagPlate2").transform.GetChild (i).GetComponent <Image> ().CrossFadeAlpha (StaticVariables.plate2BubbleOpacity, 0f, true);
			}

			GameObject.Find ("bubbleParticle1").GetComponent <ParticleSystem> ().Play ();
			GameObject.Find ("bubbleParticle2").GetComponent <ParticleSystem> ().Play ();
			// When this test passes, plate2SpongeCollider is closed, so later sponge entries no
			// longer reach this branch.
			if (StaticVariables.dirtyPlate2Opacity <= 0 || StaticVariables.plate2BubbleOpacity >= 0.8f) {
				GameObject.Find ("plate2Washing").GetComponent <BoxCollider2D> ().enabled = false;
				gameObject.GetComponent <BoxCollider2D> ().enabled = false;
				StaticVariables.dirtyPlate2Opacity = 0f;
				StaticVariables.plate2BubbleOpacity = 1f;
				GameObject.Find ("plate2Washing").GetComponent <Image> ().enabled = false;
				// The washed second plate is released for the basket.
				GameObject.Find ("washedPlate2").tag = "Untagged";
				GameObject.Find ("bubbleParticle1").GetComponent <ParticleSystem> ().Stop ();
				GameObject.Find ("bubbleParticle2").GetComponent <ParticleSystem> ().Stop ();
				StaticVariables.sinkWithCollide = true;
				GameObject.Find ("mainArrowHint").GetComponent <Image> ().enabled = false;
				GameObject.Find ("mainArrowHint").GetComponent <TweenPosition> ().enabled = false;
				GameObject.Find ("mainArrowHint2").GetComponent <Image> ().enabled = true;
				GameObject.Find ("mainArrowHint2").GetComponent <TweenPosition> ().enabled = true;
			}
		} 

		// ------------------- Spoon 2 ------------------

		else if (collisionObject.name == "sponge" && gameObject.name == "spoon2SpongeCollider" && iTween.Count (collisionObject.gameObject) <= 0) {
			// Spoon 2 scrubs through spoon2SpongeCollider with its own static pair.
			StaticVariables.dirtySpoon2Opacity -= 0.03f;
			StaticVariables.spoon2BubbleOpacity += 0.03f;
			GameObject.Find ("mainHandHint").GetComponent <Image> ().enabled = false;
			GameObject.Find ("mainHandHint").GetComponent <TweenPosition> ().enabled = false;
			GameObject.Find ("mainArrowHint").GetComponent <Image> ().enabled = true;
			GameObject.Find ("mainArrowHint").GetComponent <TweenPosition> ().enabled = true;
			// The dirty second spoon fades with no delay.
			GameObject.Find ("spoon2Washing").GetComponent <Image> ().CrossFadeAlpha (StaticVariables.dirtySpoon2Opacity, 0f, true);
			for (int i = 0; i < 3; i++) {
				GameObject.Find ("jhaagSpoon2").transform.GetChild (i).GetComponent <Image> ().CrossFadeAlpha (StaticVariables.spoon2BubbleOpacity, 0f, true);
			}

			GameObject.Find ("bubbleParticle1").GetComponent <ParticleSystem> ().Play ();
			GameObject.Find ("bubbleParticle2").GetComponent <ParticleSystem> ().Play ();
			// When this test passes, the spoon and its sponge trigger are closed.
			if (StaticVariables.dirtySpoon2Opacity <= 0 || StaticVariables.spoon2BubbleOpacity >= 0.8f) {
				GameObject.Find ("spoon2Washing").GetComponent <BoxCollider2D> ().enabled = false;
				gameObject.GetComponent <BoxCollider2D> ().enabled = false;
				StaticVariables.dirtySpoon2Opacity = 0f;
				StaticVariables.spoon2BubbleOpacity = 1f;
				GameObject.Find ("spoon2Washing").GetComponent <Image> ().enabled = false;
				// The washed second spoon is released for the basket.
				GameObject.Find ("washedSpoon2").tag = "Untagged";
				GameObject.Find ("bubbleParticle1").GetComponent <ParticleSystem> ().Stop ();
				GameObject.Find ("bubbleParticle2").GetComponent <ParticleSystem> ().Stop ();
				StaticVariables.sinkWithCollide = true;
				GameObject.Find ("mainArrowHint").GetComponent <Image> ().enabled = false;
				GameObject.Find ("mainArrowHint").GetComponent <TweenPosition> ().enabled = false;
				GameObject.Find ("mainArrowHint2").GetComponent <Image> ().enabled = true;
				GameObject.Find ("mainArrowHint2").GetComponent <TweenPosition> ().enabled = true;
			}
		} 

		// ----------------- Cup 1 ----------------

		else if (collisionObject.name == "sponge" && gameObject.name == "cup1SpongeCollider" && iTween.Count (collisionObject.gameObject) <= 0) {
			// Cup 1 follows the same per-entry steps with its own static pair.
			StaticVariables.dirtyCup1Opacity -= 0.03f;
			StaticVariables.cup1BubbleOpacity += 0.03f;
			GameObject.Find ("mainHandHint").GetComponent <Image> ().enabled = false;
			GameObject.Find ("mainHandHint").GetComponent <TweenPosition> ().enabled = false;
			GameObject.Find ("mainArrowHint").GetComponent <Image> ().enabled = true;
			GameObject.Find ("mainArrowHint").GetComponent <TweenPosition> ().enabled = true;
			// The dirty first cup fades with no delay.
			GameObject.Find ("cup1Washing").GetComponent <Image> ().CrossFadeAlpha (StaticVariables.dirtyCup1Opacity, 0f, true);
			for (int i = 0; i < 3; i++) {
				GameObject.Find ("jhaagCup1").transform.GetChild (i).GetComponent <Image> ().CrossFadeAlpha (StaticVariables.cup1BubbleOpacity, 0f, true);
			}

			GameObject.Find ("bubbleParticle1").GetComponent <ParticleSystem> ().Play ();
			GameObject.Find ("bubbleParticle2").GetComponent <ParticleSystem> ().Play ();
			// When this test passes, the cup's scrub is complete and its values are pinned to 0
			// and 1.
			if (StaticVariables.dirtyCup1Opacity <= 0 || StaticVariables.cup1BubbleOpacity >= 0.8f) {
				GameObject.Find ("cup1Washing").GetComponent <BoxCollider2D> ().enabled = false;
				gameObject.GetComponent <BoxCollider2D> ().enabled = false;
				StaticVariables.dirtyCup1Opacity = 0f;
				StaticVariables.cup1BubbleOpacity = 1f;
				GameObject.Find ("cup1Washing").GetComponent <Image> ().enabled = false;
				// The washed first cup is released for the basket.
				GameObject.Find ("washedCup1").tag = "Untagged";
				GameObject.Find ("bubbleParticle1").GetComponent <ParticleSystem> ().Stop ();
				GameObject.Find ("bubbleParticle2").GetComponent <ParticleSystem> ().Stop ();
				StaticVariables.sinkWithCollide = true;
				GameObject.Find ("mainArrowHint").GetComponent <Image> ().enabled = false;
				GameObject.Find ("mainArrowHint").GetComponent <TweenPosition> ().enabled = false;
				GameObject.Find ("mainArrowHint2").GetComponent <Image> ().enabled = true;
				GameObject.Find ("mainArrowHint2").GetComponent <TweenPosition> ().enabled = true;
			}
		} 

		// ----------------- Cup 2 -----------------------

		else if (collisionObject.name == "sponge" && gameObject.name == "cup2SpongeCollider" && iTween.Count (collisionObject.gameObject) <= 0) {
			// Cup 2 has its own pair and trigger, separate from cup 1.
			StaticVariables.dirtyCup2Opacity -= 0.03f;
			StaticVariables.cup2BubbleOpacity += 0.03f;
			GameObject.Find ("mainHandHint").GetComponent <Image> ().enabled = false;
			GameObject.Find ("mainHandHint").GetComponent <TweenPosition> ().enabled = false;
			GameObject.Find ("mainArrowHint").GetComponent <Image> ().enabled = true;
			GameObject.Find ("mainArrowHint").GetComponent <TweenPosition> ().enabled = true;
			// The dirty second cup fades with no delay.
			GameObject.Find ("cup2Washing").GetComponent <Image> ().CrossFadeAlpha (StaticVariables.dirtyCup2Opacity, 0f, true);
			for (int i = 0; i < 3; i++) {
				GameObject.Find ("jhaagCup2").transform.GetChild (i).GetComponent <Image> ().CrossFadeAlpha (StaticVariables.cup2BubbleOpacity, 0f, true);
			}

			GameObject.Find ("bubbleParticle1").GetComponent <ParticleSystem> ().Play ();
			GameObject.Find ("bubbleParticle2").GetComponent <ParticleSystem> ().Play ();
			// When this test passes, cup2SpongeCollider and the cup's collider are turned off.
			if (StaticVariables.dirtyCup2Opacity <= 0 || StaticVariables.cup2BubbleOpacity >= 0.8f) {
				GameObject.Find ("cup2Washing").GetComponent <BoxCollider2D> ().enabled = false;
				gameObject.GetComponent <BoxCollider2D> ().enabled = false;
				StaticVariables.dirtyCup2Opacity = 0f;
				StaticVariables.cup2BubbleOpacity = 1f;
				GameObject.Find ("cup2Washing").GetComponent <Image> ().enabled = false;
				// The washed second cup is released for the basket.
				GameObject.Find ("washedCup2").tag = "Untagged";
				GameObject.Find ("bubbleParticle1").GetComponent <ParticleSystem> ().Stop ();
				GameObject.Find ("bubbleParticle2").GetComponent <ParticleSystem> ().Stop ();
				StaticVariables.sinkWithCollide = true;
				GameObject.Find ("mainArrowHint").GetComponent <Image> ().enabled = false;
				GameObject.Find ("mainArrowHint").GetComponent <TweenPosition> ().enabled = false;
				GameObject.Find ("mainArrowHint2").GetComponent <Image> ().enabled = true;
				GameObject.Find ("mainArrowHint2").GetComponent <TweenPosition> ().enabled = true;
			}
		} 

		// ------------------- Glass 1 --------------------

		else if (collisionObject.name == "sponge" && gameObject.name == "glass1SpongeCollider" && iTween.Count (collisionObject.gameObject) <= 0) {
			// Glass 1 scrubs with its own static pair.
			StaticVariables.dirtyGlass1Opacity -= 0.03f;
			StaticVariables.glass1BubbleOpacity += 0.03f;
			GameObject.Find ("mainHandHint").GetComponent <Image> ().enabled = false;
			GameObject.Find ("mainHandHint").GetComponent <TweenPosition> ().enabled = false;
			GameObject.Find ("mainArrowHint").GetComponent <Image> ().enabled = true;
			GameObject.Find ("mainArrowHint").GetComponent <TweenPosition> ().enabled = true;
			// The dirty first glass fades with no delay.
			GameObject.Find ("glass1Washing").GetComponent <Image> ().CrossFadeAlpha (StaticVariables.dirtyGlass1Opacity, 0f, true);
			for (int i = 0; i < 3; i++) {
				GameObject.Find ("jhaagGlass1").transform.GetChild (i).GetComponent <Image> ().CrossFadeAlpha (StaticVariables.glass1BubbleOpacity, 0f, true);
			}

			GameObject.Find ("bubbleParticle1").GetComponent <ParticleSystem> ().Play ();
			GameObject.Find ("bubbleParticle2").GetComponent <ParticleSystem> ().Play ();
			// This finish also hides mainHandHint before closing the colliders.
			if (StaticVariables.dirtyGlass1Opacity <= 0 || StaticVariables.glass1BubbleOpacity >= 0.8f) {
				GameObject.Find ("mainHandHint").GetComponent <Image> ().enabled = false;
				GameObject.Find ("mainHandHint").GetComponent <TweenPosition> ().enabled = false;
				GameObject.Find ("glass1Washing").GetComponent <BoxCollider2D> ().enabled = false;
				gameObject.GetComponent <BoxCollider2D> ().enabled = false;
				StaticVariables.dirtyGlass1Opacity = 0f;
				StaticVariables.glass1BubbleOpacity = 1f;
				GameObject.Find ("glass1Washing").GetComponent <Image> ().enabled = false;
				// The washed first glass is released for the basket.
				GameObject.Find ("washedGlass1").tag = "Untagged";
				GameObject.Find ("bubbleParticle1").GetComponent <ParticleSystem> ().Stop ();
				GameObject.Find ("bubbleParticle2").GetComponent <ParticleSystem> ().Stop ();
				StaticVariables.sinkWithCollide = true;
				GameObject.Find ("mainArrowHint").GetComponent <Image> ().enabled = false;
				GameObject.Find ("mainArrowHint").GetComponent <TweenPosition> ().enabled = false;
				GameObject.Find ("mainArrowHint2").GetComponent <Image> ().enabled = true;
				GameObject.Find ("mainArrowHint2").GetComponent <TweenPosition> ().enabled = true;
			}
		} 

		// ---------------- Spoon 1 --------------------

		else if (collisionObject.name == "sponge" && gameObject.name == "spoon1SpongeCollider" && iTween.Count (collisionObject.gameObject) <= 0) {
			// Spoon 1 follows the same scrub steps with its own static pair.
			StaticVariables.dirtySpoon1Opacity -= 0.03f;
			StaticVariables.spoon1BubbleOpacity += 0.03f;
			GameObject.Find ("mainHandHint").GetComponent <Image> ().enabled = false;
			GameObject.Find ("mainHandHint").GetComponent <TweenPosition> ().enabled = false;
			GameObject.Find ("mainArrowHint").GetComponent <Image> ().enabled = true;
			GameObject.Find ("mainArrowHint").GetComponent <TweenPosition> ().enabled = true;
			// The dirty first spoon fades with no delay.
			GameObject.Find ("spoon1Washing").GetComponent <Image> ().CrossFadeAlpha (StaticVariables.dirtySpoon1Opacity, 0f, true);
			for (int i = 0; i < 3; i++) {
				GameObject.Find ("jhaagSpoon1").transform.GetChild (i).GetComponent <Image> ().CrossFadeAlpha (StaticVariables.spoon1BubbleOpacity, 0f, true);
			}

			GameObject.Find ("bubbleParticle1").GetComponent <ParticleSystem> ().Play ();
			GameObject.Find ("bubbleParticle2").GetComponent <ParticleSystem> ().Play ();
			// When this test passes, the spoon's scrub is complete and the shared particles stop.
			if (StaticVariables.dirtySpoon1Opacity <= 0 || StaticVariables.spoon1BubbleOpacity >= 0.8f) {
				GameObject.Find ("spoon1Washing").GetComponent <BoxCollider2D> ().enabled = false;
				gameObject.GetComponent <BoxCollider2D> ().enabled = false;
				StaticVariables.dirtySpoon1Opacity = 0f;
				StaticVariables.spoon1BubbleOpacity = 1f;
				GameObject.Find ("spoon1Washing").GetComponent <Image> ().enabled = false;
				// The washed first spoon is released for the basket.
				GameObject.Find ("washedSpoon1").tag = "Untagged";
				GameObject.Find ("bubbleParticle1").GetComponent <ParticleSystem> ().Stop ();
				GameObject.Find ("bubbleParticle2").GetComponent <ParticleSystem> ().Stop ();
				StaticVariables.sinkWithCollide = true;
				GameObject.Find ("mainArrowHint").GetComponent <Image> ().enabled = false;
				GameObject.Find ("mainArrowHint").GetComponent <TweenPosition> ().enabled = false;
				GameObject.Find ("mainArrowHint2").GetComponent <Image> ().enabled = true;
				GameObject.Find ("mainArrowHint2").GetComponent <TweenPosition> ().enabled = true;
			}
		} 


		// -------------------- Putting Utensils In Basket -----------------------

		// --------------------------- Jug -------------------------

		else if (collisionObject.name == "washedJug" && gameObject.name == "basket" && iTween.Count (collisionObject.gameObject) <= 0) {
			// Basket step for the washed jug.
			collisionObject.tag = "NotMove";
			// Each washed utensil gets its own fixed sibling index from 0 to 9. The draw order
			// within the basket's parent is therefore the one set by these indices, whatever order
			// the utensils arrive in.
			collisionObject.transform.SetSiblingIndex (0);
			// The jug snaps to its basket spot with no tween.
			collisionObject.transform.localPosition = new Vector3 (103, 140, 0);
			GameObject.Find ("mainHandHint").GetComponent <Image> ().enabled = false;
			GameObject.Find ("mainHandHint").GetComponent <TweenPosition> ().enabled = false;
			// The hint is sent back with the offset (321, -136, 0) and the sink, which differs
			// from the offset used when a utensil enters the sink.
			HintPosition (new Vector3 (321, -136, 0), GameObject.Find ("sink").transform.localPosition, GameObject.Find ("sink").gameObject);
			// Each utensil placed adds one gem. GetInt returns 0 when the key is missing, so the
			// first gem stores 1.
			PlayerPrefs.SetInt ("TotalGems", PlayerPrefs.GetInt ("TotalGems") + 1);
			// The "00" format pads to at least two digits: 5 shows as "05", and 120 stays "120".
			GameObject.Find ("diamondQuantity").GetComponent <Text> ().text = string.Format ("{0:00}", PlayerPrefs.GetInt ("TotalGems"));
			// The dirty utensils left in Utensils are untagged so the next one can go to the sink.
			// The washed piece now lies under the basket, so it keeps its "NotMove" tag.
			for (int i = 0; i < GameObject.Find ("Utensils").transform.childCount; i++) {
				GameObject.Find ("Utensils").transform.GetChild (i).tag = "Untagged";
			}
		} 

		// ----------------- Glass 2 -------------------

		else if (collisionObject.name == "washedGlass2" && gameObject.name == "basket" && iTween.Count (collisionObject.gameObject) <= 0) {
			// Washed glass 2 takes sibling index 1.
			collisionObject.tag = "NotMove";
			collisionObject.transform.SetSiblingIndex (1);
			// It snaps to a fixed basket spot at (97, 53, 0).
			collisionObject.transform.localPosition = new Vector3 (97, 53, 0);
			GameObject.Find ("mainHandHint").GetComponent <Image> ().enabled = false;
			GameObject.Find ("mainHandHint").GetComponent <TweenPosition> ().enabled = false;
			HintPosition (new Vector3 (321, -136, 0), GameObject.Find ("sink").transform.localPosition, GameObject.Find("sink").gameObject);
			// Adds one gem to the stored total, and the label is refreshed from that stored value.
			PlayerPrefs.SetInt ("TotalGems", PlayerPrefs.GetInt ("TotalGems") + 1);
			GameObject.Find ("diamondQuantity").GetComponent <Text> ().text = string.Format ("{0:00}", PlayerPrefs.GetInt ("TotalGems"));
			// All utensils are released again, so the next dirty one can go to the sink.
			for (int i = 0; i < GameObject.Find ("Utensils").transform.childCount; i++) {
				GameObject.Find ("Utensils").transform.GetChild (i).tag = "Untagged";
			}
		} 

		// ----------------- Glass 1 --------------------

		else if (collisionObject.name == "washedGlass1" && gameObject.name == "basket" && iTween.Count (collisionObject.gameObject) <= 0) {
			// Washed glass 1 takes index 2 and sits 34 units left of glass 2, at (63, 53, 0).
			collisionObject.tag = "NotMove";
			collisionObject.transform.SetSiblingIndex (2);
			collisionObject.transform.localPosition = new Vector3(63,53,0);
			GameObject.Find ("mainHandHint").GetComponent <Image> ().enabled = false;
			GameObject.Find ("mainHandHint").GetComponent <TweenPosition> ().enabled = false;
			HintPosition (new Vector3 (321, -136, 0), GameObject.Find ("sink").transform.localPosition, GameObject.Find("sink").gameObject);
			// Adds one gem to the stored total.
			PlayerPrefs.SetInt ("TotalGems", PlayerPrefs.GetInt ("TotalGems") + 1);
			GameObject.Find ("diamondQuantity").GetComponent <Text> ().text = string.Format ("{0:00}", PlayerPrefs.GetInt ("TotalGems"));
			// Releases the Utensils children for the next sink drop.
			for (int i = 0; i < GameObject.Find ("Utensils").transform.childCount; i++) {
				GameObject.Find ("Utensils").transform.GetChild (i).tag = "Untagged";
			}
		} 

		// ------------------- Pan -------------------

		else if (collisionObject.name == "washedPan" && gameObject.name == "basket" && iTween.Count (collisionObject.gameObject) <= 0) {
			// The washed pan takes index 3 at (-3, -6, 0).
			collisionObject.tag = "NotMove";
			collisionObject.transform.SetSiblingIndex (3);
			collisionObject.transform.localPosition = new Vector3(-3,-6,0);
			GameObject.Find ("mainHandHint").GetComponent <Image> ().enabled = false;
			GameObject.Find ("mainHandHint").GetComponent <TweenPosition> ().enabled = false;
			HintPosition (new Vector3 (321, -136, 0), GameObject.Find ("sink").transform.localPosition, GameObject.Find("sink").gameObject);
			// Adds one gem to the stored total.
			PlayerPrefs.SetInt ("TotalGems", PlayerPrefs.GetInt ("TotalGems") + 1);
			GameObject.Find ("diamondQuantity").GetComponent <Text> ().text = string.Format ("{0:00}", PlayerPrefs.GetInt ("TotalGems"));
			// Releases the Utensils children again.
			for (int i = 0; i < GameObject.Find ("Utensils").transform.childCount; i++) {
				GameObject.Find ("Utensils").transform.GetChild (i).tag = "Untagged";
			}
		} 

		// -------------------- Plates ------------------------

		else if (collisionObject.name == "washedPlate1" && gameObject.name == "basket" && iTween.Count (collisionObject.gameObject) <= 0) {
			// Washed plate 1 takes index 4 at (25, -20, 0).
			collisionObject.tag = "NotMove";
			collisionObject.transform.SetSiblingIndex (4);
			collisionObject.transform.localPosition = new Vector3(25,-20,0);
			GameObject.Find ("mainHandHint").GetComponent <Image> ().enabled = false;
			GameObject.Find ("mainHandHint").GetComponent <TweenPosition> ().enabled = false;
			HintPosition (new Vector3 (321, -136, 0), GameObject.Find ("sink").transform.localPosition, GameObject.Find("sink").gameObject);
			// Adds one gem to the stored total, so each of the ten utensils is worth one gem.
			PlayerPrefs.SetInt ("TotalGems", PlayerPrefs.GetInt ("TotalGems") + 1);
			GameObject.Find ("diamondQuantity").GetComponent <Text> ().text = string.Format ("{0:00}", PlayerPrefs.GetInt ("TotalGems"));
			// Unlocks the remaining utensils.
			for (int i = 0; i < GameObject.Find ("Utensils").transform.childCount; i++) {
				GameObject.Find ("Utensils").transform.GetChild (i).tag = "Untagged";
			}
		} else if (collisionObject.name == "washedPlate2" && gameObject.name == "basket" && iTween.Count (collisionObject.gameObject) <= 0) {
			// Washed plate 2 takes index 5 at (9, -23, 0), close to plate 1.
			collisionObject.tag = "NotMove";
			collisionObject.transform.SetSiblingIndex (5);
			collisionObject.transform.localPosition = new Vector3(9,-23,0);
			GameObject.Find ("mainHandHint").GetComponent <Image> ().enabled = false;
			GameObject.Find ("mainHandHint").GetComponent <TweenPosition> ().enabled = false;
			HintPosition (new Vector3 (321, -136, 0), GameObject.Find ("sink").transform.localPosition, GameObject.Find("sink").gameObject);
			// Adds one gem to the stored total.
			PlayerPrefs.SetInt ("TotalGems", PlayerPrefs.GetInt ("TotalGems") + 1);
			GameObject.Find ("diamondQuantity").GetComponent <Text> ().text = string.Format ("{0:00}", PlayerPrefs.GetInt ("TotalGems"));
			// Unlocks the remaining utensils.
			for (int i = 0; i < GameObject.Find ("Utensils").transform.childCount; i++) {
				GameObject.Find ("Utensils").transform.GetChild (i).tag = "Untagged";
			}
		} 

		// ----------------- Spoons --------------------

		else if (collisionObject.name == "washedSpoon2" && gameObject.name == "basket" && iTween.Count (collisionObject.gameObject) <= 0) {
			// Washed spoon 2 takes index 6 at (14, -31, 0).
			collisionObject.tag = "NotMove";
			collisionObject.transform.SetSiblingIndex (6);
			collisionObject.transform.localPosition = new Vector3(14,-31,0);
			GameObject.Find ("mainHandHint").GetComponent <Image> ().enabled = false;
			GameObject.Find ("mainHandHint").GetComponent <TweenPosition> ().enabled = false;
			HintPosition (new Vector3 (321, -136, 0), GameObject.Find ("sink").transform.localPosition, GameObject.Find("sink").gameObject);
			// Adds one gem to the stored total.
			PlayerPrefs.SetInt ("TotalGems", PlayerPrefs.GetInt ("TotalGems") + 1);
			GameObject.Find ("diamondQuantity").GetComponent <Text> ().text = string.Format ("{0:00}", PlayerPrefs.GetInt ("TotalGems"));
			// Unlocks the remaining utensils.
			for (int i = 0; i < GameObject.Find ("Utensils").transform.childCount; i++) {
				GameObject.Find ("Utensils").transform.GetChild (i).tag = "Untagged";
			}
		} 

		// -------------------- Cups ---------------------

		else if (collisionObject.name == "washedCup1" && gameObject.name == "basket" && iTween.Count (collisionObject.gameObject) <= 0) {
			// Washed cup 1 takes index 7 at (-26, 72, 0).
			collisionObject.tag = "NotMove";
			collisionObject.transform.SetSiblingIndex (7);
			collisionObject.transform.localPosition = new Vector3(-26,72,0);
			GameObject.Find ("mainHandHint").GetComponent <Image> ().enabled = false;
			GameObject.Find ("mainHandHint").GetComponent <TweenPosition> ().enabled = false;
			HintPosition (new Vector3 (321, -136, 0), GameObject.Find ("sink").transform.localPosition, GameObject.Find("sink").gameObject);
			// Adds one gem to the stored total.
			PlayerPrefs.SetInt ("TotalGems", PlayerPrefs.GetInt ("TotalGems") + 1);
			GameObject.Find ("diamondQuantity").GetComponent <Text> ().text = string.Format ("{0:00}", PlayerPrefs.GetInt ("TotalGems"));
			// Unlocks the remaining utensils.
			for (int i = 0; i < GameObject.Find ("Utensils").transform.childCount; i++) {
				GameObject.Find ("Utensils").transform.GetChild (i).tag = "Untagged";
			}
		} else if (collisionObject.name == "washedCup2" && gameObject.name == "basket" && iTween.Count (collisionObject.gameObject) <= 0) {
			// Washed cup 2 takes index 8 at (-17, 35, 0).
			collisionObject.tag = "NotMove";
			collisionObject.transform.SetSiblingIndex (8);
			collisionObject.transform.localPosition = new Vector3(-17,35,0);
			GameObject.Find ("mainHandHint").GetComponent <Image> ().enabled = false;
			GameObject.Find ("mainHandHint").GetComponent <TweenPosition> ().enabled = false;
			HintPosition (new Vector3 (321, -136, 0), GameObject.Find ("sink").transform.localPosition, GameObject.Find("sink").gameObject);
			// Adds one gem to the stored total.
			PlayerPrefs.SetInt ("TotalGems", PlayerPrefs.GetInt ("TotalGems") + 1);
			GameObject.Find ("diamondQuantity").GetComponent <Text> ().text = string.Format ("{0:00}", PlayerPrefs.GetInt ("TotalGems"));
			// Unlocks the remaining utensils.
			for (int i = 0; i < GameObject.Find ("Utensils").transform.childCount; i++) {
				GameObject.Find ("Utensils").transform.GetChild (i).tag = "Untagged";
			}
		} 

		// -------------------- Spoon -------------------

		else if (collisionObject.name == "washedSpoon1" && gameObject.name == "basket" && iTween.Count (collisionObject.gameObject) <= 0) {
			// Washed spoon 1 takes the last index, 9, at (23, -12, 0).
			collisionObject.tag = "NotMove";
			collisionObject.transform.SetSiblingIndex (9);
			collisionObject.transform.localPosition = new Vector3(23,-12,0);
			GameObject.Find ("mainHandHint").GetComponent <Image> ().enabled = false;
			GameObject.Find ("mainHandHint").GetComponent <TweenPosition> ().enabled = false;
			HintPosition (new Vector3 (321, -136, 0), GameObject.Find ("sink").transform.localPosition, GameObject.Find("sink").gameObject);
			// Adds one gem, so the stored total rises by ten once every utensil is in the basket.
			PlayerPrefs.SetInt ("TotalGems", PlayerPrefs.GetInt ("TotalGems") + 1);
			GameObject.Find ("diamondQuantity").GetComponent <Text> ().text = string.Format ("{0:00}", PlayerPrefs.GetInt ("TotalGems"));
			// Clears the lock on every Utensils child a final time.
			for (int i = 0; i < GameObject.Find ("Utensils").transform.childCount; i++) {
				GameObject.Find ("Utensils").transform.GetChild (i).tag = "Untagged";
			}
		}

		#endregion

	}
}
