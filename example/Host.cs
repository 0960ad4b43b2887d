/*
 * Builds the Home and Level scenes' objects when PlayerLoop loads them and records, in one shared
 * dictionary, which method a click on each button or card calls. Click and Slide find the first
 * active object with a given name and either refuse it with a one-line reason or act on it. They
 * then call Settle, so scene loads, deals and coroutines advance before Screen prints the active
 * objects as a tree. Start must run before any other call, because it registers both builders and
 * loads Home.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Does the engine's part for the two scenes: builds their objects, binds each button to the
/// handler that the scene's button would call, routes clicks and key presses and runs frames.
/// </summary>
public static class Host
{
	/// <summary>
	/// Maps each clickable object to its handler. Each builder clears it before adding, so objects
	/// from the scene just left never answer a click. An object absent here is reported as not
	/// clickable.
	/// </summary>
	static readonly Dictionary<GameObject, Action> handlers = new Dictionary<GameObject, Action>();

	/// <summary>Starts the program: registers the scenes and loads Home.</summary>
	public static void Start(int? seed)
	{
		PlayerLoop.Reset();
		// With a seed, UnityEngine.Random starts from the same state on every run, so its random
		// draws repeat from run to run.
		if (seed.HasValue)
			UnityEngine.Random.InitState(seed.Value);
		PlayerLoop.AddScene("Home", BuildHome);
		PlayerLoop.AddScene("Level", BuildLevel);
		PlayerLoop.LoadScene("Home");
		Settle();
	}

	static void BuildHome()
	{
		handlers.Clear();
		MainMenu menu = new GameObject("MainMenu").AddComponent<MainMenu>();
		Button("PlayButton", null, menu.btnPlay);
		Button("SettingsButton", null, menu.btnSetting);
		Button("RateButton", null, menu.btnRate);
		// Panels start inactive, so Click treats the buttons inside them as hidden until the menu
		// activates the panel.
		menu.ExitPanel = Panel("ExitPanel");
		Button("YesButton", menu.ExitPanel, menu.btnYes);
		Button("NoButton", menu.ExitPanel, menu.btnNo);
		menu.SettingPanel = Panel("SettingPanel");
		menu.SoundOnButton = Button("SoundOnButton", menu.SettingPanel, menu.btnSoundOn);
		menu.SoundOffButton = Button("SoundOffButton", menu.SettingPanel, menu.btnSoundOff);
		menu.VolumeSlider = Child("VolumeSlider", menu.SettingPanel);
		menu.VolumeSlider.AddComponent<Slider>().value = 1f;
		Button("BackgroundButton", menu.SettingPanel, menu.btnBackground);
		Button("BackButton", menu.SettingPanel, menu.btnBack);
		menu.BackgroundPanel = Panel("BackgroundPanel");
		// Background buttons bind by method name: BG7Button calls menu.btnBG7. CreateDelegate
		// throws if no method of that name exists.
		for (int i = 1; i <= 15; i++)
			Button("BG" + i + "Button", menu.BackgroundPanel, Handler(menu, "btnBG" + i));
		// This BackButton has the same name as the one under SettingPanel. Visible takes the first
		// active one, so the panel that is showing decides which object is clicked.
		Button("BackButton", menu.BackgroundPanel, menu.btnBack);
	}

	static void BuildLevel()
	{
		handlers.Clear();
		GameManager manager = new GameObject("GameManager").AddComponent<GameManager>();
		// Bind fills GameManager's public fields by name. A name with no matching field makes
		// GetField return null, and SetValue then throws.
		for (int i = 1; i <= 15; i++)
			Bind(manager, "BG" + i, new GameObject("BG" + i));
		Label("txtTime", "Time: 0");
		Label("txtScore", "Score: 0");
		Label("txtDeals", "");
		manager.CardsDeck = new GameObject("DeckCards");
		manager.TempDeck = new GameObject("TempDeck");
		for (int i = 1; i <= 28; i++)
			Bind(manager, "CardHolder" + i, new GameObject("CardHolder" + i));
		// Locks are named CardHolderNLock, which is the name Covered builds from a holder's name
		// to find the lock over it.
		for (int i = 1; i <= 21; i++)
			Bind(manager, "CardLock" + i, new GameObject("CardHolder" + i + "Lock"));

		List<GameObject> cards = new List<GameObject>();
		foreach (char suit in "CDHS")
		{
			for (int value = 1; value <= 13; value++)
			{
				// Names are a two-digit value followed by a suit letter, so the 7 of hearts is
				// 07H. The hint code reads the value back from the first two characters.
				GameObject card = Child(value.ToString("00") + suit, manager.CardsDeck);
				card.AddComponent<Image>();
				card.AddComponent<Rigidbody2D>();
				handlers[card] = card.AddComponent<CheckCurrentCard>().OnClickCheck;
				cards.Add(card);
			}
		}

		manager.DrawButton = Button("DrawButton", null, manager.btnDraw);
		manager.RefreshButton = Button("RefreshButton", null, manager.btnDraw);
		manager.DealButton = Button("DealButton", null, manager.btnDeal);
		Button("HintButton", null, manager.btnHint);
		Button("PauseButton", null, manager.btnPause);
		manager.PausePanel = Panel("PausePanel");
		Button("ResumeButton", manager.PausePanel, manager.btnPause);
		Button("RestartButton", manager.PausePanel, manager.btnRestart);
		Button("ExitButton", manager.PausePanel, manager.btnExit);
		manager.CompletePanel = Panel("CompletePanel");
		Button("ExitButton", manager.CompletePanel, manager.btnExit);

		GameObject shuffler = new GameObject("ShuffleDeck");
		shuffler.AddComponent<ShuffleDeck>();
		DealCards dealer = new GameObject("DealCards").AddComponent<DealCards>();
		dealer.Cards = cards.ToArray();
		dealer.Shuffler = shuffler;
		dealer.CardsDeck = manager.CardsDeck;
		dealer.TempDeck = manager.TempDeck;
	}

	static void Bind(GameManager manager, string field, GameObject value)
	{
		typeof(GameManager).GetField(field).SetValue(manager, value);
	}

	static Action Handler(object target, string method)
	{
		return (Action)Delegate.CreateDelegate(typeof(Action), target, method);
	}

	static GameObject Child(string name, GameObject parent)
	{
		GameObject obj = new GameObject(name);
		obj.transform.parent = parent?.transform;
		return obj;
	}

	static GameObject Panel(string name)
	{
		GameObject panel = new GameObject(name);
		panel.SetActive(false);
		return panel;
	}

	static GameObject Button(string name, GameObject parent, Action handler)
	{
		GameObject button = Child(name, parent);
		handlers[button] = handler;
		return button;
	}

	static void Label(string name, string text)
	{
		new GameObject(name).AddComponent<Text>().text = text;
	}

	/// <summary>Runs the frames that a command needs: enough for a scene to load and deal.</summary>
	public static void Settle()
	{
		for (int i = 0; i < 6; i++)
			PlayerLoop.RunFrame();
	}

	public static void Wait(float seconds)
	{
		// Runs whole frames until their summed length reaches seconds. With 0.1-second frames,
		// wait 0.25 runs three frames (t = 0, 0.1, 0.2). Zero or a negative value runs none.
		for (float t = 0; t < seconds; t += PlayerLoop.FrameSeconds)
			PlayerLoop.RunFrame();
	}

	public static void Key(KeyCode key)
	{
		PlayerLoop.PressKey(key);
		Settle();
	}

	/// <summary>Clicks an object by name; returns null, or one line that says why it can't be clicked.</summary>
	public static string Click(string name)
	{
		// Refusals come in a fixed order: missing or hidden first, then not clickable, then
		// covered. The handler runs only when all three checks pass.
		GameObject target = Visible(name, out string refusal);
		if (target is null)
			return refusal;
		if (!handlers.TryGetValue(target, out Action handler))
			return name + " is not clickable";
		if (Covered(target))
			return name + " is covered";
		handler();
		Settle();
		return null;
	}

	public static string Slide(float value)
	{
		GameObject slider = Visible("VolumeSlider", out string refusal);
		if (slider is null)
			return refusal;
		slider.GetComponent<Slider>().value = value;
		Settle();
		return null;
	}

	static GameObject Visible(string name, out string refusal)
	{
		List<GameObject> named = PlayerLoop.Objects.Where(o => o.name == name).ToList();
		// The refusal is used only when no active object is found. If no object has that name, it
		// reads "no object named"; if all of them are inactive, it reads "is hidden".
		refusal = named.Count == 0 ? "no object named " + name : name + " is hidden";
		return named.FirstOrDefault(o => o.activeInHierarchy);
	}

	// A card can be clicked only while no active lock covers its holder and, in the stock or the
	// waste, only when it is the top card.
	static bool Covered(GameObject card)
	{
		Transform pile = card.transform.parent;
		// Objects without CheckCurrentCard, such as buttons, are never covered, and neither are
		// cards that have no parent.
		if (card.GetComponent<CheckCurrentCard>() is null || pile is null)
			return false;
		if (pile.name == "DeckCards" || pile.name == "TempDeck")
			return pile.GetChild(pile.childCount - 1) != card.transform;
		// GameObject.Find returns only active objects, so a hidden lock no longer covers its card.
		// For example, a card under CardHolder5 looks for CardHolder5Lock.
		return GameObject.Find(pile.name + "Lock") != null;
	}

	/// <summary>The screen: the scene's active objects as an indented tree, with their values.</summary>
	public static string Screen()
	{
		StringBuilder screen = new StringBuilder("Scene: " + PlayerLoop.SceneName + "\n");
		foreach (GameObject root in PlayerLoop.Objects.Where(o => o.transform.parent is null))
			Print(screen, root, 0);
		screen.Append("AudioListener.volume: " + AudioListener.volume.ToString(CultureInfo.InvariantCulture) + "\n");
		return screen.ToString();
	}

	static void Print(StringBuilder screen, GameObject obj, int depth)
	{
		// An inactive object leaves its whole subtree, children included, off the screen.
		if (!obj.activeSelf)
			return;
		screen.Append(new string(' ', 2 * depth) + obj.name);
		Text text = obj.GetComponent<Text>();
		if (text != null)
			screen.Append(" \"" + text.text + "\"");
		Image image = obj.GetComponent<Image>();
		// White images are left unmarked, so only tinted cards, such as those greyed by a hint,
		// show a colour.
		if (image != null && image.color != Color.white)
			screen.Append(image.color == Color.gray ? " (grey)" : " (" + image.color + ")");
		Slider slider = obj.GetComponent<Slider>();
		if (slider != null)
			screen.Append(" value " + slider.value.ToString(CultureInfo.InvariantCulture));
		screen.Append("\n");
		for (int i = 0; i < obj.transform.childCount; i++)
			Print(screen, obj.transform.GetChild(i).gameObject, depth + 1);
	}
}
