/*
 * Moves a scripted, step-by-step hint sequence forward each time a step is reported with a
 * GameObject, and pays a fixed coin reward for every report. UntaggedNextItem reads the shared
 * StaticVariables.MainLevel and StaticVariables.level to pick a level's script, then matches the
 * reported object's name against that script's steps in order. A matched step usually clears the
 * tag on the next object and calls HintPosition with a start point, an end point and an object,
 * while a final step starts the CompletePopup coroutine. When a level reports the same name more
 * than once, shared StaticVariables booleans tell the reports apart, and this code only ever sets
 * those booleans to true.
 */
using UnityEngine.UI;
using UnityEngine;

public partial class CollisionDetect : MonoBehaviour
{

    /// <summary>
    /// Called once per finished step with the object that just finished. The reward and label
    /// update run before any name test, so every call pays 5 coins, even when MainLevel, level or
    /// the name match nothing and no branch runs. Within one level at most one step runs per call.
    /// Each level is an else-if chain checked top to bottom and the first match wins, so a guarded
    /// branch on a name shadows a later unguarded branch on the same name until its flag is set.
    /// </summary>
    public void UntaggedNextItem(GameObject image)
    {
        // PlayerPrefs.GetInt returns 0 for a key that has never been saved, so the first call
        // stores 5. The new total is written back under the same key read here, so the reward adds
        // up across every call rather than per level.
        PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") + 5);
        // The 00 custom format pads to at least two digits and never truncates: 5 becomes "05", 40
        // stays "40" and 125 stays "125".
        string CoinsAmount = string.Format("{0:00}", PlayerPrefs.GetInt("TotalCoins"));
        // GameObject.Find only returns active objects. If coinsQuantity is inactive, renamed or
        // has no Text component, this line throws and stops the method before any hint step runs,
        // although the coins have already been saved.
        GameObject.Find("coinsQuantity").GetComponent<Text>().text = CoinsAmount;
        // MainLevel selects the group of levels. Only the values 1 and 2 are handled, and any
        // other value leaves the call with just the coin reward.
        if (StaticVariables.MainLevel == 1)
        {
            // Level 1 script: tableWater leads to the eggs hint, movingEgg leads to the bread
            // hint, and Mainbg ends the level by starting CompletePopup.
            if (StaticVariables.level == 1)
            {
                // Most steps follow the same pattern. They retag the next object to Unity's
                // built-in Untagged tag, then call HintPosition with a start point near that
                // object and an end point near its destination, both built from localPosition plus
                // a fixed offset. The reported object is passed as the third argument.
                if (image.name == "tableWater")
                {
                    // The tag changes before the hint call, so from here on tableEggs no longer
                    // carries its previous tag. GameObject.Find runs again for each use, so the
                    // object must still be active at this point.
                    GameObject.Find("tableEggs").tag = "Untagged";
                    // Worked example of the offset arithmetic: if tableEggs sits at local (100,
                    // 200, 0), the start point passed is (164, 184, 0). The end point is
                    // tablePateela's local position moved 428 right and 99 down. Vector3 addition
                    // works per component, so z stays at each object's own z.
                    HintPosition(GameObject.Find("tableEggs").transform.localPosition + new Vector3(64, -16, 0), GameObject.Find("tablePateela").transform.localPosition + new Vector3(428, -99, 0), image.gameObject);
                }
                else if (image.name == "movingEgg")
                {
                    GameObject.Find("tableBread").tag = "Untagged";
                    // The bread step pairs tableBread with tableToaster. The same two offsets are
                    // copied wherever this step appears in later levels, so changing one copy
                    // leaves the others as they are.
                    HintPosition(GameObject.Find("tableBread").transform.localPosition + new Vector3(55, -10, 0), GameObject.Find("tableToaster").transform.localPosition + new Vector3(77, -4, 0), image.gameObject);
                }
                else if (image.name == "Mainbg")
                {
                    // StartCoroutine with a string looks up the coroutine by name on this
                    // component at run time. Renaming CompletePopup is therefore not caught by the
                    // compiler. A coroutine started this way can also be stopped with
                    // StopCoroutine using the same name.
                    StartCoroutine("CompletePopup");
                }
            }
            else if (StaticVariables.level == 2)
            {
                // Level 2 repeats the first two steps of level 1. Mainbg then hints the jam
                // instead of finishing, and the level ends on movingJam.
                if (image.name == "tableWater")
                {
                    GameObject.Find("tableEggs").tag = "Untagged";
                    HintPosition(GameObject.Find("tableEggs").transform.localPosition + new Vector3(64, -16, 0), GameObject.Find("tablePateela").transform.localPosition + new Vector3(428, -99, 0), image.gameObject);
                }
                else if (image.name == "movingEgg")
                {
                    GameObject.Find("tableBread").tag = "Untagged";
                    HintPosition(GameObject.Find("tableBread").transform.localPosition + new Vector3(55, -10, 0), GameObject.Find("tableToaster").transform.localPosition + new Vector3(77, -4, 0), image.gameObject);
                }
                else if (image.name == "Mainbg")
                {
                    GameObject.Find("tableJam").tag = "Untagged";
                    // No offset is added here, so the points passed are exactly the local
                    // positions of tableJam and slab.
                    HintPosition(GameObject.Find("tableJam").transform.localPosition, GameObject.Find("slab").transform.localPosition, image.gameObject);
                }
                else if (image.name == "movingJam")
                {
                    StartCoroutine("CompletePopup");
                }
            }
            else if (StaticVariables.level == 3)
            {
                // Level 3 is a four-step chain: Mainbg hints the butter, movingButter hints
                // glass1, movingGlass1 hints the milk, and tableMilk finishes the level.
                if (image.name == "Mainbg")
                {
                    GameObject.Find("tableButter").tag = "Untagged";
                    HintPosition(GameObject.Find("tableButter").transform.localPosition, GameObject.Find("slab").transform.localPosition, image.gameObject);
                }
                else if (image.name == "movingButter")
                {
                    GameObject.Find("glass1").tag = "Untagged";
                    // Several end points use slab with different offsets, such as (-45, 15) here
                    // and (-39, 92) in the next step. This lets each step point at its own spot
                    // around the same object.
                    HintPosition(GameObject.Find("glass1").transform.localPosition + new Vector3(80, -14, 0), GameObject.Find("slab").transform.localPosition + new Vector3(-45, 15, 0), image.gameObject);
                }
                else if (image.name == "movingGlass1")
                {
                    GameObject.Find("tableMilk").tag = "Untagged";
                    HintPosition(GameObject.Find("tableMilk").transform.localPosition + new Vector3(56, -35, 0), GameObject.Find("slab").transform.localPosition + new Vector3(-39, 92, 0), image.gameObject);
                }
                else if (image.name == "tableMilk")
                {
                    StartCoroutine("CompletePopup");
                }
            }
            else if (StaticVariables.level == 4)
            {
                // Level 4 starts with Mainbg hinting the jam, and movingJam hands over to the
                // water step.
                if (image.name == "Mainbg")
                {
                    GameObject.Find("tableJam").tag = "Untagged";
                    HintPosition(GameObject.Find("tableJam").transform.localPosition, GameObject.Find("slab").transform.localPosition, image.gameObject);
                }
                else if (image.name == "movingJam")
                {
                    // Once tableWater is reported, it is handled by the second chain below, not by
                    // this one.
                    GameObject.Find("tableWater").tag = "Untagged";
                    HintPosition(GameObject.Find("tableWater").transform.localPosition + new Vector3(55, -51, 0), GameObject.Find("tablePateela").transform.localPosition + new Vector3(445, -88, 0), image.gameObject);
                }
                // This if opens a second chain that is tested even when a branch of the first
                // chain ran. Its names differ from those of the first chain, so no call runs a
                // step in both. This part goes water, eggs, glass and milk, and tableMilk ends the
                // level.
                if (image.name == "tableWater")
                {
                    GameObject.Find("tableEggs").tag = "Untagged";
                    HintPosition(GameObject.Find("tableEggs").transform.localPosition + new Vector3(64, -16, 0), GameObject.Find("tablePateela").transform.localPosition + new Vector3(428, -99, 0), image.gameObject);
                }
                else if (image.name == "movingEgg")
                {
                    GameObject.Find("glass1").tag = "Untagged";
                    HintPosition(GameObject.Find("glass1").transform.localPosition + new Vector3(80, -14, 0), GameObject.Find("slab").transform.localPosition + new Vector3(-45, 15, 0), image.gameObject);
                }
                else if (image.name == "movingGlass1")
                {
                    GameObject.Find("tableMilk").tag = "Untagged";
                    HintPosition(GameObject.Find("tableMilk").transform.localPosition + new Vector3(56, -35, 0), GameObject.Find("slab").transform.localPosition + new Vector3(-39, 92, 0), image.gameObject);
                }
                else if (image.name == "tableMilk")
                {
                    StartCoroutine("CompletePopup");
                }
            }
            else if (StaticVariables.level == 5)
            {
                // Level 5 reports tableMilk twice, and StaticVariables.onlyOnce tells the two
                // reports apart. Trace: tableBowl hints the corn flakes, and movingCorn hints the
                // milk. The first tableMilk finds onlyOnce false, sets it and hints glass1.
                // movingGlass1 retags tableMilk, and the second tableMilk skips the guarded branch
                // and hints the water. tableWater hints the eggs, and movingEgg ends the level.
                if (image.name == "tableBowl")
                {
                    GameObject.Find("tableCornFlakes").tag = "Untagged";
                    HintPosition(GameObject.Find("tableCornFlakes").transform.localPosition, GameObject.Find("slab").transform.localPosition + new Vector3(-54, -37, 0), image.gameObject);
                }
                else if (image.name == "movingCorn")
                {
                    GameObject.Find("tableMilk").tag = "Untagged";
                    HintPosition(GameObject.Find("tableMilk").transform.localPosition + new Vector3(62, -22, 0), GameObject.Find("slab").transform.localPosition + new Vector3(-62, -40, 0), image.gameObject);
                }
                else if (image.name == "tableMilk" && !StaticVariables.onlyOnce)
                {
                    // The flag is set before the hint call, so the next tableMilk report falls
                    // through to the later unguarded branch. The flag is static and shared, and
                    // this code never clears it. If it is already true on entry, the glass step is
                    // skipped and the first tableMilk goes straight to the water step.
                    StaticVariables.onlyOnce = true;
                    GameObject.Find("glass1").tag = "Untagged";
                    HintPosition(GameObject.Find("glass1").transform.localPosition + new Vector3(80, -14, 0), GameObject.Find("slab").transform.localPosition + new Vector3(-45, 15, 0), image.gameObject);
                }
                else if (image.name == "movingGlass1")
                {
                    // Retagging tableMilk again prepares it for its second report, which the
                    // now-true onlyOnce flag sends to the water branch below.
                    GameObject.Find("tableMilk").tag = "Untagged";
                    HintPosition(GameObject.Find("tableMilk").transform.localPosition + new Vector3(56, -35, 0), GameObject.Find("slab").transform.localPosition + new Vector3(-39, 92, 0), image.gameObject);
                }
                else if (image.name == "tableMilk")
                {
                    GameObject.Find("tableWater").tag = "Untagged";
                    HintPosition(GameObject.Find("tableWater").transform.localPosition + new Vector3(55, -51, 0), GameObject.Find("tablePateela").transform.localPosition + new Vector3(445, -88, 0), image.gameObject);
                }
                else if (image.name == "tableWater")
                {
                    GameObject.Find("tableEggs").tag = "Untagged";
                    HintPosition(GameObject.Find("tableEggs").transform.localPosition + new Vector3(64, -16, 0), GameObject.Find("tablePateela").transform.localPosition + new Vector3(428, -99, 0), image.gameObject);
                }
                else if (image.name == "movingEgg")
                {
                    // movingEgg ends this level, while in other levels of this group the same name
                    // leads on to a further step.
                    StartCoroutine("CompletePopup");
                }
            }
            else if (StaticVariables.level == 6)
            {
                // Level 6 is the level 5 sequence with the bread and jam steps added to the end,
                // so it ends on movingJam instead of movingEgg.
                if (image.name == "tableBowl")
                {
                    GameObject.Find("tableCornFlakes").tag = "Untagged";
                    HintPosition(GameObject.Find("tableCornFlakes").transform.localPosition, GameObject.Find("slab").transform.localPosition + new Vector3(-54, -37, 0), image.gameObject);
                }
                else if (image.name == "movingCorn")
                {
                    GameObject.Find("tableMilk").tag = "Untagged";
                    HintPosition(GameObject.Find("tableMilk").transform.localPosition + new Vector3(62, -22, 0), GameObject.Find("slab").transform.localPosition + new Vector3(-62, -40, 0), image.gameObject);
                }
                else if (image.name == "tableMilk" && !StaticVariables.onlyOnce)
                {
                    // This is the same guard as in level 5: the first tableMilk report uses up
                    // onlyOnce, and every later report reaches the water step.
                    StaticVariables.onlyOnce = true;
                    GameObject.Find("glass1").tag = "Untagged";
                    HintPosition(GameObject.Find("glass1").transform.localPosition + new Vector3(80, -14, 0), GameObject.Find("slab").transform.localPosition + new Vector3(-45, 15, 0), image.gameObject);
                }
                else if (image.name == "movingGlass1")
                {
                    GameObject.Find("tableMilk").tag = "Untagged";
                    HintPosition(GameObject.Find("tableMilk").transform.localPosition + new Vector3(56, -35, 0), GameObject.Find("slab").transform.localPosition + new Vector3(-39, 92, 0), image.gameObject);
                }
                else if (image.name == "tableMilk")
                {
                    GameObject.Find("tableWater").tag = "Untagged";
                    HintPosition(GameObject.Find("tableWater").transform.localPosition + new Vector3(55, -51, 0), GameObject.Find("tablePateela").transform.localPosition + new Vector3(445, -88, 0), image.gameObject);
                }
                else if (image.name == "tableWater")
                {
                    GameObject.Find("tableEggs").tag = "Untagged";
                    HintPosition(GameObject.Find("tableEggs").transform.localPosition + new Vector3(64, -16, 0), GameObject.Find("tablePateela").transform.localPosition + new Vector3(428, -99, 0), image.gameObject);
                }
                else if (image.name == "movingEgg")
                {
                    GameObject.Find("tableBread").tag = "Untagged";
                    HintPosition(GameObject.Find("tableBread").transform.localPosition + new Vector3(55, -10, 0), GameObject.Find("tableToaster").transform.localPosition + new Vector3(77, -4, 0), image.gameObject);
                }
                else if (image.name == "Mainbg")
                {
                    GameObject.Find("tableJam").tag = "Untagged";
                    HintPosition(GameObject.Find("tableJam").transform.localPosition, GameObject.Find("slab").transform.localPosition, image.gameObject);
                }
                else if (image.name == "movingJam")
                {
                    // movingJam is the last step of levels 2, 6 and 8 in this group. In level 4 it
                    // leads on to the water step instead.
                    StartCoroutine("CompletePopup");
                }
            }
            else if (StaticVariables.level == 7)
            {
                // print writes to the Unity console through Debug.Log. These lines log the
                // reported name and the flag state and do not change which step runs.
                print(image.name);
                print("Me : " + StaticVariables.onlyOnce);
                // Level 7 reports Mainbg twice. The first report, with onlyOnce false, hints the
                // butter. After movingButter, the second Mainbg reaches the unguarded branch below
                // and ends the level.
                if (image.name == "Mainbg" && !StaticVariables.onlyOnce)
                {
                    StaticVariables.onlyOnce = true;
                    print("inner1 : " + StaticVariables.onlyOnce);
                    GameObject.Find("tableButter").tag = "Untagged";
                    print("111");
                    HintPosition(GameObject.Find("tableButter").transform.localPosition, GameObject.Find("slab").transform.localPosition, image.gameObject);
                }
                else if (image.name == "movingButter")
                {
                    // Instead of retagging, this step makes the tableCoffeeMachine Button
                    // clickable and passes the machine itself as the third argument. Both points
                    // come from the machine's own local position: at (300, 50, 0) the start point
                    // is (300, 50, 0) and the end point is (284, 148, 0).
                    GameObject.Find("tableCoffeeMachine").GetComponent<Button>().interactable = true;
                    HintPosition(GameObject.Find("tableCoffeeMachine").transform.localPosition, GameObject.Find("tableCoffeeMachine").transform.localPosition + new Vector3(-16, 98, 0), GameObject.Find("tableCoffeeMachine").gameObject);
                }
                else if (image.name == "Mainbg")
                {
                    // Reached only once onlyOnce is true, because the guarded Mainbg branch above
                    // is checked first.
                    print("222");
                    StartCoroutine("CompletePopup");
                }
            }
            else if (StaticVariables.level == 8)
            {
                // Level 8 starts on Mainbg guarded by onlyOnce and ends on movingJam. A second
                // Mainbg, reported after the bread step, hints the jam instead of finishing.
                print("Level : 8" + image.name);
                if (image.name == "Mainbg" && !StaticVariables.onlyOnce)
                {
                    StaticVariables.onlyOnce = true;
                    GameObject.Find("tableWater").tag = "Untagged";
                    HintPosition(GameObject.Find("tableWater").transform.localPosition + new Vector3(55, -51, 0), GameObject.Find("tablePateela").transform.localPosition + new Vector3(445, -88, 0), image.gameObject);
                }
                else if (image.name == "tableWater")
                {
                    GameObject.Find("tableEggs").tag = "Untagged";
                    HintPosition(GameObject.Find("tableEggs").transform.localPosition + new Vector3(64, -16, 0), GameObject.Find("tablePateela").transform.localPosition + new Vector3(428, -99, 0), image.gameObject);
                }
                else if (image.name == "movingEgg")
                {
                    GameObject.Find("tableBread").tag = "Untagged";
                    HintPosition(GameObject.Find("tableBread").transform.localPosition + new Vector3(55, -10, 0), GameObject.Find("tableToaster").transform.localPosition + new Vector3(77, -4, 0), image.gameObject);
                }
                else if (image.name == "Mainbg")
                {
                    GameObject.Find("tableJam").tag = "Untagged";
                    HintPosition(GameObject.Find("tableJam").transform.localPosition, GameObject.Find("slab").transform.localPosition, image.gameObject);
                }
                else if (image.name == "movingJam")
                {
                    StartCoroutine("CompletePopup");
                }
            }
            else if (StaticVariables.level == 9)
            {
                // Level 9: the first Mainbg hints the water and the eggs follow. movingEgg then
                // makes the coffee machine clickable, and the second Mainbg ends the level.
                if (image.name == "Mainbg" && !StaticVariables.onlyOnce)
                {
                    StaticVariables.onlyOnce = true;
                    GameObject.Find("tableWater").tag = "Untagged";
                    HintPosition(GameObject.Find("tableWater").transform.localPosition + new Vector3(55, -51, 0), GameObject.Find("tablePateela").transform.localPosition + new Vector3(445, -88, 0), image.gameObject);
                }
                else if (image.name == "tableWater")
                {
                    GameObject.Find("tableEggs").tag = "Untagged";
                    HintPosition(GameObject.Find("tableEggs").transform.localPosition + new Vector3(64, -16, 0), GameObject.Find("tablePateela").transform.localPosition + new Vector3(428, -99, 0), image.gameObject);
                }
                else if (image.name == "movingEgg")
                {
                    GameObject.Find("tableCoffeeMachine").GetComponent<Button>().interactable = true;
                    HintPosition(GameObject.Find("tableCoffeeMachine").transform.localPosition, GameObject.Find("tableCoffeeMachine").transform.localPosition + new Vector3(-16, 98, 0), GameObject.Find("tableCoffeeMachine").gameObject);
                }
                else if (image.name == "Mainbg")
                {
                    // This is the second Mainbg report, reached after the first one set onlyOnce.
                    StartCoroutine("CompletePopup");
                }
            }
            else if (StaticVariables.level == 10)
            {
                // Level 10 is the longest script in this group: butter, water, eggs, bowl, corn
                // flakes, milk and coffee machine, then a second Mainbg ends it. Every name except
                // Mainbg is reported once, so only Mainbg needs the onlyOnce guard.
                if (image.name == "Mainbg" && !StaticVariables.onlyOnce)
                {
                    StaticVariables.onlyOnce = true;
                    GameObject.Find("tableButter").tag = "Untagged";
                    HintPosition(GameObject.Find("tableButter").transform.localPosition, GameObject.Find("slab").transform.localPosition, image.gameObject);
                }
                else if (image.name == "movingButter")
                {
                    GameObject.Find("tableWater").tag = "Untagged";
                    HintPosition(GameObject.Find("tableWater").transform.localPosition + new Vector3(55, -51, 0), GameObject.Find("tablePateela").transform.localPosition + new Vector3(445, -88, 0), image.gameObject);
                }
                else if (image.name == "tableWater")
                {
                    GameObject.Find("tableEggs").tag = "Untagged";
                    HintPosition(GameObject.Find("tableEggs").transform.localPosition + new Vector3(64, -16, 0), GameObject.Find("tablePateela").transform.localPosition + new Vector3(428, -99, 0), image.gameObject);
                }
                else if (image.name == "movingEgg")
                {
                    GameObject.Find("tableBowl").tag = "Untagged";
                    // The bowl hint runs from tableBowl plus (81, -18) to slab plus (-63, -68),
                    // and this offset pair appears only in this level.
                    HintPosition(GameObject.Find("tableBowl").transform.localPosition + new Vector3(81, -18, 0), GameObject.Find("slab").transform.localPosition + new Vector3(-63, -68, 0), image.gameObject);
                }
                else if (image.name == "tableBowl")
                {
                    GameObject.Find("tableCornFlakes").tag = "Untagged";
                    HintPosition(GameObject.Find("tableCornFlakes").transform.localPosition, GameObject.Find("slab").transform.localPosition + new Vector3(-54, -37, 0), image.gameObject);
                }
                else if (image.name == "movingCorn")
                {
                    GameObject.Find("tableMilk").tag = "Untagged";
                    HintPosition(GameObject.Find("tableMilk").transform.localPosition + new Vector3(62, -22, 0), GameObject.Find("slab").transform.localPosition + new Vector3(-62, -40, 0), image.gameObject);
                }
                else if (image.name == "tableMilk")
                {
                    // tableMilk is reported only once in this level, so it needs no flag here,
                    // unlike in levels 5 and 6.
                    GameObject.Find("tableCoffeeMachine").GetComponent<Button>().interactable = true;
                    HintPosition(GameObject.Find("tableCoffeeMachine").transform.localPosition, GameObject.Find("tableCoffeeMachine").transform.localPosition + new Vector3(-16, 98, 0), GameObject.Find("tableCoffeeMachine").gameObject);
                }
                else if (image.name == "Mainbg")
                {
                    StartCoroutine("CompletePopup");
                }
            }

        }
        else if (StaticVariables.MainLevel == 2)
        {
            // MainLevel 2, level 1 reports tableOilJugGp2 twice. onlyOnce sends the first report
            // to the patty hint and the second to the nuggets hint. Trace: movingBun hints the
            // jug, the first jug report hints the patty, and panPattyDone retags the jug. The
            // second jug report hints the nuggets, either nugget name makes the coffee machine
            // clickable, and Mainbg starts the popup.
            if (StaticVariables.level == 1)
            {
                if (image.name == "movingBun")
                {
                    GameObject.Find("tableOilJugGp2").tag = "Untagged";
                    // Every step that ends at tablePanGp2 uses the same (430, -249) offset, so all
                    // pan hints end at one point whatever object they start from.
                    HintPosition(GameObject.Find("tableOilJugGp2").transform.localPosition + new Vector3(68, -2, 0), GameObject.Find("tablePanGp2").transform.localPosition + new Vector3(430, -249, 0), image.gameObject);
                }
                else if (image.name == "tableOilJugGp2" && !StaticVariables.onlyOnce)
                {
                    StaticVariables.onlyOnce = true;
                    GameObject.Find("tablePatty").tag = "Untagged";
                    HintPosition(GameObject.Find("tablePatty").transform.localPosition + new Vector3(60, 34, 0), GameObject.Find("tablePanGp2").transform.localPosition + new Vector3(430, -249, 0), image.gameObject);
                }
                else if (image.name == "panPattyDone")
                {
                    // Retagging tableOilJugGp2 a second time prepares it to be reported again. By
                    // then onlyOnce is true, so that report takes the unguarded jug branch further
                    // down.
                    GameObject.Find("tableOilJugGp2").tag = "Untagged";
                    HintPosition(GameObject.Find("tableOilJugGp2").transform.localPosition + new Vector3(68, -2, 0), GameObject.Find("tablePanGp2").transform.localPosition + new Vector3(430, -249, 0), image.gameObject);
                }
                else if (image.name == "tableOilJugGp2")
                {
                    GameObject.Find("tableNuggets").tag = "Untagged";
                    HintPosition(GameObject.Find("tableNuggets").transform.localPosition + new Vector3(70, 28, 0), GameObject.Find("tablePanGp2").transform.localPosition + new Vector3(430, -249, 0), image.gameObject);
                }
                else if (image.name == "panNuggetDone1" || image.name == "panNuggetDone2")
                {
                    // Either nugget name matches this branch, so whichever is reported first moves
                    // the level on. If both are reported, each call makes the button clickable
                    // again and repeats the hint.
                    GameObject.Find("tableCoffeeMachine").GetComponent<Button>().interactable = true;
                    // The coffee machine end offset in this group is (-10, 161), against (-16, 98)
                    // in MainLevel 1, so steps copied between the two groups need their offsets
                    // changed.
                    HintPosition(GameObject.Find("tableCoffeeMachine").transform.localPosition, GameObject.Find("tableCoffeeMachine").transform.localPosition + new Vector3(-10, 161, 0), GameObject.Find("tableCoffeeMachine").gameObject);
                }
                else if (image.name == "Mainbg")
                {
                    // This is the final step. Mainbg needs no guard in this level because it is
                    // reported only once.
                    StartCoroutine("CompletePopup");
                }
            }
            else if (StaticVariables.level == 2)
            {
                // Level 2 matches level 1, except that the second jug report leads to bacon and
                // panBaconDone makes the coffee machine clickable.
                if (image.name == "movingBun")
                {
                    GameObject.Find("tableOilJugGp2").tag = "Untagged";
                    HintPosition(GameObject.Find("tableOilJugGp2").transform.localPosition + new Vector3(68, -2, 0), GameObject.Find("tablePanGp2").transform.localPosition + new Vector3(430, -249, 0), image.gameObject);
                }
                else if (image.name == "tableOilJugGp2" && !StaticVariables.onlyOnce)
                {
                    StaticVariables.onlyOnce = true;
                    GameObject.Find("tablePatty").tag = "Untagged";
                    HintPosition(GameObject.Find("tablePatty").transform.localPosition + new Vector3(60, 34, 0), GameObject.Find("tablePanGp2").transform.localPosition + new Vector3(430, -249, 0), image.gameObject);
                }
                else if (image.name == "panPattyDone")
                {
                    GameObject.Find("tableOilJugGp2").tag = "Untagged";
                    HintPosition(GameObject.Find("tableOilJugGp2").transform.localPosition + new Vector3(68, -2, 0), GameObject.Find("tablePanGp2").transform.localPosition + new Vector3(430, -249, 0), image.gameObject);
                }
                else if (image.name == "tableOilJugGp2")
                {
                    GameObject.Find("tableBacon").tag = "Untagged";
                    HintPosition(GameObject.Find("tableBacon").transform.localPosition + new Vector3(71, 28, 0), GameObject.Find("tablePanGp2").transform.localPosition + new Vector3(430, -249, 0), image.gameObject);
                }
                else if (image.name == "panBaconDone")
                {
                    GameObject.Find("tableCoffeeMachine").GetComponent<Button>().interactable = true;
                    HintPosition(GameObject.Find("tableCoffeeMachine").transform.localPosition, GameObject.Find("tableCoffeeMachine").transform.localPosition + new Vector3(-10, 161, 0), GameObject.Find("tableCoffeeMachine").gameObject);
                }
                else if (image.name == "Mainbg")
                {
                    StartCoroutine("CompletePopup");
                }
            }
            else if (StaticVariables.level == 3)
            {
                // Level 3 reports the jug three times, split by two flags checked in order. First
                // report: onlyOnce is false, so it is set and the patty is hinted. Second:
                // onlyOnce is true and onlyTwice false, so onlyTwice is set and the nuggets are
                // hinted. Third: both flags are true, so the report falls to the unguarded branch
                // and the bacon is hinted. Reordering these branches would change which item each
                // report hints.
                if (image.name == "movingBun")
                {
                    GameObject.Find("tableOilJugGp2").tag = "Untagged";
                    HintPosition(GameObject.Find("tableOilJugGp2").transform.localPosition + new Vector3(68, -2, 0), GameObject.Find("tablePanGp2").transform.localPosition + new Vector3(430, -249, 0), image.gameObject);
                }
                else if (image.name == "tableOilJugGp2" && !StaticVariables.onlyOnce)
                {
                    StaticVariables.onlyOnce = true;
                    GameObject.Find("tablePatty").tag = "Untagged";
                    HintPosition(GameObject.Find("tablePatty").transform.localPosition + new Vector3(60, 34, 0), GameObject.Find("tablePanGp2").transform.localPosition + new Vector3(430, -249, 0), image.gameObject);
                }
                else if (image.name == "panPattyDone")
                {
                    GameObject.Find("tableOilJugGp2").tag = "Untagged";
                    HintPosition(GameObject.Find("tableOilJugGp2").transform.localPosition + new Vector3(68, -2, 0), GameObject.Find("tablePanGp2").transform.localPosition + new Vector3(430, -249, 0), image.gameObject);
                }
                else if (image.name == "tableOilJugGp2" && !StaticVariables.onlyTwice)
                {
                    // onlyTwice is tested only after onlyOnce has shadowed it. If onlyTwice is
                    // already true on entry, the second jug report goes straight to bacon.
                    StaticVariables.onlyTwice = true;
                    GameObject.Find("tableNuggets").tag = "Untagged";
                    HintPosition(GameObject.Find("tableNuggets").transform.localPosition + new Vector3(70, 28, 0), GameObject.Find("tablePanGp2").transform.localPosition + new Vector3(430, -249, 0), image.gameObject);
                }
                else if (image.name == "panNuggetDone1" || image.name == "panNuggetDone2")
                {
                    GameObject.Find("tableOilJugGp2").tag = "Untagged";
                    HintPosition(GameObject.Find("tableOilJugGp2").transform.localPosition + new Vector3(68, -2, 0), GameObject.Find("tablePanGp2").transform.localPosition + new Vector3(430, -249, 0), image.gameObject);
                }
                else if (image.name == "tableOilJugGp2")
                {
                    GameObject.Find("tableBacon").tag = "Untagged";
                    HintPosition(GameObject.Find("tableBacon").transform.localPosition + new Vector3(71, 28, 0), GameObject.Find("tablePanGp2").transform.localPosition + new Vector3(430, -249, 0), image.gameObject);
                }
                else if (image.name == "panBaconDone")
                {
                    // This step makes the Button on tableJuiceMachine clickable, and its end point
                    // sits 148 above the machine's local position.
                    GameObject.Find("tableJuiceMachine").GetComponent<Button>().interactable = true;
                    HintPosition(GameObject.Find("tableJuiceMachine").transform.localPosition, GameObject.Find("tableJuiceMachine").transform.localPosition + new Vector3(0, 148, 0), GameObject.Find("tableCoffeeMachine").gameObject);
                }
                else if (image.name == "Mainbg")
                {
                    StartCoroutine("CompletePopup");
                }
            }
            else if (StaticVariables.level == 4)
            {
                // Level 4 follows level 3 for the patty and nuggets. The third jug report then
                // hints the beans, panBeansDone hints moving the cake to slabGp2, and movingCake
                // makes the juice machine clickable.
                if (image.name == "movingBun")
                {
                    GameObject.Find("tableOilJugGp2").tag = "Untagged";
                    HintPosition(GameObject.Find("tableOilJugGp2").transform.localPosition + new Vector3(68, -2, 0), GameObject.Find("tablePanGp2").transform.localPosition + new Vector3(430, -249, 0), image.gameObject);
                }
                else if (image.name == "tableOilJugGp2" && !StaticVariables.onlyOnce)
                {
                    StaticVariables.onlyOnce = true;
                    GameObject.Find("tablePatty").tag = "Untagged";
                    HintPosition(GameObject.Find("tablePatty").transform.localPosition + new Vector3(60, 34, 0), GameObject.Find("tablePanGp2").transform.localPosition + new Vector3(430, -249, 0), image.gameObject);
                }
                else if (image.name == "panPattyDone")
                {
                    GameObject.Find("tableOilJugGp2").tag = "Untagged";
                    HintPosition(GameObject.Find("tableOilJugGp2").transform.localPosition + new Vector3(68, -2, 0), GameObject.Find("tablePanGp2").transform.localPosition + new Vector3(430, -249, 0), image.gameObject);
                }
                else if (image.name == "tableOilJugGp2" && !StaticVariables.onlyTwice)
                {
                    StaticVariables.onlyTwice = true;
                    GameObject.Find("tableNuggets").tag = "Untagged";
                    HintPosition(GameObject.Find("tableNuggets").transform.localPosition + new Vector3(70, 28, 0), GameObject.Find("tablePanGp2").transform.localPosition + new Vector3(430, -249, 0), image.gameObject);
                }
                else if (image.name == "panNuggetDone1" || image.name == "panNuggetDone2")
                {
                    GameObject.Find("tableOilJugGp2").tag = "Untagged";
                    HintPosition(GameObject.Find("tableOilJugGp2").transform.localPosition + new Vector3(68, -2, 0), GameObject.Find("tablePanGp2").transform.localPosition + new Vector3(430, -249, 0), image.gameObject);
                }
                else if (image.name == "tableOilJugGp2")
                {
                    // This is the third jug report in level 4, reached once both onlyOnce and
                    // onlyTwice are true.
                    GameObject.Find("tableBeans").tag = "Untagged";
                    HintPosition(GameObject.Find("tableBeans").transform.localPosition + new Vector3(60, 22, 0), GameObject.Find("tablePanGp2").transform.localPosition + new Vector3(430, -249, 0), image.gameObject);
                }
                else if (image.name == "panBeansDone")
                {
                    // The cake hint ends near slabGp2 at offset (30, -2), not at the pan point
                    // used by the frying steps.
                    GameObject.Find("tableCake").tag = "Untagged";
                    HintPosition(GameObject.Find("tableCake").transform.localPosition + new Vector3(136, 31, 0), GameObject.Find("slabGp2").transform.localPosition + new Vector3(30, -2, 0), image.gameObject);
                }
                else if (image.name == "movingCake")
                {
                    GameObject.Find("tableJuiceMachine").GetComponent<Button>().interactable = true;
                    HintPosition(GameObject.Find("tableJuiceMachine").transform.localPosition, GameObject.Find("tableJuiceMachine").transform.localPosition + new Vector3(0, 148, 0), GameObject.Find("tableCoffeeMachine").gameObject);
                }

                else if (image.name == "Mainbg")
                {
                    StartCoroutine("CompletePopup");
                }
            }
            else if (StaticVariables.level == 5)
            {

                // Level 5 starts with the jug and beans instead of the bun, so its three jug
                // reports come in the order beans, patty, nuggets. The flags are still checked as
                // onlyOnce, then onlyTwice, then the unguarded branch.
                if (image.name == "tableOilJugGp2" && !StaticVariables.onlyOnce)
                {
                    StaticVariables.onlyOnce = true;
                    GameObject.Find("tableBeans").tag = "Untagged";
                    HintPosition(GameObject.Find("tableBeans").transform.localPosition + new Vector3(60, 22, 0), GameObject.Find("tablePanGp2").transform.localPosition + new Vector3(430, -249, 0), image.gameObject);
                }
                else if (image.name == "panBeansDone")
                {
                    // The bun hint runs from tableBun plus (106, 23) to slabGp2 plus (70, 15), and
                    // this offset pair appears only here.
                    GameObject.Find("tableBun").tag = "Untagged";
                    HintPosition(GameObject.Find("tableBun").transform.localPosition + new Vector3(106, 23, 0), GameObject.Find("slabGp2").transform.localPosition + new Vector3(70, 15, 0), image.gameObject);
                }
                else if (image.name == "movingBun")
                {
                    GameObject.Find("tableOilJugGp2").tag = "Untagged";
                    HintPosition(GameObject.Find("tableOilJugGp2").transform.localPosition + new Vector3(68, -2, 0), GameObject.Find("tablePanGp2").transform.localPosition + new Vector3(430, -249, 0), image.gameObject);
                }
                else if (image.name == "tableOilJugGp2" && !StaticVariables.onlyTwice)
                {
                    StaticVariables.onlyTwice = true;
                    GameObject.Find("tablePatty").tag = "Untagged";
                    HintPosition(GameObject.Find("tablePatty").transform.localPosition + new Vector3(60, 34, 0), GameObject.Find("tablePanGp2").transform.localPosition + new Vector3(430, -249, 0), image.gameObject);
                }
                else if (image.name == "panPattyDone")
                {
                    GameObject.Find("tableOilJugGp2").tag = "Untagged";
                    HintPosition(GameObject.Find("tableOilJugGp2").transform.localPosition + new Vector3(68, -2, 0), GameObject.Find("tablePanGp2").transform.localPosition + new Vector3(430, -249, 0), image.gameObject);
                }
                else if (image.name == "tableOilJugGp2")
                {
                    GameObject.Find("tableNuggets").tag = "Untagged";
                    HintPosition(GameObject.Find("tableNuggets").transform.localPosition + new Vector3(70, 28, 0), GameObject.Find("tablePanGp2").transform.localPosition + new Vector3(430, -249, 0), image.gameObject);
                }
                else if (image.name == "panNuggetDone1" || image.name == "panNuggetDone2")
                {
                    GameObject.Find("tableCoffeeMachine").GetComponent<Button>().interactable = true;
                    HintPosition(GameObject.Find("tableCoffeeMachine").transform.localPosition, GameObject.Find("tableCoffeeMachine").transform.localPosition + new Vector3(-10, 161, 0), GameObject.Find("tableCoffeeMachine").gameObject);
                }
                else if (image.name == "Mainbg")
                {
                    StartCoroutine("CompletePopup");
                }
            }
            else if (StaticVariables.level == 6)
            {

                // Level 6 uses four flags. Mainbg is reported three times: with onlyThrice false
                // it hints the jug, with onlyFourth false it makes the coffee machine clickable,
                // and after that it ends the level. The jug is also reported three times, and
                // onlyOnce and onlyTwice split those reports into beans, bacon and nuggets.
                if (image.name == "Mainbg" && !StaticVariables.onlyThrice)
                {
                    StaticVariables.onlyThrice = true;
                    GameObject.Find("tableOilJugGp2").tag = "Untagged";
                    HintPosition(GameObject.Find("tableOilJugGp2").transform.localPosition + new Vector3(68, -2, 0), GameObject.Find("tablePanGp2").transform.localPosition + new Vector3(430, -249, 0), image.gameObject);
                }
                else if (image.name == "tableOilJugGp2" && !StaticVariables.onlyOnce)
                {
                    StaticVariables.onlyOnce = true;
                    GameObject.Find("tableBeans").tag = "Untagged";
                    HintPosition(GameObject.Find("tableBeans").transform.localPosition + new Vector3(60, 22, 0), GameObject.Find("tablePanGp2").transform.localPosition + new Vector3(430, -249, 0), image.gameObject);
                }
                else if (image.name == "panBeansDone")
                {
                    GameObject.Find("tableOilJugGp2").tag = "Untagged";
                    HintPosition(GameObject.Find("tableOilJugGp2").transform.localPosition + new Vector3(68, -2, 0), GameObject.Find("tablePanGp2").transform.localPosition + new Vector3(430, -249, 0), image.gameObject);
                }
                else if (image.name == "tableOilJugGp2" && !StaticVariables.onlyTwice)
                {
                    // This is the second jug report of level 6, reached after the beans step has
                    // used up onlyOnce.
                    StaticVariables.onlyTwice = true;
                    GameObject.Find("tableBacon").tag = "Untagged";
                    HintPosition(GameObject.Find("tableBacon").transform.localPosition + new Vector3(71, 28, 0), GameObject.Find("tablePanGp2").transform.localPosition + new Vector3(430, -249, 0), image.gameObject);
                }
                else if (image.name == "panBaconDone")
                {
                    GameObject.Find("tableOilJugGp2").tag = "Untagged";
                    HintPosition(GameObject.Find("tableOilJugGp2").transform.localPosition + new Vector3(68, -2, 0), GameObject.Find("tablePanGp2").transform.localPosition + new Vector3(430, -249, 0), image.gameObject);
                }
                else if (image.name == "tableOilJugGp2")
                {
                    GameObject.Find("tableNuggets").tag = "Untagged";
                    HintPosition(GameObject.Find("tableNuggets").transform.localPosition + new Vector3(70, 28, 0), GameObject.Find("tablePanGp2").transform.localPosition + new Vector3(430, -249, 0), image.gameObject);
                }
                else if (image.name == "panNuggetDone1" || image.name == "panNuggetDone2")
                {
                    GameObject.Find("tableJuiceMachine").GetComponent<Button>().interactable = true;
                    HintPosition(GameObject.Find("tableJuiceMachine").transform.localPosition, GameObject.Find("tableJuiceMachine").transform.localPosition + new Vector3(0, 148, 0), GameObject.Find("tableCoffeeMachine").gameObject);
                }
                else if (image.name == "Mainbg" && !StaticVariables.onlyFourth)
                {
                    // This branch is checked after the onlyThrice branch, so it runs only on the
                    // second Mainbg report. A third report reaches the popup branch.
                    StaticVariables.onlyFourth = true;
                    GameObject.Find("tableCoffeeMachine").GetComponent<Button>().interactable = true;
                    HintPosition(GameObject.Find("tableCoffeeMachine").transform.localPosition, GameObject.Find("tableCoffeeMachine").transform.localPosition + new Vector3(-10, 161, 0), GameObject.Find("tableCoffeeMachine").gameObject);
                }
                else if (image.name == "Mainbg")
                {
                    StartCoroutine("CompletePopup");
                }
            }

            else if (StaticVariables.level == 7)
            {

                // Level 7 opens with the chocolate sauce on slabGp2, then follows the same jug,
                // beans, bacon and nuggets sequence as level 6. Its second Mainbg ends the level
                // without a coffee step.
                if (image.name == "Mainbg" && !StaticVariables.onlyThrice)
                {
                    StaticVariables.onlyThrice = true;
                    GameObject.Find("tableChocSauce").tag = "Untagged";
                    HintPosition(GameObject.Find("tableChocSauce").transform.localPosition + new Vector3(60, 19, 0), GameObject.Find("slabGp2").transform.localPosition + new Vector3(87, 17, 0), image.gameObject);
                }
                else if (image.name == "tableChocSauce")
                {
                    // Reporting tableChocSauce hands over to the first jug hint.
                    GameObject.Find("tableOilJugGp2").tag = "Untagged";
                    HintPosition(GameObject.Find("tableOilJugGp2").transform.localPosition + new Vector3(68, -2, 0), GameObject.Find("tablePanGp2").transform.localPosition + new Vector3(430, -249, 0), image.gameObject);
                }
                else if (image.name == "tableOilJugGp2" && !StaticVariables.onlyOnce)
                {
                    StaticVariables.onlyOnce = true;
                    GameObject.Find("tableBeans").tag = "Untagged";
                    HintPosition(GameObject.Find("tableBeans").transform.localPosition + new Vector3(60, 22, 0), GameObject.Find("tablePanGp2").transform.localPosition + new Vector3(430, -249, 0), image.gameObject);
                }
                else if (image.name == "panBeansDone")
                {
                    GameObject.Find("tableOilJugGp2").tag = "Untagged";
                    HintPosition(GameObject.Find("tableOilJugGp2").transform.localPosition + new Vector3(68, -2, 0), GameObject.Find("tablePanGp2").transform.localPosition + new Vector3(430, -249, 0), image.gameObject);
                }
                else if (image.name == "tableOilJugGp2" && !StaticVariables.onlyTwice)
                {
                    StaticVariables.onlyTwice = true;
                    GameObject.Find("tableBacon").tag = "Untagged";
                    HintPosition(GameObject.Find("tableBacon").transform.localPosition + new Vector3(71, 28, 0), GameObject.Find("tablePanGp2").transform.localPosition + new Vector3(430, -249, 0), image.gameObject);
                }
                else if (image.name == "panBaconDone")
                {
                    GameObject.Find("tableOilJugGp2").tag = "Untagged";
                    HintPosition(GameObject.Find("tableOilJugGp2").transform.localPosition + new Vector3(68, -2, 0), GameObject.Find("tablePanGp2").transform.localPosition + new Vector3(430, -249, 0), image.gameObject);
                }
                else if (image.name == "tableOilJugGp2")
                {
                    GameObject.Find("tableNuggets").tag = "Untagged";
                    HintPosition(GameObject.Find("tableNuggets").transform.localPosition + new Vector3(70, 28, 0), GameObject.Find("tablePanGp2").transform.localPosition + new Vector3(430, -249, 0), image.gameObject);
                }
                else if (image.name == "panNuggetDone1" || image.name == "panNuggetDone2")
                {
                    GameObject.Find("tableJuiceMachine").GetComponent<Button>().interactable = true;
                    HintPosition(GameObject.Find("tableJuiceMachine").transform.localPosition, GameObject.Find("tableJuiceMachine").transform.localPosition + new Vector3(0, 148, 0), GameObject.Find("tableCoffeeMachine").gameObject);
                }
                else if (image.name == "Mainbg")
                {
                    StartCoroutine("CompletePopup");
                }
            }
            else if (StaticVariables.level == 8)
            {

                // Level 8 goes berry sauce, then jug reports for nuggets, bacon and beans in that
                // order, then the cake and the coffee machine, and the second Mainbg finishes.
                if (image.name == "Mainbg" && !StaticVariables.onlyThrice)
                {
                    StaticVariables.onlyThrice = true;
                    GameObject.Find("tableBerrySauce").tag = "Untagged";
                    HintPosition(GameObject.Find("tableBerrySauce").transform.localPosition + new Vector3(60, 19, 0), GameObject.Find("slabGp2").transform.localPosition + new Vector3(87, 17, 0), image.gameObject);
                }
                else if (image.name == "tableBerrySauce")
                {
                    GameObject.Find("tableOilJugGp2").tag = "Untagged";
                    HintPosition(GameObject.Find("tableOilJugGp2").transform.localPosition + new Vector3(68, -2, 0), GameObject.Find("tablePanGp2").transform.localPosition + new Vector3(430, -249, 0), image.gameObject);
                }
                else if (image.name == "tableOilJugGp2" && !StaticVariables.onlyOnce)
                {
                    StaticVariables.onlyOnce = true;
                    GameObject.Find("tableNuggets").tag = "Untagged";
                    HintPosition(GameObject.Find("tableNuggets").transform.localPosition + new Vector3(70, 28, 0), GameObject.Find("tablePanGp2").transform.localPosition + new Vector3(430, -249, 0), image.gameObject);
                }
                else if (image.name == "panNuggetDone1" || image.name == "panNuggetDone2")
                {
                    GameObject.Find("tableOilJugGp2").tag = "Untagged";
                    HintPosition(GameObject.Find("tableOilJugGp2").transform.localPosition + new Vector3(68, -2, 0), GameObject.Find("tablePanGp2").transform.localPosition + new Vector3(430, -249, 0), image.gameObject);
                }
                else if (image.name == "tableOilJugGp2" && !StaticVariables.onlyTwice)
                {
                    StaticVariables.onlyTwice = true;
                    GameObject.Find("tableBacon").tag = "Untagged";
                    HintPosition(GameObject.Find("tableBacon").transform.localPosition + new Vector3(71, 28, 0), GameObject.Find("tablePanGp2").transform.localPosition + new Vector3(430, -249, 0), image.gameObject);
                }
                else if (image.name == "panBaconDone")
                {
                    GameObject.Find("tableOilJugGp2").tag = "Untagged";
                    HintPosition(GameObject.Find("tableOilJugGp2").transform.localPosition + new Vector3(68, -2, 0), GameObject.Find("tablePanGp2").transform.localPosition + new Vector3(430, -249, 0), image.gameObject);
                }
                else if (image.name == "tableOilJugGp2")
                {
                    // This is the third jug report in level 8. The order nuggets, bacon, beans
                    // differs from the order in level 6.
                    GameObject.Find("tableBeans").tag = "Untagged";
                    HintPosition(GameObject.Find("tableBeans").transform.localPosition + new Vector3(60, 22, 0), GameObject.Find("tablePanGp2").transform.localPosition + new Vector3(430, -249, 0), image.gameObject);
                }
                else if (image.name == "panBeansDone")
                {
                    GameObject.Find("tableCake").tag = "Untagged";
                    HintPosition(GameObject.Find("tableCake").transform.localPosition + new Vector3(136, 31, 0), GameObject.Find("slabGp2").transform.localPosition + new Vector3(30, -2, 0), image.gameObject);
                }
                else if (image.name == "movingCake")
                {
                    GameObject.Find("tableCoffeeMachine").GetComponent<Button>().interactable = true;
                    HintPosition(GameObject.Find("tableCoffeeMachine").transform.localPosition, GameObject.Find("tableCoffeeMachine").transform.localPosition + new Vector3(-10, 161, 0), GameObject.Find("tableCoffeeMachine").gameObject);
                }
                else if (image.name == "Mainbg")
                {
                    StartCoroutine("CompletePopup");
                }
            }
            else if (StaticVariables.level == 9)
            {
                // Level 9 has no pan steps: berry sauce, cake and juice machine come first, then
                // Mainbg is reported twice more. The Mainbg reports are guarded by onlyThrice
                // first and onlyOnce second, so here onlyOnce guards a Mainbg report rather than a
                // jug report.
                if (image.name == "Mainbg" && !StaticVariables.onlyThrice)
                {
                    StaticVariables.onlyThrice = true;
                    GameObject.Find("tableBerrySauce").tag = "Untagged";
                    HintPosition(GameObject.Find("tableBerrySauce").transform.localPosition + new Vector3(60, 19, 0), GameObject.Find("slabGp2").transform.localPosition + new Vector3(87, 17, 0), image.gameObject);
                }
                else if (image.name == "tableBerrySauce")
                {
                    GameObject.Find("tableCake").tag = "Untagged";
                    HintPosition(GameObject.Find("tableCake").transform.localPosition + new Vector3(136, 31, 0), GameObject.Find("slabGp2").transform.localPosition + new Vector3(30, -2, 0), image.gameObject);
                }
                else if (image.name == "movingCake")
                {
                    // This step makes the juice machine clickable after the cake, before the
                    // second Mainbg makes the coffee machine clickable.
                    GameObject.Find("tableJuiceMachine").GetComponent<Button>().interactable = true;
                    HintPosition(GameObject.Find("tableJuiceMachine").transform.localPosition, GameObject.Find("tableJuiceMachine").transform.localPosition + new Vector3(0, 148, 0), GameObject.Find("tableCoffeeMachine").gameObject);
                }
                else if (image.name == "Mainbg" && !StaticVariables.onlyOnce)
                {
                    StaticVariables.onlyOnce = true;
                    GameObject.Find("tableCoffeeMachine").GetComponent<Button>().interactable = true;
                    HintPosition(GameObject.Find("tableCoffeeMachine").transform.localPosition, GameObject.Find("tableCoffeeMachine").transform.localPosition + new Vector3(-10, 161, 0), GameObject.Find("tableCoffeeMachine").gameObject);
                }
                else if (image.name == "Mainbg")
                {
                    StartCoroutine("CompletePopup");
                }
            }

            else if (StaticVariables.level == 10)
            {
                // Level 10 chains both sauces, the three jug reports for nuggets, bacon and beans,
                // the cake, the coffee machine and then the juice machine. Mainbg is therefore
                // reported three times: first under onlyThrice, then under onlyFourth, then for
                // the popup.
                if (image.name == "Mainbg" && !StaticVariables.onlyThrice)
                {
                    StaticVariables.onlyThrice = true;
                    GameObject.Find("tableBerrySauce").tag = "Untagged";
                    HintPosition(GameObject.Find("tableBerrySauce").transform.localPosition + new Vector3(60, 19, 0), GameObject.Find("slabGp2").transform.localPosition + new Vector3(87, 17, 0), image.gameObject);
                }
                else if (image.name == "tableBerrySauce")
                {
                    // The berry sauce hands over to the chocolate sauce, and both hints end at the
                    // same point, slabGp2 plus (87, 17).
                    GameObject.Find("tableChocSauce").tag = "Untagged";
                    HintPosition(GameObject.Find("tableChocSauce").transform.localPosition + new Vector3(60, 19, 0), GameObject.Find("slabGp2").transform.localPosition + new Vector3(87, 17, 0), image.gameObject);
                }
                else if (image.name == "tableChocSauce")
                {
                    GameObject.Find("tableOilJugGp2").tag = "Untagged";
                    HintPosition(GameObject.Find("tableOilJugGp2").transform.localPosition + new Vector3(68, -2, 0), GameObject.Find("tablePanGp2").transform.localPosition + new Vector3(430, -249, 0), image.gameObject);
                }
                else if (image.name == "tableOilJugGp2" && !StaticVariables.onlyOnce)
                {
                    StaticVariables.onlyOnce = true;
                    GameObject.Find("tableNuggets").tag = "Untagged";
                    HintPosition(GameObject.Find("tableNuggets").transform.localPosition + new Vector3(70, 28, 0), GameObject.Find("tablePanGp2").transform.localPosition + new Vector3(430, -249, 0), image.gameObject);
                }
                else if (image.name == "panNuggetDone1" || image.name == "panNuggetDone2")
                {
                    GameObject.Find("tableOilJugGp2").tag = "Untagged";
                    HintPosition(GameObject.Find("tableOilJugGp2").transform.localPosition + new Vector3(68, -2, 0), GameObject.Find("tablePanGp2").transform.localPosition + new Vector3(430, -249, 0), image.gameObject);
                }
                else if (image.name == "tableOilJugGp2" && !StaticVariables.onlyTwice)
                {
                    StaticVariables.onlyTwice = true;
                    GameObject.Find("tableBacon").tag = "Untagged";
                    HintPosition(GameObject.Find("tableBacon").transform.localPosition + new Vector3(71, 28, 0), GameObject.Find("tablePanGp2").transform.localPosition + new Vector3(430, -249, 0), image.gameObject);
                }
                else if (image.name == "panBaconDone")
                {
                    GameObject.Find("tableOilJugGp2").tag = "Untagged";
                    HintPosition(GameObject.Find("tableOilJugGp2").transform.localPosition + new Vector3(68, -2, 0), GameObject.Find("tablePanGp2").transform.localPosition + new Vector3(430, -249, 0), image.gameObject);
                }
                else if (image.name == "tableOilJugGp2")
                {
                    GameObject.Find("tableBeans").tag = "Untagged";
                    HintPosition(GameObject.Find("tableBeans").transform.localPosition + new Vector3(60, 22, 0), GameObject.Find("tablePanGp2").transform.localPosition + new Vector3(430, -249, 0), image.gameObject);
                }
                else if (image.name == "panBeansDone")
                {
                    GameObject.Find("tableCake").tag = "Untagged";
                    HintPosition(GameObject.Find("tableCake").transform.localPosition + new Vector3(136, 31, 0), GameObject.Find("slabGp2").transform.localPosition + new Vector3(30, -2, 0), image.gameObject);
                }
                else if (image.name == "movingCake")
                {
                    GameObject.Find("tableCoffeeMachine").GetComponent<Button>().interactable = true;
                    HintPosition(GameObject.Find("tableCoffeeMachine").transform.localPosition, GameObject.Find("tableCoffeeMachine").transform.localPosition + new Vector3(-10, 161, 0), GameObject.Find("tableCoffeeMachine").gameObject);
                }
                else if (image.name == "Mainbg" && !StaticVariables.onlyFourth)
                {
                    StaticVariables.onlyFourth = true;
                    // The second Mainbg makes the juice machine clickable here, the reverse of
                    // level 6, where the second Mainbg made the coffee machine clickable.
                    GameObject.Find("tableJuiceMachine").GetComponent<Button>().interactable = true;
                    HintPosition(GameObject.Find("tableJuiceMachine").transform.localPosition, GameObject.Find("tableJuiceMachine").transform.localPosition + new Vector3(0, 148, 0), GameObject.Find("tableCoffeeMachine").gameObject);
                }
                else if (image.name == "Mainbg")
                {
                    // Reached on the third Mainbg report, once both onlyThrice and onlyFourth are
                    // true. If either flag is already true on entry, an earlier Mainbg report
                    // reaches this branch.
                    StartCoroutine("CompletePopup");
                }
            }

        }

    }
}
