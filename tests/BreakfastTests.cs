using System.Collections.Generic;
using System.Linq;
using Xunit;

public class BreakfastTests
{
	/// <summary>The moves of each recipe step, as a player drags and taps them.</summary>
	internal static readonly Dictionary<string, string[]> Steps = new Dictionary<string, string[]>
	{
		["water"] = new[] { "drag tableWater waterJugCollider", "wait 8" },
		["eggs"] = new[] { "drag tableEggs tablePateela", "wait 6", "drag movingEgg movingEggCollider", "wait 0.5" },
		["toast"] = new[] { "drag tableBread tableToaster", "wait 1.5", "drag breadToasterScreen toasterMachine", "wait 0.5", "drag handle 0 -650", "wait 16" },
		["jam"] = new[] { "drag tableJam jamCollider", "wait 5" },
		["butter"] = new[] { "drag tableButter butterCollider", "wait 5" },
		["glass"] = new[] { "drag glass1 glassCollider", "wait 0.5" },
		["milkGlass"] = new[] { "drag tableMilk milkGlassCollider", "wait 11" },
		["bowl"] = new[] { "drag tableBowl bowlCollider", "wait 0.5" },
		["corn"] = new[] { "drag tableCornFlakes cornCollider", "wait 6" },
		["milkBowl"] = new[] { "drag tableMilk milkBowlCollider", "wait 8" },
		["coffee"] = new[] { "tap tableCoffeeMachine", "wait 1.5", "drag glass1Coffee machineBottom", "wait 0.5", "hold handle 110", "wait 9" },
	};

	/// <summary>Each level's recipe and the coins it earns, five a finished step.</summary>
	static readonly (string recipe, int coins)[] Levels =
	{
		("water eggs toast", 15),
		("water eggs toast jam", 20),
		("toast butter glass milkGlass", 20),
		("toast jam water eggs glass milkGlass", 30),
		("bowl corn milkBowl glass milkGlass water eggs", 35),
		("bowl corn milkBowl glass milkGlass water eggs toast jam", 45),
		("toast butter coffee", 15),
		("coffee water eggs toast jam", 25),
		("toast water eggs coffee", 20),
		("toast butter water eggs bowl corn milkBowl coffee", 40),
	};

	[Fact]
	public void EveryLevelIsPlayedFromItsFirstItemToItsCompletion()
	{
		Play play = new Play().Saved(1000, 1000);
		play.ToLevels(1);
		play.Do("tap level_1", "wait 1");
		play.Levels(Levels, Steps, "scene: GamePlay1");
		play.NoErrors();
	}
}
