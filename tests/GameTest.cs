using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Each test starts the program afresh, as the example does, with its own PlayerPrefs file.
/// </summary>
public abstract class GameTest : IDisposable
{
	/// <summary>The two holders that cover each holder's lock, for holders 1 to 21.</summary>
	protected static readonly int[][] Coverers =
	{
		null, new[] { 2, 3 }, new[] { 4, 5 }, new[] { 5, 6 }, new[] { 7, 8 }, new[] { 8, 9 }, new[] { 9, 10 },
		new[] { 11, 12 }, new[] { 12, 13 }, new[] { 13, 14 }, new[] { 14, 15 }, new[] { 16, 17 }, new[] { 17, 18 },
		new[] { 18, 19 }, new[] { 19, 20 }, new[] { 20, 21 }, new[] { 22, 23 }, new[] { 23, 24 }, new[] { 24, 25 },
		new[] { 25, 26 }, new[] { 26, 27 }, new[] { 27, 28 },
	};

	readonly string prefs = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid() + ".txt");

	protected GameTest()
	{
		Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", prefs);
		// A new program starts with the scripts' static fields at their initial values.
		GameManager.Card1 = null;
		GameManager.Card2 = null;
		GameManager.Click = 1;
		GameManager.flagTime = false;
		GameManager.Score = 0;
	}

	public void Dispose()
	{
		File.Delete(prefs);
	}

	protected static void Start()
	{
		Host.Start(7);
	}

	protected static void StartLevel()
	{
		Start();
		Click("PlayButton");
	}

	protected static void Click(string name)
	{
		Assert.Null(Host.Click(name));
	}

	/// <summary>Any object of the loaded scene, active or not.</summary>
	protected static GameObject Obj(string name)
	{
		return PlayerLoop.Objects.First(o => o.name == name);
	}

	protected static string TextOf(string name)
	{
		return Obj(name).GetComponent<Text>().text;
	}

	protected static bool Grey(string card)
	{
		return Obj(card).GetComponent<Image>().color == Color.gray;
	}

	protected static int CardsIn(string place)
	{
		return Obj(place).transform.childCount;
	}

	protected static string TopOf(string place)
	{
		Transform pile = Obj(place).transform;
		return pile.GetChild(pile.childCount - 1).name;
	}

	/// <summary>Where a test lays the cards that it takes out of play.</summary>
	protected static Transform Parking => (PlayerLoop.Objects.FirstOrDefault(o => o.name == "Parking") ?? new GameObject("Parking")).transform;

	/// <summary>Moves the cards of the given holders (or piles) out of play.</summary>
	protected static void Empty(params string[] places)
	{
		foreach (string place in places)
		{
			Transform pile = Obj(place).transform;
			while (pile.childCount > 0)
				pile.GetChild(0).parent = Parking;
		}
	}

	/// <summary>Lays a card on a holder (whose card leaves play) or on top of a pile.</summary>
	protected static void Put(string card, string place)
	{
		if (place.StartsWith("CardHolder"))
			Empty(place);
		Obj(card).transform.parent = Obj(place).transform;
	}

	/// <summary>Takes every card out of play, then lays the given cards, place by place.</summary>
	protected static void Lay(params (string card, string place)[] cards)
	{
		for (int i = 1; i <= 28; i++)
			Empty("CardHolder" + i);
		Empty("DeckCards", "TempDeck");
		foreach ((string card, string place) in cards)
			Put(card, place);
		PlayerLoop.RunFrame();
	}

	/// <summary>Draws or refreshes until the Deal button shows.</summary>
	protected static void UseUpStock()
	{
		while (!Obj("DealButton").activeSelf)
			Click(Obj("DrawButton").activeSelf ? "DrawButton" : "RefreshButton");
	}
}
