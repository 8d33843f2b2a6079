// The start: plays Unity's part, building and starting the scene and sending it what is typed.
using System;
using System.Globalization;
using UnityEngine;

public class Host
{
	public static void Start ()
	{
		// The whole scene hangs under this root, so the BroadcastMessage at the end of Start
		// reaches every script added here, including the root's own Dice.
		GameObject root = make("UI Root", null);
		root.AddComponent<UIRoot>().activeHeight = 640;
		root.AddComponent<Dice>();
		GameObject dices = make("Dices", root);
		GameObject options = make("Options", root);
		GameObject button = make("ButtonOptions", root);
		button.AddComponent<UI2DSprite>();
		button.AddComponent<ButtonOptions>();
		make("Roll", dices).AddComponent<RollClick>();
		for (int i = 1; i <= 6; i ++)
		{
			GameObject die = make("Dice" + i, dices);
			// The tests count the visible dice by this tag.
			die.tag = "dice";
			die.AddComponent<UI2DSprite>();
		}
		foreach (string name in new[] { "Count", "Max" })
		{
			GameObject slider = make(name, options);
			// With six steps, SliderValue maps a value v to the step 1 + round(5v), so 0.4 gives 3
			// and 0.2 gives 2.
			slider.AddComponent<UISlider>().numberOfSteps = 6;
			slider.AddComponent<SliderValue>().isMax = name == "Max";
			slider.AddComponent<SliderParams>();
		}
		root.BroadcastMessage("Start");
	}

	static GameObject make (string name, GameObject parent)
	{
		GameObject go = new GameObject(name);
		if (parent != null) go.transform.parent = parent.transform;
		return go;
	}

	static void Main ()
	{
		Start();
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			string[] words = line.Split(' ');
			// Find sees only objects that are active in the hierarchy, so a child of a hidden view
			// is reported as missing.
			GameObject go = GameObject.Find(words[0]);
			if (go == null)
			{
				Console.WriteLine("No shown object named " + line);
				continue;
			}
			if (words.Length > 1)
			{
				// A second word sets the slider value. It is parsed with the invariant culture, so
				// 0.4 needs a dot whatever the machine's locale.
				go.GetComponent<UISlider>().value = float.Parse(words[1], CultureInfo.InvariantCulture);
			} else {
				go.SendMessage("OnClick");
			}
			foreach (UI2DSprite sprite in GameObject.Find("UI Root").GetComponentsInChildren<UI2DSprite>())
			{
				Vector3 p = sprite.gameObject.transform.localPosition;
				Console.WriteLine(sprite.gameObject.name + " " + sprite.sprite2D?.name + " " + p.x + "," + p.y);
			}
		}
	}
}
