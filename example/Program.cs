// The example plays the engine's part: it lays out the Garage and off-Road_Day scenes in code and drives them from typed commands.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Plays the engine's part: builds scenes, sends Awake, OnEnable and Start, and advances time in
/// fixed 0.125-second frames over GameObject.scene.
/// </summary>
public static class Scenes
{
	public static void Main()
	{
		Start();
		Console.WriteLine(Status());
		string line;
		while ((line = Console.ReadLine()) != null) Console.WriteLine(Run(line));
	}

	/// <summary>
	/// LoadLevel only flags the request; LoadAsked then builds scene 0.
	/// </summary>
	public static void Start()
	{
		Application.LoadLevel(0);
		LoadAsked();
	}

	public static GameObject Find(string name)
	{
		// Gives null when no name matches.
		return GameObject.scene.Find(o => o.name == name);
	}

	public static string Run(string command)
	{
		var words = command.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (words.Length != 2) return "unknown command: " + command;
		var frames = 1;
		if (words[0] == "wait")
		{
			if (!float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var seconds)) return "unknown command: " + command;
			// Eight frames per second, truncated: wait 3 gives 24 frames, wait 2.75 gives 22, wait
			// 0.1 gives none.
			frames = (int)(seconds * 8);
		}
		else if (words[0] == "hit")
		{
			var obj = Find(words[1]);
			var truck = Find("Truck");
			if (obj == null || truck == null) return "no object " + words[1] + " to hit";
			// Both sides get OnTriggerEnter with the other's collider, so scripts on either can
			// react.
			truck.SendMessage("OnTriggerEnter", obj.GetComponent<Collider>());
			obj.SendMessage("OnTriggerEnter", truck.GetComponent<Collider>());
		}
		else
		{
			var obj = GameObject.scene.Find(o => o.GetComponent(words[0]) != null);
			if (obj == null) return "no script " + words[0] + " in this scene";
			// SendMessage reaches every component on the first matching object, so VehicleSelect
			// OnNextButton also reaches unlocking on Vehicles.
			obj.SendMessage(words[1]);
		}
		// LoadAsked after each frame builds any scene requested during it before the next frame.
		for (var i = 0; i < frames; i++)
		{
			Time.NextFrame(0.125f);
			LoadAsked();
		}
		return Status();
	}

	static string Status()
	{
		// Active objects only; those with a Text show as name=text, e.g. Score=0.
		var objects = GameObject.scene.Where(o => o.activeSelf).Select(o => o.GetComponent<Text>() is Text t ? o.name + "=" + t.text : o.name);
		return Application.loadedLevelName + ": " + string.Join(" ", objects);
	}

	static void LoadAsked()
	{
		// Destroys from a copy because Destroy edits the list and drops pending invokes; Awake
		// goes to all new objects, OnEnable to active ones, then Start, each phase finishing
		// before the next.
		if (!Application.isLoadingLevel) return;
		Application.isLoadingLevel = false;
		foreach (var obj in GameObject.scene.ToList()) GameObject.Destroy(obj);
		if (Application.loadedLevel == 0) Garage(); else Drive();
		var objects = GameObject.scene.ToList();
		foreach (var obj in objects) obj.SendMessage("Awake");
		foreach (var obj in objects.Where(o => o.activeSelf)) obj.SendMessage("OnEnable");
		foreach (var obj in objects) obj.SendMessage("Start");
	}

	static void Garage()
	{
		new GameObject("Levels").AddComponent<Levels_>().Loadingscreen = Inactive("Loadingscreen");
		new GameObject("MoreGames").AddComponent<moregames>();
		var vehicles = new GameObject("Vehicles");
		var unlock = vehicles.AddComponent<unlocking>();
		vehicles.AddComponent<VehicleSelect>();
		unlock.PlayButton = new GameObject("PlayButton");
		unlock.BuyButton = unlock.buybtn = new GameObject("BuyButton");
		unlock.BuyButton.AddComponent<buybuton>().playbutton = unlock.PlayButton;
		unlock.ScoreUi = new GameObject("ScoreUi").AddComponent<Text>();
	}

	/// <summary>
	/// Truck carries the Player tag GameFailled checks; Truck and both coins share the Score and
	/// Coins texts, while the items get no detection script.
	/// </summary>
	static void Drive()
	{
		var ui = new GameObject("UI").AddComponent<Ui_Controller>();
		ui.PauseUi = Inactive("PauseUi");
		ui.Gamefail_ = Inactive("Gamefail");
		var score = new GameObject("Score").AddComponent<Text>();
		var coins = new GameObject("Coins").AddComponent<Text>();
		score.text = coins.text = "0";
		Detects(Body("Truck", "Player"), score, coins);
		Body("Item1", "Item");
		Body("Item2", "Item");
		Detects(Body("Coin1", "Untagged"), score, coins);
		Detects(Body("Coin2", "Untagged"), score, coins);
		Body("FailZone", "Untagged").AddComponent<GameFailled>();
	}

	static GameObject Inactive(string name)
	{
		// No component exists yet, so SetActive's OnDisable reaches nothing.
		var obj = new GameObject(name);
		obj.SetActive(false);
		return obj;
	}

	static GameObject Body(string name, string tag)
	{
		var obj = new GameObject(name) { tag = tag };
		obj.AddComponent<Collider>();
		return obj;
	}

	static void Detects(GameObject obj, Text score, Text coins)
	{
		var detection = obj.AddComponent<detectionOfItems>();
		detection.score1 = score;
		detection.coin1 = coins;
	}
}
