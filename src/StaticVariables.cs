/*
 * Holds game-wide state as static fields shared across scenes. This covers the level and category
 * indices, flags for each screen and each finished task, fade and bubble opacities for the dishes,
 * time and reward tables for each level, and one-shot ad flags. ResetVariables returns the fields
 * used within a level to their declared starting values. It does not touch the level indices, the
 * tables, the star and unlock arrays, or isSelectionScreen, so these keep their values across
 * resets.
 */
using UnityEngine;

public class StaticVariables : MonoBehaviour {

/* Static Variables ========================================================*/

		public static int MainLevel = 0;		// Scene Current Level
		public static int level = 0;			// Category 1= -1, 
		public static int gamePlayNo= 0;		// Category Index

		public static int subGameplay1 = 1;

		public static float localRotValue = 0;
		public static float lastXvalue = 0;
		public static bool onlyOnceGp = false;
		public static float timerFill = 0;

		public static bool isSelectionScreen;
		public static bool isToastScreen;
		public static bool isCoffeeScreen;
		public static bool isJuiceScreen;
		public static bool isWaffleScreen;

		public static bool isToasterDone;
		public static bool isCoffeeDone;
		public static bool isJuiceDone;
		public static bool isWaffleDone;
		public static float breadFadeOut = 1;
		public static float toastFadeIn = 0;

		public static float boilingFillAmount = 0;
		public static bool isCollideWithNugget1 = false;
		public static bool nugget1Done = false;
		public static bool nugget2Done = false;

//-------------InAppStatic Variables

		public static int[] TimeArrayCategory1 = {125,155,120,185,150,188, 160, 180, 190, 200};	//Category1 Time //==============Level Time==========//
		/// <summary>
		/// Both tables hold ten entries indexed by level and contain the same values. For example,
		/// index 3 gives 185 in either category.
		/// </summary>
		public static int[] TimeArrayCategory2 = {125,155,120,185,150,188, 160, 180, 190, 200};	//Category2 Time

		/// <summary>
		/// These are ten-slot arrays that start as all zeros, one slot per level.
		/// </summary>
		public static int[] SelectionScreenStarArray1 = new int[10];
		public static int[] SelectionScreenStarArray2 = new int[10];

		/// <summary>
		/// Indexed by level. Indices 0 to 2 earn no coins and index 3 earns 30, while gems start at
		/// index 4 with 8.
		/// </summary>
		public static int[] CoinsPerLevelArray = {0,0,0,30,50,60,70,80,90,100};
		public static int[] GemsPerLevelArray = {0,0,0,0,8,15,24,28,30,35};

        
    //===========Ads Variables====================//
            public static int[] LevelUnlockedPreviously1 = new int[10];
            /// <summary>
            /// These are ten-slot arrays that start as all zeros, matching the ten levels in the
            /// tables above.
            /// </summary>
            public static int[] LevelUnlockedPreviously2 = new int[10];

//=====-------------------------------------------------------------------=============================//

	
	// =========Variables to keep track of fading====//

		public static float dirtyJugOpacity = 1;
		/// <summary>
		/// Dirty-item opacities start at 1, which is fully visible, and ResetVariables sets them
		/// back to 1.
		/// </summary>
		public static float dirtyGlass2Opacity = 1;
		public static float dirtyPanOpacity = 1;
		public static float dirtyPlate1Opacity = 1;
		public static float dirtyPlate2Opacity = 1;
		public static float dirtySpoon1Opacity = 1;
		public static float dirtySpoon2Opacity = 1;
		public static float dirtyCup1Opacity = 1;
		public static float dirtyCup2Opacity = 1;
		public static float dirtyGlass1Opacity = 1;

		/// <summary>
		/// Bubble opacities start at 0, which is invisible, and are set back to 0 on reset.
		/// </summary>
		public static float jugBubbleOpacity = 0;
		public static float glass2BubbleOpacity = 0;
		public static float panBubbleOpacity = 0;
		public static float plate1BubbleOpacity = 0;
		public static float plate2BubbleOpacity = 0;
		public static float spoon1BubbleOpacity = 0;
		public static float spoon2BubbleOpacity = 0;
		public static float cup1BubbleOpacity = 0;
		public static float cup2BubbleOpacity = 0;
		public static float glass1BubbleOpacity = 0;

		/// <summary>
		/// This holds a scene object reference across scenes, and ResetVariables clears it.
		/// </summary>
		public static GameObject tempImage;

		public static bool sinkWithCollide;

//======Pause===========//

		public static bool PauseCharacterAnimAndTime = false;

//=========Rewards=========//
		public static int StarsReward;
		public static int CoinsEarnedInLevel;

//static variables for showing adds
		public static bool onlyOnce = false;
		/// <summary>
		/// These one-shot ad flags start false and are cleared together in ResetVariables.
		/// </summary>
		public static bool onlyTwice = false;
		public static bool onlyThrice = false;
		public static bool onlyFourth = false;
		

//==========================// Reset All Values

		public static void ResetVariables()
		{
				// Each assignment repeats the field's declared initializer, so after a call these
				// fields match a fresh start.
				localRotValue = 0;
				lastXvalue = 0;
				onlyOnceGp = false;
				timerFill = 0;
				isToastScreen = false;
				isCoffeeScreen = false;
				isJuiceScreen = false;
				isWaffleScreen = false;

				isToasterDone = false;
				isCoffeeDone = false;
				isJuiceDone = false;
				isWaffleDone = false;
				breadFadeOut = 1;
				toastFadeIn = 0;
				boilingFillAmount = 0;
				isCollideWithNugget1 = false;
				nugget1Done = false;
				nugget2Done = false;
				
				dirtyJugOpacity = 1;
				dirtyGlass2Opacity = 1;
				dirtyPanOpacity = 1;
				dirtyPlate1Opacity = 1;
				dirtyPlate2Opacity = 1;
				dirtySpoon1Opacity = 1;
				dirtySpoon2Opacity = 1;
				dirtyCup1Opacity = 1;
				dirtyCup2Opacity = 1;
				dirtyGlass1Opacity = 1;

				jugBubbleOpacity = 0;
				glass2BubbleOpacity = 0;
				panBubbleOpacity = 0;
				plate1BubbleOpacity = 0;
				plate2BubbleOpacity = 0;
				spoon1BubbleOpacity = 0;
				spoon2BubbleOpacity = 0;
				cup1BubbleOpacity = 0;
				cup2BubbleOpacity = 0;
				glass1BubbleOpacity = 0;
		
				// Setting this to null only drops the reference; it does not destroy the
				// GameObject.
				tempImage = null;
		
				sinkWithCollide = false;

				PauseCharacterAnimAndTime = false;

//===========Rewards=======//
				CoinsEarnedInLevel = 0;
				// The rewards from the level are cleared here, so they must be read before this
				// reset runs.
				StarsReward = 0;

//=============static variables for showing adds
				onlyOnce = false;
				onlyTwice = false;
				onlyThrice = false;
				onlyFourth = false;

		}
}
