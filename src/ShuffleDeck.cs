/*
 * Builds a deck of card numbers 0 to 51 and shuffles it in place with a Fisher–Yates swap loop.
 * Start creates the list before calling CreateDeck, because CreateDeck clears it first.
 */
using System.Collections.Generic;
using UnityEngine;

public class ShuffleDeck : MonoBehaviour {

	public List<int> cards;
	
	/// <summary>
	/// Returns CardCount
	/// </summary>
	/// <value>CardCount</value>
	public int CardCount {
		get {
			return cards == null ? 0 : cards.Count;
		}
	}
	
	/// <summary>
	/// Creates Deck and suffle it.
	/// </summary>
	public void CreateDeck()
	{
		cards.Clear();

		for (int card = 0; card < 52; card++) {
			cards.Add(card);
		}

		int n = cards.Count;

		while (n > 1) {
			n--;

			// The integer Range excludes its maximum, so k runs from 0 to n. A card may therefore
			// swap with itself; for example, n=51 can pick any of the 52 slots.
			int k = Random.Range(0, n+1);

			int value = cards[k];
			cards[k] = cards[n];
			cards[n] = value;
		}
	}

	void Start () {
		cards = new List<int>(); 
		
		CreateDeck ();
	}
}
