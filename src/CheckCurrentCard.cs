/*
 * Handles clicks on a card in a game where cards whose ranks add up to 13 are cleared: a card of
 * rank 13 goes alone, and any other card needs a partner. Each click reads the rank from the first
 * two characters of the card's name. It records the pick in the static GameManager fields Card1,
 * Card2 and Click, which all card instances share, and greys the card while it is selected. When a
 * matching pair forms, the second card clicked runs a coroutine that throws both cards up and then
 * down while Update spins them. It then hides their holder, destroys them, adds 5 to
 * GameManager.Score and stores the total under TotalScore in PlayerPrefs.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class CheckCurrentCard : MonoBehaviour
{
    /// <summary>
    /// Ranks parsed from the two picked cards' names; DestroyCards writes and compares them.
    /// </summary>
    private int Card1Number;
    private int Card2Number;
    private GameObject CardHolder1, CardHolder2, CardHolder3, CardHolder4, CardHolder5, CardHolder6, CardHolder7;
    private GameObject CardHolder8, CardHolder9, CardHolder10, CardHolder11, CardHolder12, CardHolder13, CardHolder14;
    private GameObject CardHolder15, CardHolder16, CardHolder17, CardHolder18, CardHolder19, CardHolder20, CardHolder21;
    private GameObject CardHolder22, CardHolder23, CardHolder24, CardHolder25, CardHolder26, CardHolder27, CardHolder28;

    private GameObject CardLock1, CardLock2, CardLock3, CardLock4, CardLock5, CardLock6, CardLock7, CardLock8, CardLock9, CardLock10, CardLock11, CardLock12, CardLock13, CardLock14, CardLock15, CardLock16, CardLock17, CardLock18, CardLock19, CardLock20, CardLock21;
    /// <summary>
    /// While true, Update spins PairCard1 and PairCard2; RotateCard sets it for the flight and
    /// clears it once the pair is destroyed.
    /// </summary>
    private bool rotate;
    /// <summary>
    /// While true, Update spins this card itself; RotateCardKing sets it for a lone rank-13 card.
    /// </summary>
    private bool rotateking;
    // The pair that this card's coroutine removes, kept apart from the shared GameManager slots,
    // which the next clicks overwrite while the pair is still flying.
    private GameObject PairCard1, PairCard2;
    
    #region Cards Holders and Locks
    /// <summary>
    /// Looks up each holder and lock once by exact scene name; GameObject.Find returns null for a
    /// name that is missing or belongs to an inactive object.
    /// </summary>
    void Start()
    {
        CardHolder1 = GameObject.Find("CardHolder1");
        CardHolder2 = GameObject.Find("CardHolder2");
        CardHolder3 = GameObject.Find("CardHolder3");
        CardHolder4 = GameObject.Find("CardHolder4");
        CardHolder5 = GameObject.Find("CardHolder5");
        CardHolder6 = GameObject.Find("CardHolder6");
        CardHolder7 = GameObject.Find("CardHolder7");
        CardHolder8 = GameObject.Find("CardHolder8");
        CardHolder9 = GameObject.Find("CardHolder9");
        CardHolder10 = GameObject.Find("CardHolder10");
        CardHolder11 = GameObject.Find("CardHolder11");
        CardHolder12 = GameObject.Find("CardHolder12");
        CardHolder13 = GameObject.Find("CardHolder13");
        CardHolder14 = GameObject.Find("CardHolder14");
        CardHolder15 = GameObject.Find("CardHolder15");
        CardHolder16 = GameObject.Find("CardHolder16");
        CardHolder17 = GameObject.Find("CardHolder17");
        CardHolder18 = GameObject.Find("CardHolder18");
        CardHolder19 = GameObject.Find("CardHolder19");
        CardHolder20 = GameObject.Find("CardHolder20");
        CardHolder21 = GameObject.Find("CardHolder21");
        CardHolder22 = GameObject.Find("CardHolder22");
        CardHolder23 = GameObject.Find("CardHolder23");
        CardHolder24 = GameObject.Find("CardHolder24");
        CardHolder25 = GameObject.Find("CardHolder25");
        CardHolder26 = GameObject.Find("CardHolder26");
        CardHolder27 = GameObject.Find("CardHolder27");
        CardHolder28 = GameObject.Find("CardHolder28");

        CardLock1 = GameObject.Find("CardHolder1Lock");
        CardLock2 = GameObject.Find("CardHolder2Lock");
        CardLock3 = GameObject.Find("CardHolder3Lock");
        CardLock4 = GameObject.Find("CardHolder4Lock");
        CardLock5 = GameObject.Find("CardHolder5Lock");
        CardLock6 = GameObject.Find("CardHolder6Lock");
        CardLock7 = GameObject.Find("CardHolder7Lock");
        CardLock8 = GameObject.Find("CardHolder8Lock");
        CardLock9 = GameObject.Find("CardHolder9Lock");
        CardLock10 = GameObject.Find("CardHolder10Lock");
        CardLock11 = GameObject.Find("CardHolder11Lock");
        CardLock12 = GameObject.Find("CardHolder12Lock");
        CardLock13 = GameObject.Find("CardHolder13Lock");
        CardLock14 = GameObject.Find("CardHolder14Lock");
        CardLock15 = GameObject.Find("CardHolder15Lock");
        CardLock16 = GameObject.Find("CardHolder16Lock");
        CardLock17 = GameObject.Find("CardHolder17Lock");
        CardLock18 = GameObject.Find("CardHolder18Lock");
        CardLock19 = GameObject.Find("CardHolder19Lock");
        CardLock20 = GameObject.Find("CardHolder20Lock");
        CardLock21 = GameObject.Find("CardHolder21Lock");
    }
    #endregion
    #region Rotate
    void Update()
    {
        if (rotate)
        {
            // This runs on whichever card started the pair coroutine, and it spins the pair that
            // the coroutine took from the GameManager slots.
            PairCard1.transform.Rotate(0, 0, 20);
            PairCard2.transform.Rotate(0, 0, 20);
        }

        if (rotateking)
        {
            // Two 20 degree turns per frame, so a lone king spins at 40 degrees per frame, twice
            // the rate of a pair card.
            transform.Rotate(0, 0, 20);
            transform.Rotate(0, 0, 20);
        }

    }
    #endregion

    /// <summary>
    /// Click handler for this card. A name starting '13' is removed on its own, and every other
    /// rank goes through the two-click pairing.
    /// </summary>
    public void OnClickCheck()
    {
        string FirstChar = transform.name[0].ToString();
        string SecondChar = transform.name[1].ToString();
        string CardName = FirstChar + SecondChar;
        if (CardName == "13")
        {
            StartCoroutine(RotateCardKing());
            // Puts the pairing back to waiting for a first pick and drops any card already stored
            // as Card1, so a king clicked between two picks starts the pairing over.
            GameManager.Click = 1;
            GameManager.Card1 = null;
            GameManager.Card2 = null;
        }
        else
        {
            CheckCards();
        }
        
    }

    #region Main Logic

    #region Method to check the current active cards
    /// <summary>
    /// Two-step selection driven by GameManager.Click. On 1 it stores this card as the first pick
    /// and moves to 2; on 2 it stores the second pick and sets Click back to 1 before DestroyCards
    /// judges the pair.
    /// </summary>
    void CheckCards()
    {
        if (GameManager.Click == 1)
        {
            GameManager.Card1 = gameObject;
            GameManager.Card1.GetComponent<Image>().color = Color.gray;
            GameManager.Click = 2;
        }
        else if (GameManager.Click == 2)
        {
            GameManager.Card2 = gameObject;
            GameManager.Card2.GetComponent<Image>().color = Color.gray;
            GameManager.Click = 1;
            DestroyCards();
        }
    }
    #endregion
    #region Method to Destroy current active cards
    /// <summary>
    /// Judges the two picks: distinct cards whose ranks sum to 13 fly away, and any other distinct
    /// pair turns white again and is unselected.
    /// </summary>
    void DestroyCards()
    {
        // Clicking the same card twice fails this check and unselects the card (the else-if
        // below), so it does not stay grey while the next click starts a new pair.
        if (GameManager.Card1 != null && GameManager.Card2 != null && GameManager.Card1 != GameManager.Card2)
        {
            string Card1FirstChar = GameManager.Card1.name[0].ToString();
            string Card1SecondChar = GameManager.Card1.name[1].ToString();
            string Card1CardName = Card1FirstChar + Card1SecondChar;
            // int.Parse needs the two characters to form a number, e.g. a name starting '06' gives
            // 6; with a Card2 name starting '07' the sum is 13 and the pair is cleared.
            Card1Number = int.Parse(Card1CardName);

            string Card2FirstChar = GameManager.Card2.name[0].ToString();
            string Card2SecondChar = GameManager.Card2.name[1].ToString();
            string Card2CardName = Card2FirstChar + Card2SecondChar;
            Card2Number = int.Parse(Card2CardName);

            if (Card1Number + Card2Number == 13)
            {
                // The coroutine runs on this card, the second pick. The GameManager slots are not
                // cleared here; RotateCard copies them into PairCard1 and PairCard2 first.
                StartCoroutine(RotateCard());
            }
            else
            {
                GameManager.Card1.GetComponent<Image>().color = Color.white;
                GameManager.Card2.GetComponent<Image>().color = Color.white;
                GameManager.Card1 = null;
                GameManager.Card2 = null;
                // Click is already 1 from CheckCards; setting it again keeps the next click a
                // first pick.
                GameManager.Click = 1;
            }
        }
        else if (GameManager.Card1 == GameManager.Card2)
        {
            GameManager.Card1.GetComponent<Image>().color = Color.white;
            GameManager.Card1 = null;
            GameManager.Card2 = null;
        }
    }
    #endregion
    #region Coroutine to Rotate the cards before destroying them
    /// <summary>
    /// Clears a matched pair over about 1.1 seconds: the cards rise under negative gravity for 0.3
    /// s, then fall under gravity scale 4 for 0.8 s before they are destroyed.
    /// </summary>
    IEnumerator RotateCard()
    {
        PairCard1 = GameManager.Card1;
        PairCard2 = GameManager.Card2;
        rotate = true;
        // Random.Range with int bounds returns -100 to 99, so each card gets its own sideways
        // push, either way, along this card's right axis.
        PairCard1.GetComponent<Rigidbody2D>().AddForce(transform.right * Random.Range(-100, 100));
        PairCard2.GetComponent<Rigidbody2D>().AddForce(transform.right * Random.Range(-100, 100));
        PairCard1.GetComponent<Rigidbody2D>().gravityScale = -2;
        PairCard2.GetComponent<Rigidbody2D>().gravityScale = -2;
        yield return new WaitForSeconds(.3f);
        PairCard1.GetComponent<Rigidbody2D>().gravityScale = 4;
        PairCard2.GetComponent<Rigidbody2D>().gravityScale = 4;
        yield return new WaitForSeconds(.8f);
        // Index 4 of a holder name such as 'CardHolder1' is 'H', so a card still in a holder gets
        // that holder hidden, and a card under a parent named otherwise leaves its parent active.
        if (PairCard1.transform.parent.name[4] == 'H' && PairCard2.transform.parent.name[4] == 'H')
        {
            PairCard1.transform.parent.gameObject.SetActive(false);
            PairCard2.transform.parent.gameObject.SetActive(false);
        }
        else if(PairCard1.transform.parent.name[4] == 'H' && PairCard2.transform.parent.name[4] != 'H')
        {
            PairCard1.transform.parent.gameObject.SetActive(false);
        } 
        else if(PairCard1.transform.parent.name[4] != 'H' && PairCard2.transform.parent.name[4] == 'H')
        {
            PairCard2.transform.parent.gameObject.SetActive(false);
        }

        // Destroy takes effect at the end of the frame, so this card, which is PairCard2 and runs
        // the coroutine, still finishes the lines below.
        Destroy(PairCard1);
        Destroy(PairCard2);
        // Cleared in the same frame as Destroy, so Update never turns a destroyed card.
        rotate = false;
        GameManager.flagTime = true;
        GameManager.Score += 5;
        // A pair and a lone king each add 5, and the running total is written to PlayerPrefs every
        // time.
        PlayerPrefs.SetInt("TotalScore", GameManager.Score);
    }
    #endregion
    #region Coroutine to Rotate and destroy the kings
    /// <summary>
    /// Same flight as RotateCard, but for this single card; because it runs on the card being
    /// removed, the steps after Destroy still run in that frame.
    /// </summary>
    IEnumerator RotateCardKing()
    {
        rotateking = true;
        transform.GetComponent<Rigidbody2D>().AddForce(transform.right * Random.Range(-100, 100));
        transform.GetComponent<Rigidbody2D>().gravityScale = -2;
        yield return new WaitForSeconds(.3f);
        transform.GetComponent<Rigidbody2D>().gravityScale = 4;
        yield return new WaitForSeconds(.8f);
        if(transform.parent.name[4] == 'H')
        {
            transform.parent.gameObject.SetActive(false);
        }
        Destroy(gameObject);
        rotateking = false;
        GameManager.flagTime = true;
        GameManager.Score += 5;
        PlayerPrefs.SetInt("TotalScore", GameManager.Score);
    }
    #endregion
    #endregion Main Logic
}
