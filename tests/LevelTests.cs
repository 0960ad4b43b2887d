/*
 * Drives one pyramid solitaire level end to end through the GameTest helpers. Each test starts the
 * level, moves cards between named holders or clicks named buttons and cards, then advances time
 * with single frames, Settle or timed waits. It then checks active flags, child counts, on-screen
 * texts and the score. Holders run from CardHolder1 at the apex to CardHolder22–28 on the bottom
 * row. Holders 1 to 21 each have a lock object.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelTests : GameTest
{
	/// <summary>
	/// Searches every object the loop holds, so a card that was only hidden still counts as
	/// existing; used to prove matched cards are destroyed.
	/// </summary>
	static bool Exists(string name)
	{
		return PlayerLoop.Objects.Any(o => o.name == name);
	}

	[Fact]
	public void DealLaysTwentyEightCardsAndLocksEveryCoveredOne()
	{
		StartLevel();
		// A set drops repeated names, so reaching 52 after 28 pyramid cards and 24 stock cards
		// proves no card was dealt twice.
		HashSet<string> cards = new HashSet<string>();
		for (int i = 1; i <= 28; i++)
		{
			Assert.Equal(1, CardsIn("CardHolder" + i));
			cards.Add(Obj("CardHolder" + i).transform.GetChild(0).name);
		}
		Transform stock = Obj("DeckCards").transform;
		Assert.Equal(24, stock.childCount);
		for (int i = 0; i < stock.childCount; i++)
			cards.Add(stock.GetChild(i).name);
		Assert.Equal(52, cards.Count);
		Assert.Equal(0, CardsIn("TempDeck"));
		// Only holders 1 to 21 have locks; the bottom row 22 to 28 is never covered.
		for (int i = 1; i <= 21; i++)
			Assert.True(Obj("CardHolder" + i + "Lock").activeSelf);
	}

	[Fact]
	public void EachLockLiftsOnlyWhenBothCoveringHoldersAreEmpty()
	{
		StartLevel();
		for (int i = 1; i <= 21; i++)
		{
			GameObject lockObject = Obj("CardHolder" + i + "Lock");
			// Coverers[i] names the two holders lying over holder i.
			Transform left = Obj("CardHolder" + Coverers[i][0]).transform, right = Obj("CardHolder" + Coverers[i][1]).transform;
			Transform leftCard = left.GetChild(0), rightCard = right.GetChild(0);
			// Parking takes a card out of its holder without destroying it, and RunFrame lets the
			// lock react. The three cases are left empty only, right empty only, then both empty,
			// and only the last lifts the lock.
			leftCard.parent = Parking;
			PlayerLoop.RunFrame();
			Assert.True(lockObject.activeSelf, "lock " + i);
			leftCard.parent = left;
			rightCard.parent = Parking;
			PlayerLoop.RunFrame();
			Assert.True(lockObject.activeSelf, "lock " + i);
			leftCard.parent = Parking;
			PlayerLoop.RunFrame();
			Assert.False(lockObject.activeSelf, "lock " + i);
			// Both cards go back so the next holder starts from a full deal.
			leftCard.parent = left;
			rightCard.parent = right;
		}
	}

	[Fact]
	public void DrawMovesTheStockTopToTheWasteAndStartsTheTimer()
	{
		StartLevel();
		string top = TopOf("DeckCards");
		Click("DrawButton");
		Assert.Equal(top, TopOf("TempDeck"));
		Assert.Equal(23, CardsIn("DeckCards"));
		// Two seconds after the first draw the clock reads 2, showing the timer started with the
		// draw.
		Host.Wait(2f);
		Assert.Equal("Time: 2", TextOf("txtTime"));
	}

	/// <summary>
	/// The top is read before each click, so the list holds the cards in the order drawn.
	/// </summary>
	static List<string> DrawAll()
	{
		List<string> drawn = new List<string>();
		while (CardsIn("DeckCards") > 0)
		{
			drawn.Add(TopOf("DeckCards"));
			Click("DrawButton");
		}
		return drawn;
	}

	[Fact]
	public void StockRecyclesInTheOrderFirstDrawnAndFourRecyclesLeaveOnlyDeal()
	{
		StartLevel();
		List<string> first = DrawAll();
		for (int tries = 1; tries <= 4; tries++)
		{
			Assert.False(Obj("DrawButton").activeSelf);
			Assert.True(Obj("RefreshButton").activeSelf);
			Click("RefreshButton");
			// The fourth refresh leaves the stock empty with no draw button, so it is not drawn
			// again.
			if (tries < 4)
				Assert.Equal(first, DrawAll());
		}
		Assert.False(Obj("DrawButton").activeSelf);
		Assert.False(Obj("RefreshButton").activeSelf);
		Assert.True(Obj("DealButton").activeSelf);
	}

	[Fact]
	public void PairSummingToThirteenFliesOffScoresAndLiftsTheLock()
	{
		StartLevel();
		Put("05C", "CardHolder22");
		Put("08D", "CardHolder23");
		// Five plus eight is thirteen; the first click only selects and greys the card.
		Click("05C");
		Assert.True(Grey("05C"));
		Click("08D");
		// The lock is still up straight after the second click, because the pair is removed only
		// after its flight, which the 1.2 second wait covers.
		Assert.True(Obj("CardHolder16Lock").activeSelf);
		Host.Wait(1.2f);
		Assert.False(Exists("05C") || Exists("08D"));
		Assert.False(Obj("CardHolder22").activeSelf || Obj("CardHolder23").activeSelf);
		Assert.False(Obj("CardHolder16Lock").activeSelf);
		Assert.Equal("Score: 5", TextOf("txtScore"));
		Assert.Equal(5, PlayerPrefs.GetInt("TotalScore"));

		// Clicks while a pair flies change neither the pair that goes nor the new selection.
		Put("04C", "CardHolder24");
		Put("09D", "CardHolder25");
		Put("06C", "CardHolder26");
		Put("13H", "CardHolder27");
		Put("07C", "TempDeck");
		Click("04C");
		Click("09D");
		Click("06C");
		Host.Wait(1.2f);
		Assert.False(Exists("04C") || Exists("09D"));
		Assert.True(Exists("06C") && Grey("06C"));
		Click("07C");
		Click("13H");
		Host.Wait(1.2f);
		Assert.False(Exists("06C") || Exists("07C") || Exists("13H"));
		// Four scoring moves at five each: 5+8, 4+9, 6+7 and the lone king 13H give 20.
		Assert.Equal(20, GameManager.Score);
		Assert.Empty(PlayerLoop.Log);
	}

	[Fact]
	public void WrongPairTurnsWhiteKingGoesAloneWastePairHidesOnlyTheHolder()
	{
		StartLevel();
		Put("05C", "CardHolder22");
		Put("07D", "CardHolder23");
		Put("13H", "CardHolder24");
		Put("06S", "CardHolder25");
		Put("07H", "TempDeck");
		Click("05C");
		Click("07D");
		Host.Wait(1.2f);
		// Five plus seven is twelve, so both cards lose their grey and stay in place.
		Assert.False(Grey("05C") || Grey("07D"));
		Assert.True(Obj("CardHolder22").activeSelf && Obj("CardHolder23").activeSelf);

		Click("13H");
		Host.Wait(1.2f);
		Assert.False(Exists("13H") || Obj("CardHolder24").activeSelf);
		Assert.Equal(5, GameManager.Score);

		Click("07H");
		Click("06S");
		Host.Wait(1.2f);
		Assert.False(Exists("07H") || Exists("06S") || Obj("CardHolder25").activeSelf);
		Assert.True(Obj("TempDeck").activeSelf);
		Assert.Equal(10, GameManager.Score);
	}

	[Fact]
	public void EachClearedRowPaysItsBonusOnce()
	{
		StartLevel();
		// Rows run from the bottom (22–28) to the apex (1). The bonus doubles per row, 25, 50, …
		// 1600, so the total is 25 × 127 = 3175.
		int[] firstHolder = { 22, 16, 11, 7, 4, 2, 1 }, lastHolder = { 28, 21, 15, 10, 6, 3, 1 };
		int score = 0, bonus = 25;
		for (int row = 0; row < 7; row++)
		{
			for (int i = firstHolder[row]; i <= lastHolder[row]; i++)
				Obj("CardHolder" + i).SetActive(false);
			Host.Settle();
			score += bonus;
			bonus *= 2;
			Assert.Equal(score, GameManager.Score);
		}
		// The cleared top row dealt a new pyramid; the score stays.
		Assert.Equal("Score: 3175", TextOf("txtScore"));
	}

	[Fact]
	public void ClearingTheTopCardDealsANewPyramidAndKeepsTheScore()
	{
		StartLevel();
		Empty("CardHolder2", "CardHolder3");
		Put("13C", "CardHolder1");
		PlayerLoop.RunFrame();
		Click("13C");
		Host.Wait(1.2f);
		for (int i = 1; i <= 28; i++)
			Assert.Equal(1, CardsIn("CardHolder" + i));
		Assert.Equal(24, CardsIn("DeckCards"));
		// The lone king scores 5 and clearing the apex pays the top-row bonus of 1600, giving
		// 1605.
		Assert.Equal("Score: 1605", TextOf("txtScore"));
	}

	[Fact]
	public void HintGreysAnUncoveredPairForHalfASecond()
	{
		StartLevel();
		Lay(("04C", "CardHolder22"), ("09D", "CardHolder28"));
		Click("HintButton");
		Assert.True(Grey("04C") && Grey("09D"));
		Host.Wait(0.5f);
		Assert.False(Grey("04C") || Grey("09D"));

		// A pair removed during a flash is not looked up again: the card still there turns white.
		Lay(("04C", "CardHolder22"), ("09D", "CardHolder27"), ("09H", "CardHolder28"));
		Click("04C");
		Click("09D");
		Host.Wait(0.7f);
		Click("HintButton");
		Host.Wait(1f);
		Assert.False(Grey("09H"));
		Assert.Empty(PlayerLoop.Log);
	}

	[Fact]
	public void DealCountsDownThenTheCompletePanelStopsTime()
	{
		StartLevel();
		UseUpStock();
		Click("DealButton");
		// One deal leaves one, so the level starts with two deals.
		Assert.Equal("Deals Left: 1", TextOf("txtDeals"));
		UseUpStock();
		Click("DealButton");
		Assert.Equal("Deals Left: 0", TextOf("txtDeals"));
		UseUpStock();
		Click("DealButton");
		Assert.True(Obj("CompletePanel").activeSelf);
		// The third deal ends the level, and the count stays at zero instead of going negative.
		Assert.Equal("Deals Left: 0", TextOf("txtDeals"));
		string time = TextOf("txtTime");
		Host.Wait(2f);
		Assert.Equal(time, TextOf("txtTime"));
	}

	[Fact]
	public void TimerRunsOnceStartedAndScoreTextFollowsTheScore()
	{
		StartLevel();
		Host.Wait(1f);
		// With no move yet the clock stays at zero; the hint click below is enough to start it.
		Assert.Equal("Time: 0", TextOf("txtTime"));
		Click("HintButton");
		Host.Wait(3f);
		Assert.Equal("Time: 3", TextOf("txtTime"));
		GameManager.Score = 30;
		// The score text catches up with the field only on the next frame.
		PlayerLoop.RunFrame();
		Assert.Equal("Score: 30", TextOf("txtScore"));
	}

	[Fact]
	public void PauseStopsTimeRestartDealsAgainExitGoesHome()
	{
		StartLevel();
		Click("DrawButton");
		Click("PauseButton");
		Assert.True(Obj("PausePanel").activeSelf);
		string time = TextOf("txtTime");
		Host.Wait(2f);
		Assert.Equal(time, TextOf("txtTime"));
		Click("ResumeButton");
		Assert.False(Obj("PausePanel").activeSelf);
		Host.Wait(2f);
		Assert.NotEqual(time, TextOf("txtTime"));

		Click("PauseButton");
		Click("RestartButton");
		// Restart rebuilds a full 24-card stock with an empty waste and closes the pause panel.
		Assert.Equal(24, CardsIn("DeckCards"));
		Assert.Equal(0, CardsIn("TempDeck"));
		Assert.False(Obj("PausePanel").activeSelf);
		Click("PauseButton");
		Click("ExitButton");
		Assert.Equal("Home", PlayerLoop.SceneName);
	}
}
