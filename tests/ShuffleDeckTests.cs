using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine stand-in is global state: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ShuffleDeckTests
{
	[Fact]
	public void CreateDeckHoldsEachCardOnceAndStaysAtFiftyTwo()
	{
		ShuffleDeck shuffler = new GameObject("ShuffleDeck").AddComponent<ShuffleDeck>();
		shuffler.cards = new List<int>();

		shuffler.CreateDeck();
		Assert.Equal(Enumerable.Range(0, 52), shuffler.cards.OrderBy(c => c));

		shuffler.CreateDeck();
		Assert.Equal(52, shuffler.CardCount);
		Assert.Equal(Enumerable.Range(0, 52), shuffler.cards.OrderBy(c => c));
	}
}
