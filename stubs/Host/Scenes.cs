// The scenes of the build list, built in code by the host (a stand-in for Unity's scene files):
// every object the scripts look up, with its components, tag, first state, position and the
// public-field wiring and button clicks the scripts imply. Art is blank.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds the objects of one scene in code. Build clears the name table `made`, makes a fresh
/// Canvas, resets `tools` and the `parked` counter, then picks a builder by scene name: any name
/// other than SplashScreen, SelectionScreen and DishWashingScreen builds a kitchen, with breakfast
/// props unless it is GamePlay3. Every object comes from Make, which files it under its name so
/// that Click and Rect can find it later. When two objects share a name, such as the panels'
/// "handle" or "HandHint", the table keeps only the last one made. The kitchen and dish-washing
/// builders set `tools` before any draggable is made.
/// </summary>
static class Scenes
{
	static Dictionary<string, GameObject> made;
	static GameObject canvas;
	static TouchTools tools;
	static int parked;

	public static void Build(string scene)
	{
		made = new Dictionary<string, GameObject>();
		canvas = new GameObject("Canvas");
		tools = null;
		parked = 0;
		if (scene == "SplashScreen")
			Splash();
		else if (scene == "SelectionScreen")
			Selection();
		else if (scene == "DishWashingScreen")
			DishWashing();
		else
			Kitchen(scene != "GamePlay3");
	}

	/// <summary>Makes an object under the parent (the canvas when none). Parts: i image, h hidden
	/// image, t text, b button, c collider, x CollisionDetect target with collider, d draggable
	/// with collider, o collider off, n tagged NotMove, p particles, 0 scale 0, P hint tween.</summary>
	static GameObject Make(string name, float x, float y, string parts = "", GameObject parent = null)
	{
		GameObject g = new GameObject(name);
		g.transform.parent = (parent ?? canvas).transform;
		g.transform.localPosition = new Vector3(x, y, 0);
		foreach (char part in parts)
		{
			switch (part)
			{
				case 'i': g.AddComponent<Image>(); break;
				case 'h': g.AddComponent<Image>().enabled = false; break;
				case 't': g.AddComponent<Text>(); break;
				case 'b': g.AddComponent<Button>(); break;
				case 'x': g.AddComponent<CollisionDetect>(); g.AddComponent<BoxCollider2D>(); break;
				case 'c': g.AddComponent<BoxCollider2D>(); break;
				// The receiver is whatever `tools` holds at this moment, so `tools` must be set
				// first. Splash and Selection leave it null.
				case 'd': g.AddComponent<DragEvents>().receiver = tools; g.AddComponent<BoxCollider2D>(); break;
				// This needs a collider added earlier in the same parts string, as in "xo" or
				// "hxo". Without one, GetComponent gives null and this line throws.
				case 'o': g.GetComponent<BoxCollider2D>().enabled = false; break;
				case 'n': g.tag = "NotMove"; break;
				case 'p': g.AddComponent<ParticleSystem>(); break;
				case '0': g.transform.localScale = new Vector3(0, 0, 0); break;
				case 'P':
					TweenPosition hint = Tween(g.AddComponent<TweenPosition>(), UITweener.Style.PingPong, 1);
					hint.from = new Vector3(x, y);
					hint.to = new Vector3(x, y - 16);
					break;
			}
		}
		// A second object with the same name replaces the first here. Click and Rect then reach
		// only the newer one.
		made[name] = g;
		return g;
	}

	static T Tween<T>(T tween, UITweener.Style style, float duration) where T : UITweener
	{
		tween.style = style;
		tween.duration = duration;
		tween.enabled = false;
		return tween;
	}

	static GameObject Root(string name)
	{
		GameObject g = new GameObject(name);
		g.AddComponent<DontDestroy>();
		return g;
	}

	static void Click(string name, Action click) { made[name].GetComponent<Button>().onClick = click; }

	static RectTransform Rect(string name) { return (RectTransform)made[name].transform; }

	/// <summary>A moving copy of a table item; it waits in a row below the table until dragged.</summary>
	static GameObject Copy(string name, GameObject parent = null)
	{
		// Copies line up 60 apart from x = -450 in the order they are made. For example, the third
		// copy of a scene lands at -450 + 60·2 = -330. They start with a hidden image and a
		// collider.
		return Make(name, -450 + 60 * parked++, -330, "hc", parent);
	}

	static void Splash()
	{
		SplashScript splash = Make("GameObject", 0, 0).AddComponent<SplashScript>();
		Make("Play", 0, -100, "ib");
		Make("More", -200, -250, "ib");
		Make("RateUs", 0, -250, "ib");
		Make("Privacy", 200, -250, "ib");
		Click("Play", splash.PlayClicked);
		Click("More", splash.MoreClicked);
		Click("RateUs", splash.RateUsClicked);
		Click("Privacy", splash.PrivacyClicked);
		GameObject effects = Root("SoundEffects");
		SoundEffects sounds = effects.AddComponent<SoundEffects>();
		effects.AddComponent<AudioSource>();
		foreach (var field in typeof(SoundEffects).GetFields())
			if (field.FieldType == typeof(AudioClip))
				field.SetValue(sounds, new AudioClip { name = field.Name });
		Root("BackgroundMusic").AddComponent<AudioSource>();
		Root("Chartboost");
		Root("AppTrackerAndroid");
	}

	/// <summary>The coin counters, the out-of-coins and earn-gems popups, wired to the SelectionScript.</summary>
	static void Popups(SelectionScript selection)
	{
		Make("coinsQuantity", 350, 300, "t");
		Make("diamondQuantity", 450, 300, "t");
		Make("TransBgPopups", 0, 0, "h");
		GameObject outOfCoins = Make("OutOfCoinsPopup", 0, 0, "i0");
		Make("CoinsText", 0, 30, "t", outOfCoins);
		Make("GemsText", -95, 30, "t", outOfCoins);
		Make("okButton", 0, -80, "ib", outOfCoins);
		GameObject earnGems = Make("EarnGemsPopup", 0, 0, "i0");
		Make("EarnGemsPlay", 0, -80, "ib", earnGems);
		Make("crossButton", 150, 100, "ib", earnGems);
		selection.OutOfCoinsPopup = outOfCoins;
		selection.EarnGemsPopup = earnGems;
		Click("okButton", () => selection.coinOkButtonClicked(made["okButton"]));
		Click("EarnGemsPlay", () => selection.EarnGemsPlayClicked(made["EarnGemsPlay"]));
		Click("crossButton", () => selection.EarnGemsCrossClicked(made["crossButton"]));
	}

	/// <summary>The three category buttons; category 2 starts locked.</summary>
	static void Categories(SelectionScript selection, GameObject parent)
	{
		for (int i = 1; i <= 3; i++)
		{
			GameObject button = Make("PrimaryLevel" + i, 300 * i - 600, 0, "ib", parent);
			TweenRotation wobble = Tween(button.AddComponent<TweenRotation>(), UITweener.Style.Once, 0.4f);
			wobble.to = new Vector3(0, 0, -15);
			int category = i;
			Click(button.name, () => selection.PrimaryCategoryClicked(category));
		}
		made["PrimaryLevel2"].GetComponent<Button>().interactable = false;
		selection.PrimaryLevel1 = made["PrimaryLevel1"];
		selection.PrimaryLevel2 = made["PrimaryLevel2"];
		selection.PrimaryLevel3 = made["PrimaryLevel3"];
		selection.lockObj = Make("lockObj", 0, 0, "i", made["PrimaryLevel2"]);
	}

	static void Selection()
	{
		GameObject main = Make("GameObject", 0, 0);
		SelectionScript selection = main.AddComponent<SelectionScript>();
		GamePlayScript play = main.AddComponent<GamePlayScript>();
		Make("SoundButton", -450, 300, "ib");
		Make("Home", -350, 300, "ib");
		Make("Unlock", 0, -300, "ib");
		GameObject primary = Make("PrimaryLevels", 0, 0);
		Categories(selection, primary);
		GameObject levels = Make("LevelsList", 0, 0);
		levels.SetActive(false);
		Make("levelBg", 0, 0, "i", levels);
		for (int i = 1; i <= 10; i++)
		{
			GameObject level = Make("level_" + i, 150 * ((i - 1) % 5) - 300, i <= 5 ? 100 : -100, "ib", levels);
			for (int star = 1; star <= 3; star++)
				Make(level.name + "_star" + star, 30 * star - 60, -40, "h", level);
			int number = i;
			Click(level.name, () => selection.SecondaryCategoryClicked(number));
		}
		selection.LevelsCategory = new[] { primary, levels };
		Popups(selection);
		play.SoundButton = made["SoundButton"];
		Click("Unlock", selection.UnlockScreen);
		Click("Home", play.HomeClickedFromSelection);
		Click("SoundButton", () => play.SoundButtonClick(Rect("SoundButton")));
	}

	/// <summary>The top bar: coins, gems, settings, sound and home, wired to GamePlayScript.</summary>
	static void TopBar(GamePlayScript play)
	{
		Make("SettingButton", -480, 300, "ib");
		Make("SoundButton", -480, 300, "ib");
		Make("HomeButton", -480, 300, "ib");
		play.SettingButton = made["SettingButton"];
		play.SoundButton = made["SoundButton"];
		play.HomeButton = made["HomeButton"];
		Click("SettingButton", play.settingBtnClick);
		Click("SoundButton", () => play.SoundButtonClick(Rect("SoundButton")));
		Click("HomeButton", play.HomeButtonClick);
		Make("mainHandHint", 0, 0, "hP");
		Make("mainArrowHint", 0, 0, "hP");
		tools.FadeObject = Make("FadeObject", 0, 0, "i");
		tools.FadeObject.AddComponent<EasyTween>();
	}

	static void Kitchen(bool breakfast)
	{
		GameObject main = Make("GameObject", 0, 0);
		GamePlayScript play = main.AddComponent<GamePlayScript>();
		tools = main.AddComponent<TouchTools>();
		SelectionScript selection = main.AddComponent<SelectionScript>();
		Make("Mainbg", 0, 0, "i");
		if (breakfast)
			Breakfast(play, main.AddComponent<LevelHandlingScript>());
		else
			Lunch(play);
		Make("Character", -430, 230, "i");
		play.loadingTimeBar = Make("loadingbar", 0, 300, "i");
		Make("LevelText", 250, 300, "t");
		Make("PauseButton", -380, 300, "ib");
		Make("PlayButton", -380, 300, "hb");
		Click("PauseButton", () => play.pauseButtonClick(Rect("PauseButton")));
		Click("PlayButton", () => play.PlayButtonClick(Rect("PlayButton")));
		SubGames();
		Make("TransBg", 0, 0, "h");
		GameObject complete = Make("CompletePopup", 0, 0, "i0");
		for (int i = 1; i <= 3; i++)
		{
			Make("completeStar" + i, 80 * i - 160, 60, "i0", complete);
			Make("starParticle" + i, 80 * i - 160, 60, "p", complete);
		}
		Make("NextButton", 100, -100, "ib", complete);
		Make("ReplayButton", 0, -100, "ib", complete);
		Make("PopupHomeButton", -100, -100, "ib", complete);
		Click("NextButton", play.NextLevel);
		Click("ReplayButton", play.ReplayButtonClick);
		Click("PopupHomeButton", play.HomeButtonClick);
		TopBar(play);
		tools.FadePanel = Make("FadePanel", 0, 0, "h");
		Popups(selection);
		// The category buttons are not shown in a kitchen; SelectionScript only needs them there.
		GameObject categoryButtons = Make("CategoryButtons", 0, 0);
		categoryButtons.SetActive(false);
		Categories(selection, categoryButtons);
		Click("tableCoffeeMachine", tools.coffeeMachineClicked);
		play.coffeeMachine = made["tableCoffeeMachine"];
		// The machine is made by Breakfast or Lunch, so this wiring must come after one of them
		// has run.
		made["tableCoffeeMachine"].GetComponent<Button>().interactable = false;
	}

	/// <summary>The toaster, coffee, juice and waffle panels, all off, in the SubGamePlay that
	/// TouchTools switches on and off; TouchTools finds SubGamePlays, around it, at all times.
	/// They lie above the kitchen, so that no collider of a panel meets one of the table.</summary>
	static void SubGames()
	{
		// The "SubGamePlays" parent sits at y = 1000, so panel colliders stay clear of the table's
		// colliders.
		GameObject sub = Make("SubGamePlay", 0, 0, "", Make("SubGamePlays", 0, 1000));
		tools.SubGamePlay = sub;
		tools.Gameplay = new GameObject[4];
		string[] names = { "ToasterPanel", "CoffeePanel", "JuicePanel", "WafflePanel" };
		for (int i = 0; i < names.Length; i++)
		{
			tools.Gameplay[i] = Make(names[i], 0, 0, "i", sub);
			tools.Gameplay[i].SetActive(false);
		}
		sub.SetActive(false);

		GameObject panel = tools.Gameplay[0];
		Make("toasterMachine", -202, 31, "ix", panel);
		Make("untoasedBread", -202, 31, "h", panel);
		Make("toasedBread", -202, 31, "i", panel);
		Make("breadToasterScreen", 0, 26, "id", panel);
		Make("handle", 241, 109, "idn", panel);
		// Each timer starts at scale 0 with an empty fill, since the "0" part sets the scale to
		// zero.
		Make("greenImage", 0, 0, "i", Make("timer", 100, 200, "i0", panel)).GetComponent<Image>().fillAmount = 0;
		Make("HandHint", 0, 0, "hP", panel);

		panel = tools.Gameplay[1];
		Make("machineBottom", -150, 50, "ix", panel);
		Make("glass1Coffee", 61, -143, "id", panel);
		Make("handle", 200, 100, "in", panel).AddComponent<HoldEvents>().receiver = tools;
		Make("coffeeParticles", -150, 100, "p", panel);
		Make("HandHint", 0, 0, "hP", panel);

		panel = tools.Gameplay[2];
		for (int i = 1; i <= 3; i++)
		{
			GameObject juice = Make("juice_" + i, 150 * i - 300, 0, "ib", panel);
			TweenScale pulse = Tween(juice.AddComponent<TweenScale>(), UITweener.Style.PingPong, 0.5f);
			pulse.from = new Vector3(1, 1, 1);
			pulse.to = new Vector3(1.1f, 1.1f, 1.1f);
			Make("juice" + i + "Particles", 150 * i - 300, 100, "p", panel);
			int tag = i;
			Click(juice.name, () => tools.JuiceMachineButtonClicked(tag));
		}
		Make("juiceImage", 0, 150, "h", panel);
		Make("Dustbin", -250, -150, "ib", panel).GetComponent<Button>().interactable = false;
		Make("juiceDoneButton", 250, -150, "ib", panel).GetComponent<Button>().interactable = false;
		Click("Dustbin", tools.dustbinClicked);
		Click("juiceDoneButton", tools.juiceDoneButtonClick);

		panel = tools.Gameplay[3];
		Make("jugCollider", -100, 80, "ix", panel);
		Make("rawCream", -53, 0, "i", panel);
		Make("waffleMachineTop", -53, 50, "i", panel);
		Make("waffleJugParticles", 200, -50, "p", Make("jug", 266, -131, "id", panel));
		Make("greenImage", 0, 0, "i", Make("timer", 150, 200, "i0", panel)).GetComponent<Image>().fillAmount = 0;
		for (int i = 1; i <= 4; i++)
			Make("cookingParticles" + i, 40 * i - 150, 50, "p", panel);
		Make("HandHint", 0, 0, "hP", panel);
	}

	static void Breakfast(GamePlayScript play, LevelHandlingScript levels)
	{
		Make("slab", 0, 0, "i");
		Make("bread", 0, 150, "h");
		Make("jam", 0, 150, "i");
		Make("butter", 0, 150, "i");
		Make("water", 430, 120, "i");
		Make("coffeeGlass", 200, 150, "h");
		Make("bowl", -250, 60, "h");
		Make("cornBowl", -250, 60, "h");
		Make("milkBowl", -250, 60, "h");
		Make("cornParticle", -250, 100, "p");
		Make("tableToaster", 150, -60, "ix");
		Make("tablePateela", 300, 200, "ix");
		Make("boilingParticles", 300, 240, "p");
		GameObject timer = Make("timerBg", 380, 260, "i0");
		TweenScale pop = Tween(timer.AddComponent<TweenScale>(), UITweener.Style.Once, 0.2f);
		pop.to = new Vector3(1, 1, 1);
		Make("smallGreen", 0, 0, "i", timer).GetComponent<Image>().fillAmount = 0;
		Make("movingEggCollider", 150, 60, "xo");
		Make("waterJugCollider", 420, 60, "x");
		Make("bowlCollider", -250, 60, "x");
		Make("milkBowlCollider", -190, 60, "xo");
		Make("cornCollider", -130, 60, "x");
		Make("glassCollider", -60, 150, "x");
		Make("milkGlassCollider", 0, 150, "xo");
		Make("jamCollider", 60, 150, "x");
		Make("butterCollider", 120, 150, "x");
		Make("tableCoffeeMachine", 480, 60, "ib");

		play.eggTable = levels.tableEgg = Make("tableEggs", 260, -239, "idn");
		Copy("movingEgg", Make("rightMovingObjs", 0, 0)).AddComponent<DragEvents>().receiver = tools;
		made["movingEgg"].tag = "NotMove";
		play.glassTable = levels.tableGlass = Make("glass1", -279, -33, "idn");
		Copy("movingGlass1");
		play.jamTable = levels.tableJam = Make("tableJam", -411, -124, "idn");
		Copy("movingJam");
		play.butterTable = levels.tableButter = Make("tableButter", -443, -200, "idn");
		Copy("movingButter");
		play.breadTable = levels.tableBread = Make("tableBread", -302, -191, "idn");
		Copy("movingbread");
		play.cornflakesTable = levels.tableCorn = Make("tableCornFlakes", -394, -34, "idn");
		Copy("movingCorn");
		play.bowlTable = levels.tableBowl = Make("tableBowl", -280, -134, "idn");
		play.milkBottleTable = levels.tableMilk = Make("tableMilk", 456, -184, "idn");
		Make("milkParticles", 0, 60, "p", levels.tableMilk);
		play.waterBottleTable = levels.tableWater = Make("tableWater", 388, -178, "idn");
		Make("waterParticles", 0, 60, "p", levels.tableWater);
	}

	static void Lunch(GamePlayScript play)
	{
		Make("slabGp2", 0, 0, "i");
		Make("tablePanGp2", 250, 150, "i");
		Make("panOil", 250, 150, "i");
		Make("cookingParticles", 250, 180, "p");
		Make("smallGreenPan", 0, 0, "i", Make("timerBgPan", 330, 270, "i0")).GetComponent<Image>().fillAmount = 0;
		Make("oilCollider", 200, 100, "x");
		Make("pattyColliderPan", 250, 100, "x");
		Make("baconColliderPan", 300, 100, "x");
		Make("beansColliderPan", 350, 100, "x");
		Make("panNugget1", 250, 200, "hx");
		Make("panNugget2", 300, 200, "hxo");
		Make("panPatty", 250, 150, "h");
		Make("panBacon", 300, 150, "h");
		Make("panBeans", 350, 150, "h");
		// The cooked pieces fade in over the pan and wobble while they fry.
		string[] cooked = { "panPattyDone", "panBaconDone", "panBeansDone", "panNuggetDone1", "panNuggetDone2" };
		float[,] at = { { 250, 150 }, { 300, 150 }, { 350, 150 }, { 250, 245 }, { 300, 245 } };
		for (int i = 0; i < cooked.Length; i++)
		{
			TweenPosition wobble = Tween(Make(cooked[i], at[i, 0], at[i, 1], "idn").AddComponent<TweenPosition>(), UITweener.Style.PingPong, 0.3f);
			wobble.from = new Vector3(at[i, 0], at[i, 1]);
			wobble.to = new Vector3(at[i, 0], at[i, 1] + 3);
		}
		Make("bunSlabBottom", -100, 200, "hx");
		Make("bunSlabTop", -100, 225, "h");
		Make("bunPatty", -100, 212, "h");
		Make("nuggetCollider", 0, 200, "x");
		Make("baconSlabCollider", -100, 290, "x");
		Make("beansSlabCollider", 100, 200, "x");
		Make("cakeCollider", -200, 200, "x");
		Make("chocoTopping", -200, 300, "ix");
		Make("berryTopping", -200, 300, "i");
		Make("glassCollider", -500, 300, "x");
		Make("coffeeGlass", 400, 50, "h");
		Make("juiceGlass", 400, 150, "h");
		Make("waffleSlab", 400, 250, "h");
		Make("tableCoffeeMachine", 480, 0, "ib");
		play.coffeeMachineGp3 = made["tableCoffeeMachine"];
		play.juiceMachineTable = Make("tableJuiceMachine", 480, 100, "ib");
		play.waffleMachineTable = Make("tableWaffleMachine", 480, 200, "ib");
		play.juiceMachineTable.GetComponent<Button>().interactable = false;
		play.waffleMachineTable.GetComponent<Button>().interactable = false;
		Click("tableJuiceMachine", tools.juiceMachineClicked);
		Click("tableWaffleMachine", tools.waffleMachineClicked);

		play.bunTable = Make("tableBun", -256, -146, "idn");
		Copy("movingBun");
		play.oilTable = Make("tableOilJugGp2", 231, -163, "idn");
		Make("oilParticles", 0, 60, "p", play.oilTable);
		play.pattyTable = Make("tablePatty", -354, -158, "idn");
		Copy("movingPatty");
		play.nuggetsTable = Make("tableNuggets", -279, -217, "idn");
		Copy("movingNuggets");
		play.baconTable = Make("tableBacon", -427, -212, "idn");
		Copy("movingBacon");
		play.beansTable = Make("tableBeans", -445, -117, "idn");
		play.chocoTable = Make("tableChocSauce", -340, -74, "idn");
		Make("chocParticles", 0, 60, "p", play.chocoTable);
		play.strawberryTable = Make("tableBerrySauce", -268, -74, "idn");
		Make("berryParticles", 0, 60, "p", play.strawberryTable);
		play.cakeTable = Make("tableCake", -279, -279, "idn");
		Copy("movingCake");
		// A glass that no recipe frees or locks, so it starts free: its copy is dragged and comes back.
		Make("tableGlassGp2", -150, -250, "id");
		Copy("movingGlassGp2");
	}

	static readonly string[] Utensils = { "Jug", "Glass2", "Pan", "Plate1", "Plate2", "Spoon2", "Cup1", "Cup2", "Glass1", "Spoon1" };
	// Where each utensil starts in Utensils: the place that TouchTools.EndDrag returns it to.
	static readonly float[,] AtRest = { { 14, 88 }, { -97, 48 }, { -18, -45 }, { -19, -34 }, { -71, -49 }, { -94, -34 }, { -67, -32 }, { 23, -82 }, { -89, -105 }, { -23, -148 } };
	// Where each utensil snaps into the sink, with its washed image and sponge target under it;
	// the script gives pairs of utensils the same spot, so those wait there on top of each other.
	// Nothing reacts to their contacts with each other or with the sink.
	static readonly float[,] InSink = { { 16, 10 }, { 6, -29 }, { 30, -35 }, { 8, -52 }, { 8, -52 }, { 16, -60 }, { 16, -38 }, { 16, -38 }, { 6, -29 }, { 16, -60 } };

	static void DishWashing()
	{
		GameObject main = Make("GameObject", 0, 0);
		GamePlayScript play = main.AddComponent<GamePlayScript>();
		tools = main.AddComponent<TouchTools>();
		Make("Mainbg", 0, 0, "i");
		Make("coinsQuantity", 350, 300, "t");
		Make("diamondQuantity", 450, 300, "t");
		GameObject sink = Make("sink", -100, 0, "ix");
		GameObject utensils = Make("Utensils", 300, 0);
		for (int i = 0; i < Utensils.Length; i++)
		{
			// This lowercases the first letter, so "Glass2" gives "glass2Washing" and
			// "glass2SpongeCollider". The "washed…" and "jhaag…" names keep the capital.
			string name = Utensils[i].Substring(0, 1).ToLower() + Utensils[i].Substring(1);
			Make(name + "Washing", AtRest[i, 0], AtRest[i, 1], "id", utensils);
			Make("washed" + Utensils[i], InSink[i, 0], InSink[i, 1], "hdn", sink);
			Make(name + "SpongeCollider", InSink[i, 0], InSink[i, 1], "xo", sink);
			GameObject bubbles = Make("jhaag" + Utensils[i], InSink[i, 0], InSink[i, 1], "", sink);
			// The pan gets four bubbles; every other utensil gets three.
			for (int b = 0; b < (Utensils[i] == "Pan" ? 4 : 3); b++)
			{
				TweenScale pop = Tween(Make("bubble" + b, 10 * b - 10, 10, "i", bubbles).AddComponent<TweenScale>(), UITweener.Style.Once, 0.5f);
				pop.from = new Vector3(1, 1, 1);
			}
		}
		Make("soapCollider", -100, 120, "x");
		Make("vimParticles", 0, 40, "p", Make("bottleVim", -198, 183, "id"));
		Make("sponge", -153, 110, "id");
		Make("basket", -350, -150, "ix");
		Make("waterTap", -100, 200, "ib");
		Click("waterTap", () => tools.waterTapClicked(made["waterTap"]));
		Make("showerParticles", -100, 150, "p");
		Make("spongeParticles", -153, 110, "p");
		Make("bubbleParticle1", -120, 20, "p");
		Make("bubbleParticle2", -80, 20, "p");
		Make("mainArrowHint2", -100, 250, "hP");
		TopBar(play);
	}
}
