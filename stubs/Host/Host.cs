// The host: a stand-in for Unity's player. It loads the scenes of the build list, runs the frames
// and turns typed commands (one a line, from standard input) into taps, drags and holds on the
// game's objects, as DESIGN.md ("The host") lists them.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

public sealed class Host
{
	public static readonly string[] BuildList = { "SplashScreen", "SelectionScreen", "GamePlay1", "GamePlay3", "DishWashingScreen", "GamePlay1.1" };
	/// <summary>How far the pointer moves in one frame of a drag.</summary>
	const float DragStep = 5;
	readonly Engine engine;
	/// <summary>The file that keeps the PlayerPrefs from one start to the next; null keeps them in memory.</summary>
	readonly string savePath;

	public static int Main()
	{
		Host host = new Host(Console.Out, "PlayerPrefs.txt");
		string line;
		while ((line = Console.In.ReadLine()) != null)
			host.Execute(line);
		host.Quit();
		return 0;
	}

	/// <summary>Reads the saved PlayerPrefs, one key=value a line, and starts the game at build index 0.</summary>
	public Host(TextWriter output, string savePath = null)
	{
		engine = new Engine(output, BuildList, Scenes.Build);
		Engine.Current = engine;
		this.savePath = savePath;
		if (savePath != null && File.Exists(savePath))
			foreach (string[] pair in File.ReadAllLines(savePath).Select(l => l.Split('=', 2)))
				if (pair.Length == 2 && pair[0].Length > 0)
					engine.prefs[pair[0]] = pair[1];
		engine.LoadNow(BuildList[0]);
		engine.StartNew();
	}

	/// <summary>At the end of input the application quits: OnApplicationQuit goes to every behaviour,
	/// then the PlayerPrefs are written back.</summary>
	public void Quit()
	{
		engine.Quit();
		if (savePath != null)
			File.WriteAllLines(savePath, engine.prefs.Select(pair => pair.Key + "=" + pair.Value));
	}

	public void Execute(string line)
	{
		int hash = line.IndexOf('#');
		string[] words = (hash >= 0 ? line.Substring(0, hash) : line).Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0)
			return;
		engine.StartNew();
		try
		{
			switch (words[0])
			{
				case "tap": Tap(words[1]); break;
				case "hold": Hold(words[1], int.Parse(words[2])); break;
				case "drag": Drag(words); break;
				case "wait": Frames(float.Parse(words[1], CultureInfo.InvariantCulture)); break;
				case "show": foreach (string name in words.Skip(1)) engine.Print(Show(name)); break;
				case "prefs": foreach (var pair in engine.prefs.OrderBy(p => p.Key, StringComparer.Ordinal)) engine.Print("pref: " + pair.Key + "=" + pair.Value); break;
				default: engine.Print("ignored: unknown command " + words[0]); break;
			}
		}
		catch (Exception e) when (e is IndexOutOfRangeException || e is FormatException)
		{
			engine.Print("ignored: " + line.Trim() + " (missing or bad argument)");
		}
	}

	void Frames(float seconds)
	{
		for (int i = (int)Math.Round(seconds / Engine.FrameTime); i > 0; i--)
			engine.Tick();
	}

	/// <summary>An object a player can touch: active and, when it has an image, shown.</summary>
	GameObject Touchable(string command, string name)
	{
		GameObject target = GameObject.Find(name);
		Image image = target == null ? null : target.GetComponent<Image>();
		if (target == null || (command != "tap" && image != null && !image.enabled))
		{
			engine.Print("ignored: " + command + " " + name + " (not on screen)");
			return null;
		}
		return target;
	}

	void Deliver(string what, Action action)
	{
		try { action(); }
		catch (Exception e) { engine.Error(e, what); }
	}

	void Tap(string name)
	{
		GameObject target = Touchable("tap", name);
		Button button = target == null ? null : target.GetComponent<Button>();
		if (target != null && (button == null || !button.interactable || button.onClick == null))
			engine.Print("ignored: tap " + name + " (not interactable)");
		else if (button != null)
			Deliver("tap " + name, button.onClick);
		engine.Tick();
	}

	void Hold(string name, int frames)
	{
		GameObject target = Touchable("hold", name);
		HoldEvents hold = target == null ? null : target.GetComponent<HoldEvents>();
		if (target != null && hold == null)
			engine.Print("ignored: hold " + name + " (nothing to hold)");
		for (int i = 0; hold != null && i < frames; i++)
		{
			Deliver("BoneRotate", () => hold.receiver.BoneRotate((RectTransform)target.transform));
			engine.Tick();
		}
	}

	/// <summary>BeginDrag on the item, the pointer moving in steps to the target, one Drag a frame, then EndDrag.</summary>
	void Drag(string[] words)
	{
		GameObject item = Touchable("drag", words[1]);
		DragEvents events = item == null ? null : item.GetComponent<DragEvents>();
		if (item != null && events == null)
			engine.Print("ignored: drag " + words[1] + " (not draggable)");
		if (events == null)
			return;
		Vector3 start = item.transform.position, end;
		if (words.Length > 3)
			end = start + new Vector3(float.Parse(words[2], CultureInfo.InvariantCulture), float.Parse(words[3], CultureInfo.InvariantCulture));
		else
		{
			GameObject target = GameObject.Find(words[2]);
			if (target == null)
			{
				engine.Print("ignored: drag to " + words[2] + " (not on screen)");
				return;
			}
			end = target.transform.position;
		}
		RectTransform rect = (RectTransform)item.transform;
		TouchTools tools = events.receiver;
		Input.mousePosition = start;
		Deliver("BeginDrag", () => tools.BeginDrag(rect));
		Vector3 way = end - start;
		int steps = Math.Max(1, (int)Math.Ceiling(Math.Sqrt(way.x * way.x + way.y * way.y) / DragStep));
		for (int i = 1; i <= steps; i++)
		{
			Input.mousePosition = start + way * ((float)i / steps);
			Deliver("Drag", () => tools.Drag(rect));
			engine.Tick();
		}
		Deliver("EndDrag", () => tools.EndDrag(rect));
		engine.Tick();
	}

	static string Show(string name)
	{
		GameObject g = GameObject.Find(name) ?? Engine.Current.objects.FirstOrDefault(o => o.name == name);
		if (g == null)
			return "show: " + name + " not found";
		StringBuilder line = new StringBuilder(name + ":");
		line.Append(" active=" + (g.activeInHierarchy ? "on" : "off") + " tag=" + g.tag + " pos=" + g.transform.localPosition);
		line.Append(" scale=" + g.transform.localScale + " rot=" + Number(g.transform.eulerAngles.z));
		Image image = g.GetComponent<Image>();
		if (image != null)
			line.Append(" image=" + (image.enabled ? "on" : "off") + " sprite=" + (image.sprite == null ? "none" : image.sprite.name)
				+ " alpha=" + Number(image.alpha) + " fill=" + Number(image.fillAmount));
		Text text = g.GetComponent<Text>();
		if (text != null)
			line.Append(" text=\"" + text.text + "\" textshown=" + (text.enabled ? "on" : "off"));
		Button button = g.GetComponent<Button>();
		if (button != null)
			line.Append(" interactable=" + (button.interactable ? "on" : "off"));
		ParticleSystem particles = g.GetComponent<ParticleSystem>();
		if (particles != null)
			line.Append(" particles=" + (particles.playing ? "on" : "off"));
		return line.ToString();
	}

	static string Number(float value) { return value.ToString("0.###", CultureInfo.InvariantCulture); }
}

/// <summary>Stand-in for the UI event trigger on a draggable item: the host hands its BeginDrag,
/// Drag and EndDrag, with the item's RectTransform, to the scene's TouchTools.</summary>
public class DragEvents : MonoBehaviour
{
	public TouchTools receiver;
}

/// <summary>Stand-in for the event trigger on the coffee lever: BoneRotate while it is held.</summary>
public class HoldEvents : MonoBehaviour
{
	public TouchTools receiver;
}
