using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Plays the game through the host as a player does, in a fresh game each time: the
/// static state of the game is put back as it was when the program started.</summary>
class Play
{
	static readonly List<(FieldInfo field, object value)> start = Snapshot();
	readonly StringWriter output = new StringWriter();
	readonly Host host;
	int read;

	public Play(params string[] commands) : this(null, commands) { }

	Play(string save, string[] commands)
	{
		foreach (var (field, value) in start)
			field.SetValue(null, value is Array a ? a.Clone() : value);
		host = new Host(output, save);
		foreach (string command in commands)
			host.Execute(command);
	}

	/// <summary>A game that keeps its PlayerPrefs in the file, as the program started by the README does.</summary>
	public static Play SavedIn(string file) { return new Play(file, new string[0]); }

	static List<(FieldInfo, object)> Snapshot()
	{
		var fields = new List<(FieldInfo, object)>();
		foreach (Type type in typeof(Host).Assembly.GetTypes())
			if (!type.IsGenericTypeDefinition)
				foreach (FieldInfo f in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (!f.IsInitOnly && !f.IsLiteral)
					{
						object value = f.GetValue(null);
						fields.Add((f, value is Array a ? a.Clone() : value));
					}
		return fields;
	}

	/// <summary>Runs the commands and gives back the lines printed since the last call.</summary>
	public string[] Do(params string[] commands)
	{
		foreach (string command in commands)
			host.Execute(command);
		return Lines();
	}

	public string[] Lines()
	{
		string[] all = output.ToString().Split('\n').Select(l => l.TrimEnd('\r')).Where(l => l.Length > 0).ToArray();
		string[] fresh = all.Skip(read).ToArray();
		read = all.Length;
		return fresh;
	}

	public string All { get { return output.ToString(); } }

	/// <summary>The show line of one object.</summary>
	public string Show(string name) { return Do("show " + name).Last(); }

	public void Quit() { host.Quit(); }

	/// <summary>A saved game with these coins and gems, as an earlier session of play leaves it.</summary>
	public Play Saved(int coins, int gems)
	{
		PlayerPrefs.SetInt("TotalCoins", coins);
		PlayerPrefs.SetInt("TotalGems", gems);
		return this;
	}

	/// <summary>From the title to the level list of the category.</summary>
	public string[] ToLevels(int category)
	{
		return Do("tap Play", "wait 1", "tap PrimaryLevel" + category, "wait 3");
	}

	/// <summary>Taps Unlock; the store answers unpaid. Then the test's own call of
	/// PurchaseSuccessful with the item the store was asked for, as a paid store would make it.</summary>
	public void BuyCategory2()
	{
		string asked = Do("tap Unlock").Single(l => l.StartsWith("purchase: "));
		string item = asked.Split(' ')[1];
		GameObject.Find("GameObject").GetComponent<SelectionScript>().PurchaseSuccessful(item);
	}

	/// <summary>Plays the steps of a recipe, each by its moves.</summary>
	public void Run(Dictionary<string, string[]> steps, string recipe)
	{
		foreach (string step in recipe.Split(' '))
			Do(steps[step]);
	}

	/// <summary>Plays ten levels in a row from the first, each by its recipe: it must complete
	/// only after its last step, earning its coins, and Next must load the following one.</summary>
	public void Levels((string recipe, int coins)[] levels, Dictionary<string, string[]> steps, string scene)
	{
		for (int level = 1; level <= levels.Length; level++)
		{
			int coins = Pref("TotalCoins");
			string[] recipe = levels[level - 1].recipe.Split(' ');
			foreach (string step in recipe.Take(recipe.Length - 1))
				Assert.DoesNotContain("log: Complete", Do(steps[step]));
			string[] end = Do(steps[recipe.Last()]).Concat(Do("wait 4")).ToArray();
			Assert.True(end.Contains("log: Complete"), "level " + level + " did not complete:\n" + All);
			Assert.Equal(coins + levels[level - 1].coins, Pref("TotalCoins"));
			if (level < levels.Length)
				Assert.Contains(scene, Do("tap NextButton", "wait 1"));
		}
	}

	/// <summary>A number the show line of an object gives, such as its fill or alpha.</summary>
	public float Number(string name, string field)
	{
		string line = Show(name);
		int start = line.IndexOf(" " + field + "=") + field.Length + 2;
		return float.Parse(line.Substring(start).Split(' ')[0], System.Globalization.CultureInfo.InvariantCulture);
	}

	/// <summary>The text a Text object shows.</summary>
	public string Text(string name)
	{
		string line = Show(name);
		int start = line.IndexOf("text=\"") + 6;
		return line.Substring(start, line.IndexOf('"', start) - start);
	}

	public static int Pref(string key) { return PlayerPrefs.GetInt(key); }

	public void NoErrors() { Assert.DoesNotContain("error:", All); }
}
