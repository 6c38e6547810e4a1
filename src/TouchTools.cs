/*
 * Drives touch and timing for a cooking and dish-washing scene. UI events call BeginDrag, Drag and
 * EndDrag with the touched RectTransform, and each method branches on that object's name, skipping
 * any object tagged NotMove. BeginDrag picks imageToMove, which is either the touched image or a
 * separate look-alike found by name; Drag makes it follow the pointer, and EndDrag tweens it to a
 * fixed spot and may start DisableImage to swap the look-alike back for the original. Machine
 * clicks set StaticVariables.subGameplay1 and start FadePanleAnimation, which opens the matching
 * Gameplay panel, and each finished mini-game starts FadePanleAnimationBack to close it. The
 * mini-games advance through coroutines and InvokeRepeating loops whose flags and counters live in
 * StaticVariables, so they persist between calls.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

/// <summary>
/// Nearly every scene object is looked up with GameObject.Find by name, which only finds active
/// objects, so each named object must be active when its call runs or the chained GetComponent call
/// fails.
/// </summary>
public class TouchTools : MonoBehaviour {
	/// <summary>
	/// Sound player looked up in Start under the object name SoundEffects; every audioClipSound
	/// call here depends on Start having run first.
	/// </summary>
	private SoundEffects MSState;
	/// <summary>
	/// Object moved by the current drag; only BeginDrag assigns it, and Drag and EndDrag read it,
	/// so they assume BeginDrag set it for the same touch.
	/// </summary>
	private GameObject imageToMove;
	/// <summary>
	/// Sub-game panels indexed by StaticVariables.subGameplay1 - 1, so values 1 to 4 select
	/// elements 0 to 3; the waffle case needs at least four entries.
	/// </summary>
	public GameObject[] Gameplay;
	/// <summary>
	/// Pointer position from the previous Drag call on the handle, compared with the current one to
	/// tell a downward move from an upward one.
	/// </summary>
	private Vector2 lastTouchPosition;
	/// <summary>
	/// FadeObject plays its EasyTween open/close animation in Start and again in LoadScene;
	/// FadePanel is the full-screen image faded around sub-game switches; SubGamePlay is activated
	/// and deactivated together with each Gameplay panel.
	/// </summary>
	public GameObject FadeObject, FadePanel, SubGamePlay;
	private CollisionDetect collObj;
	/// <summary>
	/// Step counter for BoneRotate: each call applies the current value times 0.5 degrees and then
	/// increments it.
	/// </summary>
	private int rotateValue = 0;
	/// <summary>
	/// Static, so the chosen juice number is shared by all instances; JuiceMachineButtonClicked
	/// writes it and juiceDoneButtonClick reads it to pick the glass sprite.
	/// </summary>
	private static int slabJuiceGlass;
	/// <summary>
	/// Game ID passed to Advertisement.Initialize in Awake; as a serialized field, a value set in
	/// the Inspector replaces the initializer.
	/// </summary>
	[SerializeField] private string gameID = "YOUR_UNITY_ADS_GAME_ID";
	/// <summary>
	/// Next coffee-cup frame to load; starting at 2, CoffeeSpritesAnimation shows cup_2 through
	/// cup_10 and finishes when it reaches 11. Nothing here resets it, so each instance plays the
	/// pour frames once.
	/// </summary>
	private int coffeeImageValue= 2;
	/// <summary>
	/// True while the water is off, so the next tap click starts it; while false, it stops it.
	/// </summary>
	private bool isTapClosed = true;
	/// <summary>
	/// Child count of StaticVariables.tempImage, stored by ScaleOutBubbleAnimation for its loop
	/// over those children.
	/// </summary>
	private int count;



	/// <summary>
	/// Fetches the sound player, plays the opening FadeObject animation and, depending on
	/// StaticVariables.gamePlayNo, makes that level's result images invisible so later steps can
	/// fade them in; a level number other than 1, 2 or 3 hides nothing.
	/// </summary>
	void Start()
	{
		MSState = GameObject.Find ("SoundEffects").GetComponent<SoundEffects> ();
		FadeObject.GetComponent<EasyTween>().OpenCloseObjectAnimation();
		print ("Sam : " + StaticVariables.gamePlayNo);

		if (StaticVariables.gamePlayNo == 1) {
			// CrossFadeAlpha to 0 with duration 0 sets the alpha at once while the Image stays
			// enabled, so a later CrossFadeAlpha can bring it back without re-enabling it.
			GameObject.Find ("water").GetComponent<Image> ().CrossFadeAlpha (0, 0, true);
			GameObject.Find ("jam").GetComponent<Image> ().CrossFadeAlpha (0, 0, true);
			GameObject.Find ("butter").GetComponent<Image> ().CrossFadeAlpha (0, 0, true);

		} else if (StaticVariables.gamePlayNo == 2) {
			// Level 2 hides the cooked-item, oil and topping layers that appear as the pan steps
			// are completed.
			GameObject.Find ("panNuggetDone1").GetComponent<Image> ().CrossFadeAlpha (0, 0, true);
			GameObject.Find ("panNuggetDone2").GetComponent<Image> ().CrossFadeAlpha (0, 0, true);
			GameObject.Find ("panPattyDone").GetComponent<Image> ().CrossFadeAlpha (0, 0, true);
			GameObject.Find ("panOil").GetComponent<Image> ().CrossFadeAlpha (0, 0, true);
			GameObject.Find ("panBaconDone").GetComponent<Image> ().CrossFadeAlpha (0, 0, true);
			GameObject.Find ("panBeansDone").GetComponent<Image> ().CrossFadeAlpha (0, 0, true);
			GameObject.Find ("chocoTopping").GetComponent<Image> ().CrossFadeAlpha (0, 0, true);
			GameObject.Find ("berryTopping").GetComponent<Image> ().CrossFadeAlpha (0, 0, true);

		} else if (StaticVariables.gamePlayNo == 3) {
			// Each of these nine objects needs at least three children, and jhaagPan needs at
			// least four, because GetChild throws for an index past the last child.
			for (int i = 0; i < 3; i++) {
				GameObject.Find ("jhaagJug").transform.GetChild(i).GetComponent<Image> ().CrossFadeAlpha (0, 0, true);
				GameObject.Find ("jhaagGlass2").transform.GetChild(i).GetComponent<Image> ().CrossFadeAlpha (0, 0, true);
				GameObject.Find ("jhaagPlate1").transform.GetChild(i).GetComponent<Image> ().CrossFadeAlpha (0, 0, true);
				GameObject.Find ("jhaagPlate2").transform.GetChild(i).GetComponent<Image> ().CrossFadeAlpha (0, 0, true);
				GameObject.Find ("jhaagSpoon1").transform.GetChild(i).GetComponent<Image> ().CrossFadeAlpha (0, 0, true);
				GameObject.Find ("jhaagSpoon2").transform.GetChild(i).GetComponent<Image> ().CrossFadeAlpha (0, 0, true);
				GameObject.Find ("jhaagCup1").transform.GetChild(i).GetComponent<Image> ().CrossFadeAlpha (0, 0, true);
				GameObject.Find ("jhaagCup2").transform.GetChild(i).GetComponent<Image> ().CrossFadeAlpha (0, 0, true);
				GameObject.Find ("jhaagGlass1").transform.GetChild(i).GetComponent<Image> ().CrossFadeAlpha (0, 0, true);
			}
			for (int i = 0; i < 4; i++) {
				GameObject.Find ("jhaagPan").transform.GetChild(i).GetComponent<Image> ().CrossFadeAlpha (0, 0, true);
			}
		}
	}

	void Update () {

	}

	//==============================  Ad Script Functions  ==============================
	void Awake(){
		// Awake runs before Start, so ad setup begins as soon as the component loads, well ahead
		// of the ShowAd call at the end of StarsAnimation.
		Advertisement.Initialize(gameID);
	}

	/// <summary>
	/// Shows the default ad only when Advertisement.IsReady reports one is loaded; otherwise it
	/// passes the string AdFail to AlternateAdCall.CallInterstitialAd.
	/// </summary>
	public void ShowAd(string zone = "") {

		if(Advertisement.IsReady())
		{
			Advertisement.Show();
		}
		else
		{
			AlternateAdCall.CallInterstitialAd("AdFail");
		}
	}

	//==============================  Drag Functions  ==============================
	public void BeginDrag(RectTransform image)
	{
		// Picks imageToMove and prepares it. Eggs, glass1, jam, butter, bread, corn flakes, patty,
		// bun, bacon, nuggets, cake and the level-2 glass drag a separate moving look-alike. Other
		// table items, the toaster bread and the pan items drag themselves. Washing-screen items
		// are reparented under sink or basket. Table items are set to the sibling index just below
		// SubGamePlays, so they draw over earlier siblings. A name that matches no branch, or a
		// NotMove tag, leaves imageToMove as it was.
		if (image.name == "tableEggs" && image.tag != "NotMove") {
			imageToMove = GameObject.Find ("movingEgg");
			imageToMove.GetComponent<Image> ().enabled = true;
			imageToMove.transform.SetSiblingIndex (GameObject.Find ("SubGamePlays").transform.GetSiblingIndex() - 1);
		} else if (image.name == "glass1" && image.tag != "NotMove") {
			// The table glass is hidden while its look-alike moves, so only one glass shows;
			// DisableImage enables glass1 again after the drop.
			image.GetComponent<Image> ().enabled = false;
			imageToMove = GameObject.Find ("movingGlass1").gameObject;
			imageToMove.GetComponent<Image> ().enabled = true;
			imageToMove.transform.SetSiblingIndex (GameObject.Find ("SubGamePlays").transform.GetSiblingIndex() - 1);
		} else if (image.name == "tableJam" && image.tag != "NotMove") {
			imageToMove = GameObject.Find ("movingJam").gameObject;
			imageToMove.GetComponent<Image> ().enabled = true;
			imageToMove.transform.SetSiblingIndex (GameObject.Find ("SubGamePlays").transform.GetSiblingIndex() - 1);
		} else if (image.name == "tableButter" && image.tag != "NotMove") {
			imageToMove = GameObject.Find ("movingButter").gameObject;
			imageToMove.GetComponent<Image> ().enabled = true;
			imageToMove.transform.SetSiblingIndex (GameObject.Find ("SubGamePlays").transform.GetSiblingIndex() - 1);
		} else if (image.name == "tableBread" && image.tag != "NotMove") {
			imageToMove = GameObject.Find ("movingbread").gameObject;
			imageToMove.GetComponent<Image> ().enabled = true;
			imageToMove.transform.SetSiblingIndex (GameObject.Find ("SubGamePlays").transform.GetSiblingIndex() - 1);
		} else if (image.name == "tableMilk" && image.tag != "NotMove") {
			imageToMove = image.gameObject;
			imageToMove.GetComponent<Image> ().enabled = true;
			imageToMove.transform.SetSiblingIndex (GameObject.Find ("SubGamePlays").transform.GetSiblingIndex() - 1);
		} else if (image.name == "tableWater" && image.tag != "NotMove") {
			imageToMove = image.gameObject;
			imageToMove.GetComponent<Image> ().enabled = true;
			imageToMove.transform.SetSiblingIndex (GameObject.Find ("SubGamePlays").transform.GetSiblingIndex() - 1);
		} else if (image.name == "tableCornFlakes" && image.tag != "NotMove") {
			// As with glass1, the corn flakes box is hidden for the drag and shown again by
			// DisableImage.
			image.GetComponent<Image> ().enabled = false;
			imageToMove = GameObject.Find ("movingCorn");
			imageToMove.GetComponent<Image> ().enabled = true;
			imageToMove.transform.SetSiblingIndex (GameObject.Find ("SubGamePlays").transform.GetSiblingIndex() - 1);
		} else if (image.name == "tableBowl" && image.tag != "NotMove") {
			imageToMove = image.gameObject;
			imageToMove.GetComponent<Image> ().enabled = true;
			imageToMove.transform.SetSiblingIndex (GameObject.Find ("SubGamePlays").transform.GetSiblingIndex() - 1);
		} else if (image.name == "handle" && image.tag != "NotMove") {
			imageToMove = image.gameObject;
			imageToMove.GetComponent<Image> ().enabled = true;
			imageToMove.transform.SetSiblingIndex(GameObject.Find ("SubGamePlays").transform.GetSiblingIndex() - 1);
		} else if (image.name == "breadToasterScreen" && image.tag != "NotMove") {
			imageToMove = image.gameObject;
			imageToMove.GetComponent<Image> ().enabled = true;
			imageToMove.transform.SetSiblingIndex (GameObject.Find ("SubGamePlays").transform.GetSiblingIndex() - 1);
		} else if (image.name == "glass1Coffee" && image.tag != "NotMove") {
			imageToMove = image.gameObject;
			imageToMove.GetComponent<Image> ().enabled = true;
			imageToMove.transform.SetSiblingIndex (GameObject.Find ("SubGamePlays").transform.GetSiblingIndex() - 1);
		} else if (image.name == "tableBeans" && image.tag != "NotMove") {
			imageToMove = image.gameObject;
			imageToMove.GetComponent<Image> ().enabled = true;
			imageToMove.transform.SetSiblingIndex (GameObject.Find ("SubGamePlays").transform.GetSiblingIndex() - 1);
		} else if (image.name == "tableChocSauce" && image.tag != "NotMove") {
			imageToMove = image.gameObject;
			imageToMove.GetComponent<Image> ().enabled = true;
			imageToMove.transform.SetSiblingIndex (GameObject.Find ("SubGamePlays").transform.GetSiblingIndex() - 1);
		} else if (image.name == "tableBerrySauce" && image.tag != "NotMove") {
			imageToMove = image.gameObject;
			imageToMove.GetComponent<Image> ().enabled = true;
			imageToMove.transform.SetSiblingIndex (GameObject.Find ("SubGamePlays").transform.GetSiblingIndex() - 1);
		} else if (image.name == "tablePatty" && image.tag != "NotMove") {
			imageToMove = GameObject.Find ("movingPatty");
			imageToMove.GetComponent<Image> ().enabled = true;
			imageToMove.transform.SetSiblingIndex (GameObject.Find ("SubGamePlays").transform.GetSiblingIndex() - 1);
		} else if (image.name == "tableBun" && image.tag != "NotMove") {
			imageToMove = GameObject.Find ("movingBun");
			imageToMove.GetComponent<Image> ().enabled = true;
			imageToMove.transform.SetSiblingIndex (GameObject.Find ("SubGamePlays").transform.GetSiblingIndex() - 1);
		} else if (image.name == "tableBacon" && image.tag != "NotMove") {
			imageToMove = GameObject.Find ("movingBacon");
			imageToMove.GetComponent<Image> ().enabled = true;
			imageToMove.transform.SetSiblingIndex (GameObject.Find ("SubGamePlays").transform.GetSiblingIndex() - 1);
		} else if (image.name == "tableNuggets" && image.tag != "NotMove") {
			imageToMove = GameObject.Find ("movingNuggets");
			imageToMove.GetComponent<Image> ().enabled = true;
			imageToMove.transform.SetSiblingIndex (GameObject.Find ("SubGamePlays").transform.GetSiblingIndex() - 1);
		} else if (image.name == "tableCake" && image.tag != "NotMove") {
			imageToMove = GameObject.Find ("movingCake");
			imageToMove.GetComponent<Image> ().enabled = true;
			imageToMove.transform.SetSiblingIndex (GameObject.Find ("SubGamePlays").transform.GetSiblingIndex() - 1);

		}  else if (image.name == "tableGlassGp2" && image.tag != "NotMove") {
			// The level-2 glass copy is reparented under slabGp2; assigning transform.parent keeps
			// its world position, and the next line's sibling index then applies inside slabGp2.
			image.GetComponent<Image> ().enabled = false;
			imageToMove = GameObject.Find ("movingGlassGp2");
			imageToMove.GetComponent<Image> ().enabled = true;
			imageToMove.transform.parent = GameObject.Find ("slabGp2").transform;
			imageToMove.transform.SetSiblingIndex (GameObject.Find ("SubGamePlays").transform.GetSiblingIndex() - 1);

		} else if (image.name == "tableOilJugGp2" && image.tag != "NotMove") {
			imageToMove = image.gameObject;
			imageToMove.GetComponent<Image> ().enabled = true;
			imageToMove.transform.SetSiblingIndex (GameObject.Find ("SubGamePlays").transform.GetSiblingIndex() - 1);

		} else if (image.name == "panNuggetDone1" && image.tag != "NotMove") {
			// Cooked pan items are lifted out of their pan into slabGp2 for the drag; EndDrag
			// reparents each back under its own pan.
			imageToMove = image.gameObject;
			imageToMove.GetComponent<Image> ().enabled = true;
			imageToMove.transform.parent = GameObject.Find ("slabGp2").transform;
			imageToMove.transform.SetSiblingIndex (GameObject.Find ("SubGamePlays").transform.GetSiblingIndex() - 1);

		} else if (image.name == "panNuggetDone2" && image.tag != "NotMove") {
			imageToMove = image.gameObject;
			imageToMove.GetComponent<Image> ().enabled = true;
			imageToMove.transform.parent = GameObject.Find ("slabGp2").transform;
			imageToMove.transform.SetSiblingIndex (GameObject.Find ("SubGamePlays").transform.GetSiblingIndex() - 1);

		} else if (image.name == "panPattyDone" && image.tag != "NotMove") {
			imageToMove = image.gameObject;
			imageToMove.GetComponent<Image> ().enabled = true;
			imageToMove.transform.parent = GameObject.Find ("slabGp2").transform;
			imageToMove.transform.SetSiblingIndex (GameObject.Find ("SubGamePlays").transform.GetSiblingIndex() - 1);

		} else if (image.name == "panBaconDone" && image.tag != "NotMove") {
			imageToMove = image.gameObject;
			imageToMove.GetComponent<Image> ().enabled = true;
			imageToMove.transform.parent = GameObject.Find ("slabGp2").transform;
			imageToMove.transform.SetSiblingIndex (GameObject.Find ("SubGamePlays").transform.GetSiblingIndex() - 1);

		} else if (image.name == "panBeansDone" && image.tag != "NotMove") {
			imageToMove = image.gameObject;
			imageToMove.GetComponent<Image> ().enabled = true;
			imageToMove.transform.parent = GameObject.Find ("slabGp2").transform;
			imageToMove.transform.SetSiblingIndex (GameObject.Find ("SubGamePlays").transform.GetSiblingIndex() - 1);

		} else if (image.name == "jug" && image.tag != "NotMove") {
			imageToMove = image.gameObject;
			imageToMove.GetComponent<Image> ().enabled = true;
			imageToMove.transform.SetSiblingIndex (GameObject.Find ("SubGamePlays").transform.GetSiblingIndex() - 1);

		} else if ((image.name == "jugWashing" || image.name == "glass2Washing" || image.name == "panWashing" || 
			image.name == "plate1Washing" || image.name == "plate2Washing" || image.name == "spoon2Washing" || image.name == "cup1Washing" || image.name == "cup2Washing" ||
			image.name == "glass1Washing" || image.name == "spoon1Washing") && image.tag != "NotMove") {
			// Dirty utensils move under sink for the drag; EndDrag returns each to Utensils at its
			// own fixed sibling index.
			imageToMove = image.gameObject;
			imageToMove.GetComponent<Image> ().enabled = true;
			imageToMove.transform.parent = GameObject.Find ("sink").transform;

		} else if (image.name == "bottleVim" && image.tag != "NotMove") {
			imageToMove = image.gameObject;
			imageToMove.GetComponent<Image> ().enabled = true;

		} else if (image.name == "sponge" && image.tag != "NotMove") {
			// SetAsLastSibling draws the sponge above all its siblings, and its particles run for
			// as long as the drag lasts; EndDrag stops them.
			imageToMove = image.gameObject;
			imageToMove.GetComponent<Image> ().enabled = true;
			imageToMove.transform.SetAsLastSibling ();
			GameObject.Find ("spongeParticles").GetComponent<ParticleSystem> ().Play ();

		} else if ((image.name == "washedJug" || image.name == "washedGlass2" || image.name == "washedPan" || 
			image.name == "washedPlate1" || image.name == "washedPlate2" || image.name == "washedSpoon2" || image.name == "washedCup1" || image.name == "washedCup2" ||
			image.name == "washedGlass1" || image.name == "washedSpoon1") && image.tag != "NotMove") {
			// Washed items move under basket for the drag; EndDrag puts them back under sink at
			// fixed offsets.
			imageToMove = image.gameObject;
			imageToMove.GetComponent<Image> ().enabled = true;
			imageToMove.transform.parent = GameObject.Find ("basket").transform;
		}
	}

	/// <summary>
	/// Runs for each pointer move during a drag. The toaster handle slides down in steps and starts
	/// the timer at its stop. The toaster bread follows the pointer and tilts with horizontal
	/// motion. Any other item not tagged NotMove follows the pointer through imageToMove.
	/// </summary>
	public void Drag(RectTransform image)
	{
		if (image.name == "handle" && image.tag != "NotMove") {
			// Moves only if the pointer went down since the last call and the handle is still
			// above -67. Each step lowers the handle by 1.5 and the bread by 1, so from y = 0 the
			// handle reaches -67.5 after 45 steps and the bread is 45 lower.
			if (Input.mousePosition.y < lastTouchPosition.y && image.localPosition.y > -67) {
				image.transform.localPosition = new Vector3 (image.transform.localPosition.x, image.transform.localPosition.y - 1.5f, 0);
				// The bread is pinned to x = -202 while it sinks with the handle.
				GameObject.Find ("untoasedBread").transform.localPosition = new Vector3 (-202, GameObject.Find ("untoasedBread").transform.localPosition.y - 1, 1);
			} else if (image.transform.localPosition.y <= -67 && StaticVariables.onlyOnceGp == false) {
				StaticVariables.onlyOnceGp = true;
				// The timer object is passed as the coroutine's single argument; it appears only
				// after TimerAnimation's first 0.5 s wait.
				StartCoroutine ("TimerAnimation", GameObject.Find ("timer").gameObject);
				GameObject.Find ("HandHint").GetComponent<Image> ().enabled = false;
				GameObject.Find ("HandHint").GetComponent<TweenPosition> ().enabled = false;

			}

			// Stored after every handle call, including calls that did not move it, so the
			// direction test always compares against the latest pointer position.
			lastTouchPosition = Input.mousePosition;

		}  else if (image.name == "breadToasterScreen") {
			// The bread follows the pointer only while its world x is at or to the right of the
			// toaster machine and its y differs from the machine's.
			if (image.transform.position.x >= GameObject.Find ("toasterMachine").transform.position.x) {
				if (image.transform.position.y != GameObject.Find ("toasterMachine").transform.position.y) {
					// The x before the move is saved so the comparison below sees the shift: a
					// move left adds one degree of z rotation, a move right subtracts one, and no
					// horizontal change leaves the angle as it is. For example, three leftward
					// moves take localRotValue from 0 to 3.
					StaticVariables.lastXvalue = image.transform.position.x;
					// z = 10 is the distance in front of the camera at which the pointer's screen
					// point is converted to world space.
					imageToMove.transform.position = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, 10));
					if (image.transform.position.x < StaticVariables.lastXvalue) {
						StaticVariables.localRotValue++;
						imageToMove.transform.localRotation = Quaternion.Euler (0, 0, StaticVariables.localRotValue);
					} else if (image.transform.position.x > StaticVariables.lastXvalue) {
						StaticVariables.localRotValue--;
						imageToMove.transform.localRotation = Quaternion.Euler (0, 0, StaticVariables.localRotValue);
					}
				}
			}
		} else if (image.tag != "NotMove") {
			// Follows the pointer in world space without changing the dragged object's parent.
			imageToMove.transform.position = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, 10));
			// In level 2, other items raise their parent group to just below SubGamePlays on every
			// move; the level-2 glass copy already sits under slabGp2, so it raises itself
			// instead.
			if (StaticVariables.gamePlayNo == 2 && imageToMove.name != "movingGlassGp2") {
				image.transform.parent.SetSiblingIndex (GameObject.Find ("SubGamePlays").transform.GetSiblingIndex () - 1);
			} else if (imageToMove.name == "movingGlassGp2") {
				imageToMove.transform.SetSiblingIndex (GameObject.Find ("SubGamePlays").transform.GetSiblingIndex () - 1);
			}
		}
	}

	/// <summary>
	/// Drops the dragged object by tweening it over 0.25 s to a fixed local position for its name
	/// and level, or to the table glass's world position. Look-alike copies also start
	/// DisableImage. Where the item lands depends only on its name and the level, not on where the
	/// pointer was released.
	/// </summary>
	public void EndDrag(RectTransform image)
	{
		if (image.name == "tableEggs" && image.tag != "NotMove") {
			// Eggs, jam, butter and bread return to different spots in levels 1 and 2; in any
			// other level no tween starts, though DisableImage still hides the copy.
			if (StaticVariables.gamePlayNo == 1) {
				iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (260, -239, 0), "time", 0.25, "islocal", true));
			} else if (StaticVariables.gamePlayNo == 2) {
				iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (222, -272, 0), "time", 0.25, "islocal", true));
			}
			// DisableImage's 0.2 s wait ends before the 0.25 s tween does, so the copy vanishes
			// just before reaching its spot.
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		} else if (image.name == "glass1" && image.tag != "NotMove") {
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (-279, -33, 0), "time", 0.25, "islocal", true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		} else if (image.name == "tableJam" && image.tag != "NotMove") {
			if (StaticVariables.gamePlayNo == 1) {
				iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (-411, -124, 0), "time", 0.25, "islocal", true));
			} else if (StaticVariables.gamePlayNo == 2) {
				iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (-465, -115, 0), "time", 0.25, "islocal", true));
			}
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		} else if (image.name == "tableButter" && image.tag != "NotMove") {
			if (StaticVariables.gamePlayNo == 1) {
				iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (-443, -200, 0), "time", 0.25, "islocal", true));
			} else if (StaticVariables.gamePlayNo == 2) {
				iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (-368, -152, 0), "time", 0.25, "islocal", true));
			}
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		} else if (image.name == "tableBread" && image.tag != "NotMove") {
			if (StaticVariables.gamePlayNo == 1) {
				iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (-302, -191, 0), "time", 0.25, "islocal", true));
			} else if (StaticVariables.gamePlayNo == 2) {
				iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (-251, -107, 0), "time", 0.25, "islocal", true));
			}
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		} else if (image.name == "tableCornFlakes" && image.tag != "NotMove") {
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (-394, -34, 0), "time", 0.25, "islocal", true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		} else if (image.name == "tableBowl" && image.tag != "NotMove") {
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (-280, -134, 0), "time", 0.25, "islocal", true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		} else if (image.name == "tableMilk" && image.tag != "NotMove") {
			// Milk, water, the coffee glass, beans, sauces, the oil jug and the jug drag
			// themselves, so they tween back without DisableImage and stay visible.
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (456, -184, 0), "time", 0.25, "islocal", true));
		} else if (image.name == "tableWater" && image.tag != "NotMove") {
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (388, -178, 0), "time", 0.25, "islocal", true));
		} else if (image.name == "breadToasterScreen" && image.tag != "NotMove") {
			// Resetting the shared tilt counter makes the next drag start from 0 degrees, while
			// RotateTo turns the bread upright over the same 0.25 s.
			StaticVariables.localRotValue = 0;
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (0, 26, 0), "time", 0.25, "islocal", true));
			iTween.RotateTo (imageToMove, iTween.Hash ("z", 0, "time", 0.25f));
		} else if (image.name == "glass1Coffee" && image.tag != "NotMove") {
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (61, -143, 0), "time", 0.25, "islocal", true));
		} else if (image.name == "tableBacon" && image.tag != "NotMove") {
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (-427, -212, 0), "time", 0.25, "islocal", true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		} else if (image.name == "tableBeans" && image.tag != "NotMove") {
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (-445, -117, 0), "time", 0.25, "islocal", true));
		} else if (image.name == "tableChocSauce" && image.tag != "NotMove") {
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (-340, -74, 0), "time", 0.25, "islocal", true));
		} else if (image.name == "tableBerrySauce" && image.tag != "NotMove") {
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (-268, -74, 0), "time", 0.25, "islocal", true));
		} else if (image.name == "tablePatty" && image.tag != "NotMove") {
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (-354, -158, 0), "time", 0.25, "islocal", true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		} else if (image.name == "tableBun" && image.tag != "NotMove") {
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (-256, -146, 0), "time", 0.25, "islocal", true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		} else if (image.name == "tableNuggets" && image.tag != "NotMove") {
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (-279, -217, 0), "time", 0.25, "islocal", true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		} else if (image.name == "tableCake" && image.tag != "NotMove") {
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (-279, -279, 0), "time", 0.25, "islocal", true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);

		}  else if (image.name == "tableGlassGp2" && image.tag != "NotMove") {
			// The copy now lies under slabGp2, so it goes back to the table glass's own place in
			// world space.
			iTween.MoveTo (imageToMove, iTween.Hash ("position", image.transform.position, "time", 0.25));
			StartCoroutine ("DisableImage", imageToMove.gameObject);

		}  else if (image.name == "tableOilJugGp2" && image.tag != "NotMove") {
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (231, -163, 0), "time", 0.25, "islocal", true));

		} else if (image.name == "panNuggetDone1" && image.tag != "NotMove") {
			// Reparenting under the named pan before tweening to local (0, 0) lands the item on
			// the pan's origin wherever the pan sits in the scene.
			imageToMove.transform.parent = GameObject.Find ("panNugget1").transform;
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (0, 0, 0), "time", 0.25, "islocal", true));

		} else if (image.name == "panNuggetDone2" && image.tag != "NotMove") {
			imageToMove.transform.parent = GameObject.Find ("panNugget2").transform;
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (0, 0, 0), "time", 0.25, "islocal", true));

		} else if (image.name == "panPattyDone" && image.tag != "NotMove") {
			imageToMove.transform.parent = GameObject.Find ("panPatty").transform;
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (-0.3f, 0.5f, 0), "time", 0.25, "islocal", true));

		} else if (image.name == "panBaconDone" && image.tag != "NotMove") {
			imageToMove.transform.parent = GameObject.Find ("panBacon").transform;
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (0, 0, 0), "time", 0.25, "islocal", true));

		} else if (image.name == "panBeansDone" && image.tag != "NotMove") {
			imageToMove.transform.parent = GameObject.Find ("panBeans").transform;
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (0, 0, 0), "time", 0.25, "islocal", true));

		} else if (image.name == "jug" && image.tag != "NotMove") {
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (266, -131, 0), "time", 0.25, "islocal", true));

		} else if (image.name == "jugWashing" && image.tag != "NotMove") {
			// Returning each utensil to Utensils at a fixed sibling index, jug at 0 through spoon1
			// at 9, restores the original draw order.
			imageToMove.transform.parent = GameObject.Find ("Utensils").transform;
			imageToMove.transform.SetSiblingIndex (0);
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (14, 88, 0), "time", 0.25, "islocal", true));

		} else if (image.name == "glass2Washing" && image.tag != "NotMove") {
			imageToMove.transform.parent = GameObject.Find ("Utensils").transform;
			imageToMove.transform.SetSiblingIndex (1);
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (-97, 48, 0), "time", 0.25, "islocal", true));

		} else if (image.name == "panWashing" && image.tag != "NotMove") {
			imageToMove.transform.parent = GameObject.Find ("Utensils").transform;
			imageToMove.transform.SetSiblingIndex (2);
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (-18, -45, 0), "time", 0.25, "islocal", true));

		} else if (image.name == "plate1Washing" && image.tag != "NotMove") {
			imageToMove.transform.parent = GameObject.Find ("Utensils").transform;
			imageToMove.transform.SetSiblingIndex (3);
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (-19, -34, 0), "time", 0.25, "islocal", true));

		} else if (image.name == "plate2Washing" && image.tag != "NotMove") {
			imageToMove.transform.parent = GameObject.Find ("Utensils").transform;
			imageToMove.transform.SetSiblingIndex (4);
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (-71, -49, 0), "time", 0.25, "islocal", true));

		} else if (image.name == "spoon2Washing" && image.tag != "NotMove") {
			imageToMove.transform.parent = GameObject.Find ("Utensils").transform;
			imageToMove.transform.SetSiblingIndex (5);
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (-94, -34, 0), "time", 0.25, "islocal", true));

		} else if (image.name == "cup1Washing" && image.tag != "NotMove") {
			imageToMove.transform.parent = GameObject.Find ("Utensils").transform;
			imageToMove.transform.SetSiblingIndex (6);
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (-67, -32, 0), "time", 0.25, "islocal", true));

		} else if (image.name == "cup2Washing" && image.tag != "NotMove") {
			imageToMove.transform.parent = GameObject.Find ("Utensils").transform;
			imageToMove.transform.SetSiblingIndex (7);
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (23, -82, 0), "time", 0.25, "islocal", true));

		} else if (image.name == "glass1Washing" && image.tag != "NotMove") {
			imageToMove.transform.parent = GameObject.Find ("Utensils").transform;
			imageToMove.transform.SetSiblingIndex (8);
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (-89, -105, 0), "time", 0.25, "islocal", true));

		} else if (image.name == "spoon1Washing" && image.tag != "NotMove") {
			imageToMove.transform.parent = GameObject.Find ("Utensils").transform;
			imageToMove.transform.SetSiblingIndex (9);
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (-23, -148, 0), "time", 0.25, "islocal", true));


		} else if (image.name == "bottleVim" && image.tag != "NotMove") {
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (-198, 183, 0), "time", 0.25, "islocal", true));

		} else if (image.name == "sponge" && image.tag != "NotMove") {
			// Releasing the sponge stops the sponge particles and both bubble particle systems.
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (-153, 110, 0), "time", 0.25, "islocal", true));
			GameObject.Find ("spongeParticles").GetComponent<ParticleSystem> ().Stop ();
			GameObject.Find ("bubbleParticle1").GetComponent<ParticleSystem> ().Stop ();
			GameObject.Find ("bubbleParticle2").GetComponent<ParticleSystem> ().Stop ();

		} else if (image.name == "washedJug" && image.tag != "NotMove") {
			// Washed items go back under sink at local offsets shared by kind: both plates at (8,
			// -52), both cups at (16, -38), both spoons at (16, -60) and both glasses at (6, -29).
			imageToMove.transform.parent = GameObject.Find ("sink").transform;
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (16, 10, 0), "time", 0.25, "islocal", true));

		} else if (image.name == "washedGlass2" && image.tag != "NotMove") {
			imageToMove.transform.parent = GameObject.Find ("sink").transform;
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (6, -29, 0), "time", 0.25, "islocal", true));

		} else if (image.name == "washedPan" && image.tag != "NotMove") {
			imageToMove.transform.parent = GameObject.Find ("sink").transform;
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (30, -35, 0), "time", 0.25, "islocal", true));

		} else if (image.name == "washedPlate1" && image.tag != "NotMove") {
			imageToMove.transform.parent = GameObject.Find ("sink").transform;
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (8, -52, 0), "time", 0.25, "islocal", true));

		} else if (image.name == "washedPlate2" && image.tag != "NotMove") {
			imageToMove.transform.parent = GameObject.Find ("sink").transform;
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (8, -52, 0), "time", 0.25, "islocal", true));

		} else if (image.name == "washedSpoon2" && image.tag != "NotMove") {
			imageToMove.transform.parent = GameObject.Find ("sink").transform;
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (16, -60, 0), "time", 0.25, "islocal", true));

		} else if (image.name == "washedCup1" && image.tag != "NotMove") {
			imageToMove.transform.parent = GameObject.Find ("sink").transform;
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (16, -38, 0), "time", 0.25, "islocal", true));

		} else if (image.name == "washedCup2" && image.tag != "NotMove") {
			imageToMove.transform.parent = GameObject.Find ("sink").transform;
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (16, -38, 0), "time", 0.25, "islocal", true));

		} else if (image.name == "washedGlass1" && image.tag != "NotMove") {
			imageToMove.transform.parent = GameObject.Find ("sink").transform;
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (6, -29, 0), "time", 0.25, "islocal", true));

		} else if (image.name == "washedSpoon1" && image.tag != "NotMove") {
			imageToMove.transform.parent = GameObject.Find ("sink").transform;
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (16, -60, 0), "time", 0.25, "islocal", true));
		}
	}

	/// <summary>
	/// After 0.2 s, hides a moving look-alike by name. For the glass copies, corn flakes, nuggets,
	/// bacon, cake and the level-2 glass it also enables the table image, which BeginDrag hid in
	/// the glass1, corn and level-2 glass cases. Any other name does nothing after the wait.
	/// </summary>
	IEnumerator DisableImage(GameObject obj){
		yield return new WaitForSeconds (0.2f);
		if (obj.name == "movingEgg") {
			obj.GetComponent<Image> ().enabled = false;
		}  else if (obj.name == "movingGlass1") {
			obj.GetComponent<Image> ().enabled = false;
			GameObject.Find ("glass1").GetComponent<Image>().enabled = true;
		} else if (obj.name == "movingGlass2") {
			obj.GetComponent<Image> ().enabled = false;
			GameObject.Find ("glass2").GetComponent<Image>().enabled = true;
		} else if (obj.name == "movingGlass3") {
			obj.GetComponent<Image> ().enabled = false;
			GameObject.Find ("glass3").GetComponent<Image>().enabled = true;
		}  else if (obj.name == "movingJam" || obj.name == "movingButter" || obj.name == "movingbread") {
			obj.GetComponent<Image> ().enabled = false;
		}
		else if (obj.name == "movingCorn") {
			obj.GetComponent<Image> ().enabled = false;
			GameObject.Find ("tableCornFlakes").GetComponent<Image>().enabled = true;
		}  else if (obj.name == "movingPatty") {
			obj.GetComponent<Image> ().enabled = false;
		}  else if (obj.name == "movingBun") {
			obj.GetComponent<Image> ().enabled = false;
		} else if (obj.name == "movingNuggets") {
			obj.GetComponent<Image> ().enabled = false;
			GameObject.Find ("tableNuggets").GetComponent<Image>().enabled = true;

			// panNugget2's BoxCollider2D is enabled on a nugget drop only once
			// StaticVariables.isCollideWithNugget1 is true, which orders the two nugget slots.
			if (StaticVariables.isCollideWithNugget1) {
				GameObject.Find ("panNugget2").GetComponent<BoxCollider2D>().enabled = true;
			}
		} else if (obj.name == "movingBacon") {
			obj.GetComponent<Image> ().enabled = false;
			GameObject.Find ("tableBacon").GetComponent<Image>().enabled = true;

		} else if (obj.name == "movingCake") {
			obj.GetComponent<Image> ().enabled = false;
			GameObject.Find ("tableCake").GetComponent<Image>().enabled = true;

		}  else if (obj.name == "movingGlassGp2") {
			obj.GetComponent<Image> ().enabled = false;
			GameObject.Find ("tableGlassGp2").GetComponent<Image> ().enabled = true;
		}
	}

	//==============================  Animations Functions  ==============================
	IEnumerator TimerAnimation(GameObject image){
		// Half a second after the handle reaches the bottom, adds a TweenScale that bounces the
		// timer from 0 to half size over 0.5 s. After another 0.5 s it starts the timer fill and
		// the bread fade, both ticking every 0.1 s. AddComponent adds a new TweenScale each run
		// while GetComponent returns the first one, so the onlyOnceGp guard in Drag keeps this to
		// one run.
		yield return new WaitForSeconds (0.5f);
		image.AddComponent<TweenScale> ();
		image.GetComponent<TweenScale> ().from = new Vector3(0, 0, 0);
		image.GetComponent<TweenScale> ().to = new Vector3(0.5f, 0.5f, 0.5f);
		image.GetComponent<TweenScale> ().duration = 0.5f;
		image.GetComponent<TweenScale> ().enabled = true;
		image.GetComponent<TweenScale> ().method = UITweener.Method.BounceIn;
		yield return new WaitForSeconds (0.5f);
		InvokeRepeating ("TimerFillingAnimation", 0.1f, 0.1f);
		InvokeRepeating ("UnToastAnimation", 0.1f, 0.1f);
	}

	/// <summary>
	/// Adds 0.01 to greenImage's fill every 0.1 s unless StaticVariables.PauseCharacterAnimAndTime
	/// is set. From empty it fills after about 100 ticks, roughly 10 s, then cancels its own repeat
	/// and plays the timer's scale tween in reverse to shrink it away. Paused ticks still arrive
	/// but change nothing.
	/// </summary>
	public void TimerFillingAnimation(){
		if (StaticVariables.PauseCharacterAnimAndTime == false) {
			if (GameObject.Find ("greenImage").GetComponent<Image> ().fillAmount < 1) {
				GameObject.Find ("greenImage").GetComponent<Image> ().fillAmount += 0.01f;
			} else {
				CancelInvoke ("TimerFillingAnimation");
				GameObject.Find ("timer").GetComponent<TweenScale> ().PlayReverse ();
			}
		}
	}

	/// <summary>
	/// Lowers the shared breadFadeOut by 0.01 per unpaused tick and applies it as the raw bread's
	/// alpha. Once the value drops below 0.4 it cancels itself and starts ToastAnimation. From 1.0
	/// that takes about 60 ticks, near 6 s.
	/// </summary>
	public void UnToastAnimation(){
		if (StaticVariables.PauseCharacterAnimAndTime == false) {
			StaticVariables.breadFadeOut -= 0.01f;
			if (StaticVariables.breadFadeOut >= 0.4) {
				GameObject.Find ("untoasedBread").GetComponent<Image> ().CrossFadeAlpha (StaticVariables.breadFadeOut, 0, true);
			} else {
				CancelInvoke ("UnToastAnimation");
				InvokeRepeating ("ToastAnimation", 0.1f, 0.1f);
			}
		}
	}

	/// <summary>
	/// Raises toastFadeIn by 0.02 per tick and fades the toast in; unlike the two ticks above, it
	/// does not check PauseCharacterAnimAndTime. From 0 it passes 1 after about 50 ticks, 5 s, then
	/// stops, hides the raw bread and starts the pop-up.
	/// </summary>
	public void ToastAnimation(){
		StaticVariables.toastFadeIn += 0.02f;
		if (StaticVariables.toastFadeIn <= 1) {
			GameObject.Find ("toasedBread").GetComponent<Image> ().CrossFadeAlpha (StaticVariables.toastFadeIn, 0, true);
		} else {
			CancelInvoke ("ToastAnimation");
			GameObject.Find ("untoasedBread").GetComponent<Image>().enabled = false;
			StartCoroutine ("ToastBounceOutAnimation", GameObject.Find ("toasedBread").gameObject);
		}
	}

	/// <summary>
	/// After 0.5 s, bounces the toast from (-202, 31) up to (-202, 156) over 0.5 s and slides the
	/// handle from where it stopped back to (241, 109) over 0.2 s. After another 0.55 s, when both
	/// tweens have ended, it removes the toast's tween and tags the handle NotMove so drag calls
	/// ignore it. It then marks the toaster done, shows the bread on the main table and starts the
	/// fade back.
	/// </summary>
	IEnumerator ToastBounceOutAnimation(GameObject image){
		yield return new WaitForSeconds (0.5f);
		image.AddComponent<TweenPosition> ();
		image.GetComponent<TweenPosition>().from = new Vector3(-202, 31, 0);
		image.GetComponent<TweenPosition>().to = new Vector3(-202, 156, 1);
		image.GetComponent<TweenPosition>().duration = 0.5f;
		image.GetComponent<TweenPosition>().enabled = true;
		image.GetComponent<TweenPosition>().method = UITweener.Method.BounceIn;

		GameObject.Find("handle").AddComponent<TweenPosition> ();
		GameObject.Find("handle").GetComponent<TweenPosition>().from = GameObject.Find("handle").transform.localPosition;
		GameObject.Find("handle").GetComponent<TweenPosition> ().to = new Vector3 (241, 109, 0);
		GameObject.Find("handle").GetComponent<TweenPosition>().duration = 0.2f;
		GameObject.Find("handle").GetComponent<TweenPosition> ().enabled = true;

		yield return new WaitForSeconds (0.55f);
		Destroy (image.GetComponent<TweenPosition> ());
		GameObject.Find("handle").tag = "NotMove";
		StaticVariables.isToastScreen = false;
		StaticVariables.isToasterDone = true;
		if(StaticVariables.isToasterDone){
			GameObject.Find ("bread").GetComponent<Image>().enabled = true;
		}
		StartCoroutine ("FadePanleAnimationBack");
	}

	/// <summary>
	/// Called repeatedly while the coffee lever is worked. Each call sets the lever to rotateValue
	/// × 0.5 degrees and turns handle 0.5 degrees further. Around the 100th call the value 99 gives
	/// 49.5 degrees, passing 49, which starts the pour sound, particles and cup frames. After that
	/// the angle stays above 49, so later calls do nothing and the pour starts only once. Because
	/// eulerAngles runs from 0 to 360, a slightly negative angle reads near 360 and also blocks
	/// rotation.
	/// </summary>
	public void BoneRotate(RectTransform image){
		Vector3 localRotate = image.transform.eulerAngles;
		if (localRotate.z <= 49f && image.tag != "NotMove") {
			image.transform.localRotation = Quaternion.Euler (0, 0, rotateValue++ * 0.5f);
			GameObject.Find("handle").transform.localRotation = Quaternion.Euler (0, 0, GameObject.Find ("handle").transform.eulerAngles.z + 0.5f);
			if (image.transform.eulerAngles.z > 49f) {
				MSState.audioClipSound (7, 0f);
				GameObject.Find ("coffeeParticles").GetComponent<ParticleSystem> ().Play ();
				StartCoroutine ("CoffeeSpritesAnimationStart");
				GameObject.Find ("HandHint").GetComponent<Image> ().enabled = false;
				GameObject.Find ("HandHint").GetComponent<TweenPosition> ().enabled = false;

			}
		}
	}

	/// <summary>
	/// Waits 1.5 s after the pour starts, then shows a new cup frame every 0.5 s, with the first
	/// 0.5 s later.
	/// </summary>
	IEnumerator CoffeeSpritesAnimationStart(){
		yield return new WaitForSeconds (1.5f);
		InvokeRepeating ("CoffeeSpritesAnimation", 0.5f, 0.5f);
	}

	/// <summary>
	/// Loads Coffee_screen/Coffee_cup/cup_N, one frame per tick, for N from coffeeImageValue up to
	/// 10; from the initial 2 that is nine frames over 4.5 s. The tick at 11 stops the particles
	/// and the repeat, marks the coffee done, shows the coffee glass on the main table and starts
	/// the fade back.
	/// </summary>
	public void CoffeeSpritesAnimation(){
		if (coffeeImageValue <= 10) {
			GameObject.Find ("glass1Coffee").GetComponent<Image> ().sprite = Resources.Load <Sprite>("Coffee_screen/Coffee_cup/cup_" + coffeeImageValue);
			coffeeImageValue++;
		} else {
			GameObject.Find ("coffeeParticles").GetComponent<ParticleSystem> ().Stop ();
			CancelInvoke ("CoffeeSpritesAnimation");
			StaticVariables.isCoffeeScreen = false;
			StaticVariables.isCoffeeDone = true;
			if (StaticVariables.isCoffeeDone) {
				GameObject.Find ("coffeeGlass").GetComponent<Image> ().enabled = true;
			}
			StartCoroutine ("FadePanleAnimationBack");
		}
	}

	//==============================  Machine Functions  ==============================
	public void coffeeMachineClicked(){
		// Each machine click does the same steps. It hides the main arrow hint and disables its
		// own button so the machine cannot be entered twice. It records which sub-game
		// FadePanleAnimation should open (2 coffee, 3 juice, 4 waffle) and sets that screen's
		// flag.
		GameObject.Find ("mainArrowHint").GetComponent<Image> ().enabled = false;
		GameObject.Find ("mainArrowHint").GetComponent<TweenPosition> ().enabled = false;
		GameObject.Find ("tableCoffeeMachine").GetComponent<Button> ().interactable = false;
		StaticVariables.subGameplay1 = 2;
		StaticVariables.isCoffeeScreen = true;
		StartCoroutine ("FadePanleAnimation");

	}

	public void juiceMachineClicked(){
		GameObject.Find ("mainArrowHint").GetComponent<Image> ().enabled = false;
		GameObject.Find ("mainArrowHint").GetComponent<TweenPosition> ().enabled = false;
		GameObject.Find ("tableJuiceMachine").GetComponent<Button> ().interactable = false;
		StaticVariables.subGameplay1 = 3;
		StaticVariables.isJuiceScreen = true;
		StartCoroutine ("FadePanleAnimation");
	}

	public void waffleMachineClicked(){
		GameObject.Find ("mainArrowHint").GetComponent<Image> ().enabled = false;
		GameObject.Find ("mainArrowHint").GetComponent<TweenPosition> ().enabled = false;
		GameObject.Find ("tableWaffleMachine").GetComponent<Button> ().interactable = false;
		StaticVariables.subGameplay1 = 4;
		StaticVariables.isWaffleScreen = true;
		StartCoroutine ("FadePanleAnimation");
	}

	/// <summary>
	/// Locks all three juice buttons, stops their pulse and resets their scale to 1 so none stays
	/// mid-pulse. It then plays the matching juiceNParticles system and stores the choice for
	/// juiceDoneButtonClick. For example, tag 2 plays juice2Particles and stores 2.
	/// </summary>
	public void JuiceMachineButtonClicked(int tag){
		for (int i = 1; i <= 3; i++) {
			GameObject.Find ("juice_" + i).GetComponent<Button> ().interactable = false;
			GameObject.Find ("juice_" + i).GetComponent<TweenScale> ().enabled = false;
			GameObject.Find ("juice_" + i).GetComponent<Image>().transform.localScale = new Vector3(1,1,1);
		}
		MSState.audioClipSound (6, 0f);
		GameObject.Find ("juice" + tag + "Particles").GetComponent<ParticleSystem> ().Play ();
		slabJuiceGlass = tag;
		StartCoroutine ("JuiceAnimation", tag);
	}

	/// <summary>
	/// Steps through seven frames, Juicer_screen/tag/tag_1 to tag_7, at 0.5 s intervals: frame 1
	/// shows 0.5 s after the press and frame 7 at 3.5 s, when the particles stop. At 4 s the
	/// dustbin and done buttons unlock, so the juice can be neither discarded nor accepted before
	/// the animation ends.
	/// </summary>
	IEnumerator JuiceAnimation(int tag){
		yield return new WaitForSeconds (0.5f);
		GameObject.Find ("juiceImage").GetComponent<Image> ().sprite = Resources.Load <Sprite> ("Juicer_screen/" + tag + "/" + tag + "_1");
		GameObject.Find ("juiceImage").GetComponent<Image> ().enabled = true;
		yield return new WaitForSeconds (0.5f);
		GameObject.Find ("juiceImage").GetComponent<Image> ().sprite = Resources.Load <Sprite> ("Juicer_screen/" + tag + "/" + tag + "_2");
		yield return new WaitForSeconds (0.5f);
		GameObject.Find ("juiceImage").GetComponent<Image> ().sprite = Resources.Load <Sprite> ("Juicer_screen/" + tag + "/" + tag + "_3");
		yield return new WaitForSeconds (0.5f);
		GameObject.Find ("juiceImage").GetComponent<Image> ().sprite = Resources.Load <Sprite> ("Juicer_screen/" + tag + "/" + tag + "_4");
		yield return new WaitForSeconds (0.5f);
		GameObject.Find ("juiceImage").GetComponent<Image> ().sprite = Resources.Load <Sprite> ("Juicer_screen/" + tag + "/" + tag + "_5");
		yield return new WaitForSeconds (0.5f);
		GameObject.Find ("juiceImage").GetComponent<Image> ().sprite = Resources.Load <Sprite> ("Juicer_screen/" + tag + "/" + tag + "_6");
		yield return new WaitForSeconds (0.5f);
		GameObject.Find ("juiceImage").GetComponent<Image> ().sprite = Resources.Load <Sprite> ("Juicer_screen/" + tag + "/" + tag + "_7");
		GameObject.Find ("juice" + tag + "Particles").GetComponent<ParticleSystem> ().Stop ();
		yield return new WaitForSeconds (0.5f);
		GameObject.Find ("Dustbin").GetComponent<Button> ().interactable = true;
		GameObject.Find ("juiceDoneButton").GetComponent<Button> ().interactable = true;
	}

	/// <summary>
	/// Discards the current juice. It locks the dustbin and done buttons, hides the juice image and
	/// re-enables the three juice buttons with their pulse, returning to the state before a choice.
	/// slabJuiceGlass keeps the old number until the next button press overwrites it.
	/// </summary>
	public void dustbinClicked(){
		MSState.audioClipSound (6, 0f);
		GameObject.Find ("Dustbin").GetComponent<Button> ().interactable = false;
		GameObject.Find ("juiceImage").GetComponent<Image> ().enabled = false;
		GameObject.Find ("juiceDoneButton").GetComponent<Button> ().interactable = false;
		for (int i = 1; i <= 3; i++) {
			GameObject.Find ("juice_" + i).GetComponent<Button> ().interactable = true;
			GameObject.Find ("juice_" + i).GetComponent<TweenScale> ().enabled = true;
		}
	}

	/// <summary>
	/// Shows the main-table glass with sprite Juicer_screen/glass_N for the stored choice, for
	/// example glass_3 after juice button 3, then fades back.
	/// </summary>
	public void juiceDoneButtonClick(){
		GameObject.Find ("juiceDoneButton").GetComponent<Button> ().interactable = false;
		GameObject.Find ("juiceGlass").GetComponent<Image> ().sprite = Resources.Load <Sprite> ("Juicer_screen/glass_" + slabJuiceGlass);
		GameObject.Find ("juiceGlass").GetComponent<Image> ().enabled = true;
		StartCoroutine ("FadePanleAnimationBack");
	}

	/// <summary>
	/// Toggles the tap. Opening starts the shower particles and the tap flicker and, if
	/// StaticVariables.sinkWithCollide is set, schedules the bubble scale-out. Closing stops the
	/// particles and retargets mainHandHint to travel from the sink's local position to the
	/// basket's. The hint's image and tween are disabled while from and to change, then enabled
	/// again.
	/// </summary>
	public void waterTapClicked(GameObject image){
		print ("Robin");
		if (isTapClosed) {
			isTapClosed = false;
			GameObject.Find ("showerParticles").GetComponent<ParticleSystem> ().Play ();
			StartCoroutine ("WaterTapAnimation", GameObject.Find ("waterTap").gameObject);
			GameObject.Find ("mainArrowHint2").GetComponent<Image> ().enabled = false;
			GameObject.Find ("mainArrowHint2").GetComponent<TweenPosition> ().enabled = false;
			if (StaticVariables.sinkWithCollide) {
				StartCoroutine ("ScaleOutBubbleAnimation");
			}
		} else if (!isTapClosed) {
			isTapClosed = true;
			GameObject.Find ("showerParticles").GetComponent<ParticleSystem> ().Stop ();
			StartCoroutine ("WaterTapAnimation", GameObject.Find ("waterTap").gameObject);
			GameObject.Find ("mainArrowHint2").GetComponent<Image> ().enabled = false;
			GameObject.Find ("mainArrowHint2").GetComponent<TweenPosition> ().enabled = false;
			GameObject.Find ("mainHandHint").GetComponent<Image> ().enabled = false;
			GameObject.Find ("mainHandHint").GetComponent<TweenPosition> ().enabled = false;

			GameObject.Find ("mainHandHint").GetComponent<TweenPosition>().from = new Vector2(GameObject.Find("sink").transform.localPosition.x, GameObject.Find("sink").transform.localPosition.y);
			GameObject.Find ("mainHandHint").GetComponent<TweenPosition>().to = new Vector2(GameObject.Find("basket").transform.localPosition.x, GameObject.Find("basket").transform.localPosition.y);

			GameObject.Find ("mainHandHint").GetComponent<Image> ().enabled = true;
			GameObject.Find ("mainHandHint").GetComponent<TweenPosition> ().enabled = true;
		}
	}

	/// <summary>
	/// Flips the tap between two sprites five times at 0.1 s steps, ending on the first sprite;
	/// opening and closing use the same sequence.
	/// </summary>
	IEnumerator WaterTapAnimation(GameObject image){
		yield return new WaitForSeconds (0.1f);
		print ("123");
		image.GetComponent<Image>().sprite = Resources.Load <Sprite> ("Dish Washing screen/null");
		yield return new WaitForSeconds (0.1f);
		image.GetComponent<Image>().sprite = Resources.Load <Sprite> ("Dish Washing screen/null-1");
		yield return new WaitForSeconds (0.1f);
		image.GetComponent<Image>().sprite = Resources.Load <Sprite> ("Dish Washing screen/null");
		yield return new WaitForSeconds (0.1f);
		image.GetComponent<Image>().sprite = Resources.Load <Sprite> ("Dish Washing screen/null-1");
		yield return new WaitForSeconds (0.1f);
		image.GetComponent<Image>().sprite = Resources.Load <Sprite> ("Dish Washing screen/null");
		yield return new WaitForSeconds (0.1f);

	}

	/// <summary>
	/// One second after the tap opens, if StaticVariables.tempImage holds an object, it shows the
	/// arrow hint and enables TweenScale on every child, so each child must carry one. After
	/// another second it clears sinkWithCollide and tempImage, so opening the tap again does not
	/// repeat the scale-out until they are set anew.
	/// </summary>
	IEnumerator ScaleOutBubbleAnimation(){
		yield return new WaitForSeconds (1);
		if(StaticVariables.tempImage != null){
			GameObject.Find ("mainArrowHint2").GetComponent<Image> ().enabled = true;
			GameObject.Find ("mainArrowHint2").GetComponent<TweenPosition> ().enabled = true;
			count = StaticVariables.tempImage.transform.childCount;
			print ("Count : "  + count);

			for(int i = 0; i < count; i++){
				StaticVariables.tempImage.transform.GetChild (i).GetComponent<TweenScale> ().enabled = true;
			}
		}
		yield return new WaitForSeconds (1f);
		StaticVariables.sinkWithCollide = false;
		StaticVariables.tempImage = null;
	}

	/// <summary>
	/// After 0.3 s, shows FadePanel and fades it to transparent over 1 s while activating the
	/// chosen Gameplay panel and SubGamePlay underneath. It then sets up that screen. Toaster (1)
	/// points the hand hint from bread to toaster, coffee (2) toward machineBottom, juice (3)
	/// starts the button pulse, and waffle (4) points toward jugCollider and hides rawCream. A
	/// value outside 1 to 4 activates nothing.
	/// </summary>
	IEnumerator FadePanleAnimation(){
		yield return new WaitForSeconds (0.3f);
		FadePanel.GetComponent<Image>().enabled = true;
		FadePanel.GetComponent<Image>().CrossFadeAlpha (0, 1, true);
		if (StaticVariables.subGameplay1 == 1) {
			SubGamePlay.SetActive (true);
			Gameplay [StaticVariables.subGameplay1 - 1].SetActive (true);
			GameObject.Find ("HandHint").GetComponent<Image> ().enabled = false;
			GameObject.Find ("HandHint").GetComponent<TweenPosition> ().enabled = false;
			// Hint endpoints are the targets' local positions plus fixed offsets. The panels must
			// be activated first, because GameObject.Find cannot see objects under an inactive
			// parent.
			GameObject.Find ("HandHint").GetComponent<TweenPosition>().from = GameObject.Find("breadToasterScreen").GetComponent<BoxCollider2D> ().transform.localPosition + new Vector3 (355, -64, 0);
			GameObject.Find ("HandHint").GetComponent<TweenPosition>().to = GameObject.Find("toasterMachine").GetComponent<BoxCollider2D> ().transform.localPosition + new Vector3 (70, 160, 0);
			GameObject.Find ("HandHint").GetComponent<Image> ().enabled = true;
			GameObject.Find ("HandHint").GetComponent<TweenPosition> ().enabled = true;
			GameObject.Find ("HandHint").transform.localRotation = Quaternion.Euler (0, 0, 0);
			// The toast starts invisible so ToastAnimation can fade it in.
			GameObject.Find ("toasedBread").GetComponent<Image> ().CrossFadeAlpha (0, 0, true);
		} else if (StaticVariables.subGameplay1 == 2) {
			SubGamePlay.SetActive (true);
			Gameplay [StaticVariables.subGameplay1 - 1].SetActive (true);
			GameObject.Find ("HandHint").GetComponent<Image> ().enabled = false;
			GameObject.Find ("HandHint").GetComponent<TweenPosition> ().enabled = false;
			GameObject.Find ("HandHint").GetComponent<TweenPosition>().from = new Vector2(167, -3);
			GameObject.Find ("HandHint").GetComponent<TweenPosition>().to = GameObject.Find("machineBottom").GetComponent<BoxCollider2D> ().transform.localPosition + new Vector3 (80, -66, 0);
			GameObject.Find ("HandHint").GetComponent<Image> ().enabled = true;
			GameObject.Find ("HandHint").GetComponent<TweenPosition> ().enabled = true;
		} else if (StaticVariables.subGameplay1 == 3) {
			SubGamePlay.SetActive (true);
			Gameplay [StaticVariables.subGameplay1 - 1].SetActive (true);
			StartCoroutine ("JuiceMachineButtonsAnimation");
		} else if (StaticVariables.subGameplay1 == 4) {
			SubGamePlay.SetActive (true);
			Gameplay [StaticVariables.subGameplay1 - 1].SetActive (true);
			GameObject.Find ("HandHint").GetComponent<Image> ().enabled = false;
			GameObject.Find ("HandHint").GetComponent<TweenPosition> ().enabled = false;
			GameObject.Find ("HandHint").GetComponent<TweenPosition>().from = new Vector2(167, -3);
			GameObject.Find ("HandHint").GetComponent<TweenPosition>().to = GameObject.Find("jugCollider").GetComponent<BoxCollider2D> ().transform.localPosition + new Vector3 (80, -66, 0);
			GameObject.Find ("HandHint").GetComponent<Image> ().enabled = true;
			GameObject.Find ("HandHint").GetComponent<TweenPosition> ().enabled = true;
			GameObject.Find ("rawCream").GetComponent<Image> ().CrossFadeAlpha (0, 0, true);
		} 
		yield return new WaitForSeconds (0.5f);
		// The panel is disabled halfway through its 1 s fade, and its alpha is set back to 1 at
		// once, so it is ready to cover the screen on the next switch.
		FadePanel.GetComponent<Image>().enabled = false;
		FadePanel.GetComponent<Image>().CrossFadeAlpha (1, 0, true);
	}

	/// <summary>
	/// Starts the pulse on all three juice buttons 0.2 s after the juice screen opens.
	/// </summary>
	IEnumerator JuiceMachineButtonsAnimation(){
		yield return new WaitForSeconds (0.2f);
		GameObject.Find ("juice_1").GetComponent<TweenScale> ().enabled = true;
		GameObject.Find ("juice_2").GetComponent<TweenScale> ().enabled = true;
		GameObject.Find ("juice_3").GetComponent<TweenScale> ().enabled = true;
	}

	/// <summary>
	/// Runs one second after a sub-game finishes. It starts the same panel fade and deactivates the
	/// current Gameplay panel and SubGamePlay, and the waffle case also shows waffleSlab on the
	/// main table. It then sends UntaggedNextItem to glassCollider with Mainbg as the argument.
	/// </summary>
	IEnumerator FadePanleAnimationBack(){
		yield return new WaitForSeconds (1f);
		FadePanel.GetComponent<Image>().enabled = true;
		FadePanel.GetComponent<Image>().CrossFadeAlpha (0, 1, true);
		if (StaticVariables.subGameplay1 == 1) {
			Gameplay [StaticVariables.subGameplay1 - 1].SetActive (false);
			SubGamePlay.SetActive (false);
		} else if (StaticVariables.subGameplay1 == 2) {
			Gameplay [StaticVariables.subGameplay1 - 1].SetActive (false);
			SubGamePlay.SetActive (false);
		} else if (StaticVariables.subGameplay1 == 3) {
			Gameplay [StaticVariables.subGameplay1 - 1].SetActive (false);
			SubGamePlay.SetActive (false);
		} else if (StaticVariables.subGameplay1 == 4) {
			Gameplay [StaticVariables.subGameplay1 - 1].SetActive (false);
			SubGamePlay.SetActive (false);
			GameObject.Find ("waffleSlab").GetComponent<Image> ().enabled = true;
		}
		// SendMessage calls the named method on any component of glassCollider; with default
		// options, a missing receiver logs an error.
		GameObject.Find ("glassCollider").SendMessage ("UntaggedNextItem", GameObject.Find("Mainbg").gameObject);
		yield return new WaitForSeconds (0.5f);
		FadePanel.GetComponent<Image>().enabled = false;
		FadePanel.GetComponent<Image>().CrossFadeAlpha (1, 0, true);
	}

	//==============================  Others Functions  ==============================
	public void LoadScene(){
		// Shows FadeObject and replays its EasyTween animation.
		FadeObject.SetActive (true);
		FadeObject.GetComponent<EasyTween> ().OpenCloseObjectAnimation ();
	}

	/// <summary>
	/// Picks the scene from subGameplay1: 0 loads GamePlay1, 1 or 2 loads GamePlay1.1, and any
	/// other value loads nothing.
	/// </summary>
	public void ChangeScene(){
		if (StaticVariables.subGameplay1 == 0) {
			Application.LoadLevel ("GamePlay1");
		} else if (StaticVariables.subGameplay1 == 1 || StaticVariables.subGameplay1 == 2) {
			Application.LoadLevel ("GamePlay1.1");
		}
	}


	/// <summary>
	/// After 0.5 s, plays sound 9, shows TransBg and grows the popup to 1.2 over 0.2 s, then
	/// shrinks it back to 1 over 0.1 s. Each tween component is destroyed when its time is up so
	/// the next AddComponent and GetComponent pair reaches the new one. The 0.01 s wait lets
	/// Destroy, which takes effect at the end of the frame, complete first. It finishes by starting
	/// StarsAnimation with StaticVariables.StarsReward.
	/// </summary>
	IEnumerator CompletePopupAnimation(GameObject image){
		yield return new WaitForSeconds (0.5f);
		MSState.audioClipSound (9, 0);
		GameObject.Find ("TransBg").GetComponent<Image> ().enabled = true;
		image.AddComponent<TweenScale> ();
		image.GetComponent<TweenScale> ().from = image.transform.localScale;
		image.GetComponent<TweenScale> ().to = new Vector3(1.2f, 1.2f, 1.2f);
		image.GetComponent<TweenScale> ().duration = 0.2f;
		image.GetComponent<TweenScale> ().enabled = true;
		yield return new WaitForSeconds (0.2f);
		Destroy (image.GetComponent<TweenScale>());
		yield return new WaitForSeconds (0.01f);
		image.AddComponent<TweenScale>();
		image.GetComponent<TweenScale>().from = image.transform.localScale;
		image.GetComponent<TweenScale>().to = new Vector3(1, 1, 1);
		image.GetComponent<TweenScale>().duration = 0.1f;
		image.GetComponent<TweenScale>().enabled = true;
		yield return new WaitForSeconds (0.1f);
		Destroy (image.GetComponent<TweenScale>());
		StartCoroutine ("StarsAnimation", StaticVariables.StarsReward);
	}

	/// <summary>
	/// Pops each earned star with the same grow, shrink and particle burst: the first for any value
	/// up to 3, the second for 2 or 3, the third only for 3. For example, stars = 2 animates stars
	/// 1 and 2 and skips the third. ShowAd runs at the end for every value.
	/// </summary>
	IEnumerator StarsAnimation (int stars) {
		yield return new WaitForSeconds (0.4f);
		if (stars <= 3) {
			GameObject.Find ("completeStar1").AddComponent<TweenScale> ();
			GameObject.Find ("completeStar1").GetComponent<TweenScale>().from = GameObject.Find("completeStar1").transform.localScale;
			GameObject.Find ("completeStar1").GetComponent<TweenScale>().to = new Vector3(1.2f, 1.2f, 1.2f);
			GameObject.Find ("completeStar1").GetComponent<TweenScale>().duration = 0.08f;
			GameObject.Find ("completeStar1").GetComponent<TweenScale>().enabled = true;
			yield return new WaitForSeconds (0.08f);
			Destroy (GameObject.Find ("completeStar1").GetComponent<TweenScale>());
			yield return new WaitForSeconds (0.01f);
			GameObject.Find ("starParticle1").GetComponent<ParticleSystem> ().Play ();
			GameObject.Find ("completeStar1").AddComponent<TweenScale>();
			GameObject.Find ("completeStar1").GetComponent<TweenScale>().from = GameObject.Find("completeStar1").transform.localScale;
			GameObject.Find ("completeStar1").GetComponent<TweenScale>().to = new Vector3(1, 1, 1);
			GameObject.Find ("completeStar1").GetComponent<TweenScale>().duration = 0.08f;
			GameObject.Find ("completeStar1").GetComponent<TweenScale>().enabled = true;
			yield return new WaitForSeconds (0.08f);
			Destroy (GameObject.Find ("completeStar1").GetComponent<TweenScale>());
		}

		// These pauses run whether or not the next star block runs, so with stars = 1 the ad still
		// waits 0.12 s and then 0.25 s after the first star.
		yield return new WaitForSeconds (0.12f);
		if (stars > 1 && stars <= 3) {
			GameObject.Find ("completeStar2").AddComponent<TweenScale> ();
			GameObject.Find ("completeStar2").GetComponent<TweenScale>().from = GameObject.Find("completeStar2").transform.localScale;
			GameObject.Find ("completeStar2").GetComponent<TweenScale>().to = new Vector3(1.2f, 1.2f, 1.2f);
			GameObject.Find ("completeStar2").GetComponent<TweenScale>().duration = 0.08f;
			GameObject.Find ("completeStar2").GetComponent<TweenScale>().enabled = true;
			yield return new WaitForSeconds (0.08f);
			Destroy (GameObject.Find ("completeStar2").GetComponent<TweenScale>());
			yield return new WaitForSeconds (0.01f);
			GameObject.Find ("starParticle2").GetComponent<ParticleSystem> ().Play ();
			GameObject.Find ("completeStar2").AddComponent<TweenScale>();
			GameObject.Find ("completeStar2").GetComponent<TweenScale>().from = GameObject.Find("completeStar2").transform.localScale;
			GameObject.Find ("completeStar2").GetComponent<TweenScale>().to = new Vector3(1, 1, 1);
			GameObject.Find ("completeStar2").GetComponent<TweenScale>().duration = 0.08f;
			GameObject.Find ("completeStar2").GetComponent<TweenScale>().enabled = true;
			yield return new WaitForSeconds (0.08f);
			Destroy (GameObject.Find ("completeStar2").GetComponent<TweenScale>());
		}

		yield return new WaitForSeconds (0.25f);
		if (stars == 3) {
			GameObject.Find ("completeStar3").AddComponent<TweenScale> ();
			GameObject.Find ("completeStar3").GetComponent<TweenScale>().from = GameObject.Find("completeStar3").transform.localScale;
			GameObject.Find ("completeStar3").GetComponent<TweenScale>().to = new Vector3(1.2f, 1.2f, 1.2f);
			GameObject.Find ("completeStar3").GetComponent<TweenScale>().duration = 0.08f;
			GameObject.Find ("completeStar3").GetComponent<TweenScale>().enabled = true;
			yield return new WaitForSeconds (0.08f);
			Destroy (GameObject.Find ("completeStar3").GetComponent<TweenScale>());
			yield return new WaitForSeconds (0.01f);
			GameObject.Find ("starParticle3").GetComponent<ParticleSystem> ().Play ();
			GameObject.Find ("completeStar3").AddComponent<TweenScale>();
			GameObject.Find ("completeStar3").GetComponent<TweenScale>().from = GameObject.Find("completeStar3").transform.localScale;
			GameObject.Find ("completeStar3").GetComponent<TweenScale>().to = new Vector3(1, 1, 1);
			GameObject.Find ("completeStar3").GetComponent<TweenScale>().duration = 0.08f;
			GameObject.Find ("completeStar3").GetComponent<TweenScale>().enabled = true;
			yield return new WaitForSeconds (0.08f);
			Destroy (GameObject.Find ("completeStar3").GetComponent<TweenScale>());
		}
		ShowAd ();
	}

}
