using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class HintTests : GameTest
{
	static bool Covers(int coverer, int holder)
	{
		return holder <= 21 && Coverers[holder].Contains(coverer);
	}

	static bool Uncovered(int holder, List<int> occupied)
	{
		return holder > 21 || !Coverers[holder].Any(occupied.Contains);
	}

	static string Holder(int holder)
	{
		return "CardHolder" + holder;
	}

	/// <summary>The order in which the routine of holder a tests the others (its issue names it).</summary>
	static List<int> Order(int a)
	{
		List<int> order = new[] { 27, 28, 25, 24, 23, 22 }.Concat(Enumerable.Range(1, 21).Reverse()).ToList();
		if (a == 27)
			return new[] { 28, 26 }.Concat(order.Skip(2)).ToList();
		if (order.Contains(a))
			order[order.IndexOf(a)] = 26;
		return order;
	}

	// The routine of holder a with partner b, uncovered or covered by a king, and two more
	// partners that it tests before b, or after it. The three keep a's routine greying pairs for
	// 1.5 s, while each partner's own routine greys its pair with a for the first 0.5 s only: from
	// 1 s on, what is grey shows a's routine alone, at its third pair.
	static void Check(int a, int b, bool covered, bool before)
	{
		List<int> occupied = new List<int> { a, b };
		if (covered && !Covers(a, b))
			occupied.Add(Coverers[b].First(c => !Covers(c, a)));
		List<int> order = Order(a);
		List<int> partners = new List<int>();
		foreach (int x in before ? order.TakeWhile(h => h != b) : order.SkipWhile(h => h != b).Skip(1))
		{
			List<int> trial = occupied.Append(x).ToList();
			if (partners.Count < 2 && !occupied.Contains(x) && partners.Append(x).Append(a).All(h => Uncovered(h, trial)) && Uncovered(b, trial) != covered)
			{
				occupied.Add(x);
				partners.Add(x);
			}
		}
		if (partners.Count < 2)
			return;
		List<(string, string)> cards = new List<(string, string)> { ("06C", Holder(a)), ("07C", Holder(b)), ("07D", Holder(partners[0])), ("07H", Holder(partners[1])) };
		if (occupied.Count > 4)
			cards.Add(("13S", Holder(occupied[2])));
		Lay(cards.ToArray());

		string routine = "routine " + a + ", partner " + b + (covered ? " covered" : "");
		Click("HintButton");
		Assert.False(covered && Grey("07C"), routine);
		Host.Wait(0.5f);
		Assert.False(covered && Grey("07C"), routine);
		Host.Wait(0.5f);
		Assert.True(Grey("06C") != covered, routine);
		string third = covered ? null : before ? "07C" : "07H";
		foreach (string partner in new[] { "07C", "07D", "07H" })
			Assert.True(Grey(partner) == (partner == third), routine);
		Host.Wait(0.5f);
	}

	[Fact]
	public void EachRoutineGreysEveryUncoveredPartnerAndNoCoveredOne()
	{
		StartLevel();
		for (int a = 1; a <= 28; a++)
		{
			for (int b = 1; b <= 28; b++)
			{
				if (a == b || Covers(b, a))
					continue;
				foreach (bool before in new[] { true, false })
				{
					if (!Covers(a, b))
						Check(a, b, false, before);
					if (b <= 21)
						Check(a, b, true, before);
				}
			}
		}
		Assert.Empty(PlayerLoop.Log);
	}

	[Fact]
	public void StockAndWasteTopsGreyWithUncoveredPartnersOnly()
	{
		StartLevel();
		foreach (string pile in new[] { "DeckCards", "TempDeck" })
		{
			for (int p = 1; p <= 28; p++)
			{
				Lay(("13D", pile), ("06C", pile), ("07C", Holder(p)));
				Click("HintButton");
				Assert.True(Grey("06C") && Grey("07C"), pile + " with " + p);
				Host.Wait(0.6f);
				if (p > 21)
					continue;
				Lay(("13D", pile), ("06C", pile), ("07C", Holder(p)), ("13S", Holder(Coverers[p][0])));
				Click("HintButton");
				Assert.False(Grey("06C") || Grey("07C"), pile + " with covered " + p);
				Host.Wait(0.6f);
			}
		}
		Lay(("06C", "DeckCards"), ("07C", "TempDeck"));
		Click("HintButton");
		Assert.True(Grey("06C") && Grey("07C"));
		Assert.Empty(PlayerLoop.Log);
	}
}
