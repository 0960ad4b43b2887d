/*
 * Deals the opening layout once, when the scene starts. A coroutine first moves all 52 card
 * objects under TempDeck. It then reparents them under DeckCards in the order given by the index
 * list in the Shuffler's ShuffleDeck component, so the children's sibling order becomes that
 * order. PlaceCards then takes the last child of CardsDeck 28 times, into CardHolder1 through
 * CardHolder28 in turn, and centres each card on its holder.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class DealCards : MonoBehaviour
{
    /// <summary>
    /// Both loops index this from 0 to 51, so it needs at least 52 card objects; any entry past
    /// index 51 is never dealt.
    /// </summary>
    public GameObject[] Cards;
    /// <summary>
    /// Only its ShuffleDeck component's cards array is read, as 52 indexes into Cards.
    /// </summary>
    public GameObject Shuffler;
    /// <summary>
    /// The deck PlaceCards deals from; it takes the last child each time.
    /// </summary>
    public GameObject CardsDeck;
    public GameObject TempDeck;
    #region Method to start the deal of the cards.
    void Start()
    {
        // Runs the deal as a coroutine so ShuffleCards can pause between its passes.
        StartCoroutine(ShuffleCards());
    }
    #endregion

    #region Shuffle
    /// <summary>
    /// Runs once from Start. After each pass it waits 0.001 seconds, which suspends the coroutine
    /// until at least a later frame.
    /// </summary>
    IEnumerator ShuffleCards()
    {
        for (int i = 0; i < 52; i++)
        {
            // Moving every card out first means each card is newly appended to DeckCards in the
            // second pass, so DeckCards ends up holding them in the list's order. TempDeck is
            // found by name here.
            Cards[i].transform.parent = GameObject.Find("TempDeck").transform;
        }

        yield return new WaitForSeconds(0.001f);

        for (int i = 0; i < 52; i++)
        {
            // Position i in the list takes card cards[i]: if cards begins 17, 3 then Cards[17]
            // becomes DeckCards' first child and Cards[3] its second. A repeated index moves that
            // card to the end again and leaves some other card behind in TempDeck.
            Cards[Shuffler.GetComponent<ShuffleDeck>().cards[i]].transform.parent = GameObject.Find("DeckCards").transform;
        }

        yield return new WaitForSeconds(0.001f);
        // Called only after both passes, once DeckCards holds the shuffled order.
        PlaceCards();
    }
    #endregion

    #region 28 cards Distribution
    //distribute the top 28 cards of the deck to the Card Holders
    private void PlaceCards()
    {
        //CardHolder1
        GameObject Card = CardsDeck.transform.GetChild(CardsDeck.transform.childCount - 1).gameObject;
        // Setting the parent removes the card from CardsDeck, so childCount drops by one and the
        // next block's GetChild(childCount - 1) picks the card beneath it. With 52 cards, child 51
        // goes here and child 50 goes to CardHolder2.
        Card.transform.parent = GameObject.Find("CardHolder1").transform;
        // Assigning transform.parent keeps the card's world position, so without this it would
        // stay over the deck; zero local position moves it onto the holder's origin.
        Card.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);

        //CardHolder2
        Card = CardsDeck.transform.GetChild(CardsDeck.transform.childCount - 1).gameObject;
        // Second card dealt, the last child of the 51 that remain.
        Card.transform.parent = GameObject.Find("CardHolder2").transform;
        Card.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);

        //CardHolder3
        Card = CardsDeck.transform.GetChild(CardsDeck.transform.childCount - 1).gameObject;
        Card.transform.parent = GameObject.Find("CardHolder3").transform;
        Card.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);

        //CardHolder4
        Card = CardsDeck.transform.GetChild(CardsDeck.transform.childCount - 1).gameObject;
        Card.transform.parent = GameObject.Find("CardHolder4").transform;
        Card.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);

        //CardHolder5
        Card = CardsDeck.transform.GetChild(CardsDeck.transform.childCount - 1).gameObject;
        Card.transform.parent = GameObject.Find("CardHolder5").transform;
        Card.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);

        //CardHolder6
        Card = CardsDeck.transform.GetChild(CardsDeck.transform.childCount - 1).gameObject;
        Card.transform.parent = GameObject.Find("CardHolder6").transform;
        Card.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);

        //CardHolder7
        Card = CardsDeck.transform.GetChild(CardsDeck.transform.childCount - 1).gameObject;
        // Holder k receives child 52 - k of a 52-card deck, so this is child 45, the seventh card
        // from the end of the shuffled order.
        Card.transform.parent = GameObject.Find("CardHolder7").transform;
        Card.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);

        //CardHolder8
        Card = CardsDeck.transform.GetChild(CardsDeck.transform.childCount - 1).gameObject;
        Card.transform.parent = GameObject.Find("CardHolder8").transform;
        Card.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);

        //CardHolder9
        Card = CardsDeck.transform.GetChild(CardsDeck.transform.childCount - 1).gameObject;
        Card.transform.parent = GameObject.Find("CardHolder9").transform;
        Card.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);

        //CardHolder10
        Card = CardsDeck.transform.GetChild(CardsDeck.transform.childCount - 1).gameObject;
        Card.transform.parent = GameObject.Find("CardHolder10").transform;
        Card.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);

        //CardHolder11
        Card = CardsDeck.transform.GetChild(CardsDeck.transform.childCount - 1).gameObject;
        Card.transform.parent = GameObject.Find("CardHolder11").transform;
        Card.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);

        //CardHolder12
        Card = CardsDeck.transform.GetChild(CardsDeck.transform.childCount - 1).gameObject;
        Card.transform.parent = GameObject.Find("CardHolder12").transform;
        Card.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);

        //CardHolder13
        Card = CardsDeck.transform.GetChild(CardsDeck.transform.childCount - 1).gameObject;
        Card.transform.parent = GameObject.Find("CardHolder13").transform;
        Card.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);

        //CardHolder14
        Card = CardsDeck.transform.GetChild(CardsDeck.transform.childCount - 1).gameObject;
        Card.transform.parent = GameObject.Find("CardHolder14").transform;
        Card.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);

        //CardHolder15
        Card = CardsDeck.transform.GetChild(CardsDeck.transform.childCount - 1).gameObject;
        // With 52 cards to start, this is child 37, and 37 cards are left after it.
        Card.transform.parent = GameObject.Find("CardHolder15").transform;
        Card.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);

        //CardHolder16
        Card = CardsDeck.transform.GetChild(CardsDeck.transform.childCount - 1).gameObject;
        Card.transform.parent = GameObject.Find("CardHolder16").transform;
        Card.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);

        //CardHolder17
        Card = CardsDeck.transform.GetChild(CardsDeck.transform.childCount - 1).gameObject;
        Card.transform.parent = GameObject.Find("CardHolder17").transform;
        Card.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);

        //CardHolder18
        Card = CardsDeck.transform.GetChild(CardsDeck.transform.childCount - 1).gameObject;
        Card.transform.parent = GameObject.Find("CardHolder18").transform;
        Card.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);

        //CardHolder19
        Card = CardsDeck.transform.GetChild(CardsDeck.transform.childCount - 1).gameObject;
        Card.transform.parent = GameObject.Find("CardHolder19").transform;
        Card.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);

        //CardHolder20
        Card = CardsDeck.transform.GetChild(CardsDeck.transform.childCount - 1).gameObject;
        Card.transform.parent = GameObject.Find("CardHolder20").transform;
        Card.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);

        //CardHolder21
        Card = CardsDeck.transform.GetChild(CardsDeck.transform.childCount - 1).gameObject;
        Card.transform.parent = GameObject.Find("CardHolder21").transform;
        Card.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);

        //CardHolder22
        Card = CardsDeck.transform.GetChild(CardsDeck.transform.childCount - 1).gameObject;
        // Each holder is found by name. A missing or inactive CardHolder22 makes GameObject.Find
        // return null, and this line throws.
        Card.transform.parent = GameObject.Find("CardHolder22").transform;
        Card.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);

        //CardHolder23
        Card = CardsDeck.transform.GetChild(CardsDeck.transform.childCount - 1).gameObject;
        Card.transform.parent = GameObject.Find("CardHolder23").transform;
        Card.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);

        //CardHolder24
        Card = CardsDeck.transform.GetChild(CardsDeck.transform.childCount - 1).gameObject;
        Card.transform.parent = GameObject.Find("CardHolder24").transform;
        Card.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);

        //CardHolder25
        Card = CardsDeck.transform.GetChild(CardsDeck.transform.childCount - 1).gameObject;
        Card.transform.parent = GameObject.Find("CardHolder25").transform;
        Card.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);

        //CardHolder26
        Card = CardsDeck.transform.GetChild(CardsDeck.transform.childCount - 1).gameObject;
        Card.transform.parent = GameObject.Find("CardHolder26").transform;
        Card.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);

        //CardHolder27
        Card = CardsDeck.transform.GetChild(CardsDeck.transform.childCount - 1).gameObject;
        Card.transform.parent = GameObject.Find("CardHolder27").transform;
        Card.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);

        //CardHolder28
        Card = CardsDeck.transform.GetChild(CardsDeck.transform.childCount - 1).gameObject;
        // The 28th and last deal; from 52 cards, 24 stay under CardsDeck, still in the shuffled
        // order.
        Card.transform.parent = GameObject.Find("CardHolder28").transform;
        Card.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);
    }
    #endregion 28 cards Distribution
}
