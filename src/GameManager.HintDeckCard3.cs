/*
 * Flashes every card whose value adds up to 13 with the value of the card in CardHolder3, as a
 * timed hint. A card's value is the integer parsed from the first two characters of its GameObject
 * name. CardHolder3's value is read once at the start and then compared, in a fixed order, with
 * the first child of twenty-seven other holders. For each match, both cards are tinted gray, the
 * coroutine waits half a second, and whichever of the two is still present is set back to white,
 * so several matches flash one after another. Twenty of those holders are skipped while their
 * CardLock object is active, and the search stops early if CardHolder3 is found empty when a later
 * match is about to be tinted.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// The method is an IEnumerator meant for Unity's coroutine runner, where each WaitForSeconds
    /// suspends it for 0.5 s of scaled game time. The run therefore lasts about half a second per
    /// match: three matching holders give roughly 1.5 s. Called as a plain method, it only returns
    /// an iterator and none of the body runs.
    /// </summary>
    IEnumerator HintDeckCard3()
    {
        // The body starts by reading CardHolder3's first child, so a card must be there when the
        // coroutine first runs. The card's name must be at least two characters long, or indexing
        // name[1] throws.
        string C1N1 = CardHolder3.transform.GetChild(0).name[0].ToString();
        string C1N2 = CardHolder3.transform.GetChild(0).name[1].ToString();
        // Joining the two characters keeps a leading zero: a name starting "07" gives "07", which
        // parses to 7, and one starting "12" gives 12.
        string C1Number = C1N1 + C1N2;
        // int.Parse uses NumberStyles.Integer, so besides two digits it also accepts a leading
        // sign or whitespace, such as "-3" or " 5". Any other pair, such as "1a", throws
        // FormatException and ends the coroutine. C1No is taken once here and is never re-read
        // after later waits.
        int C1No = int.Parse(C1Number);
        //1
        if (CardHolder27.transform.childCount > 0)
        {
            // Each partner value is parsed the same way as C1No, so partner names also need two
            // leading digits. This first comparison runs before any wait, so CardHolder3 still
            // holds the card read above and needs no recheck.
            string C2N1 = CardHolder27.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder27.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            // The hint condition is an exact sum: with C1No = 7, a partner worth 6 matches, while
            // 5 or 7 do not. Only pairs are tested, so a card worth 13 matches only a partner that
            // parses to 0.
            if (C1No + C2No == 13)
            {
                // Gray is an Image tint multiplied over the card's sprite, so both cards dim
                // together for the whole wait.
                CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                // Control returns to Unity here, and other game code runs during the half second;
                // it may move or destroy either card.
                yield return new WaitForSeconds(0.5f);
                // The childCount checks guard the reset, because GetChild(0) on a holder emptied
                // during the wait has no child to return. The colour is set to white rather than
                // restored from a saved value, so the card ends white whatever tint it had before.
                if (CardHolder3.transform.childCount > 0)
                    CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder27.transform.childCount > 0)
                    CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        //2
        if (CardHolder28.transform.childCount > 0)
        {
            // Holder 28 is compared second. This block and every later one repeat the same steps
            // as the first: parse, compare, tint, wait, reset.
            string C2N1 = CardHolder28.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder28.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                // An earlier match's wait may have let CardHolder3 lose its card. In that case the
                // whole coroutine ends here instead of tinting, because C1No no longer belongs to
                // a card on the table and GetChild(0) would find nothing.
                if (CardHolder3.transform.childCount == 0) yield break;
                // The tint order within a pair makes no visible difference, since both colours are
                // set in the same frame before the wait.
                CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder28.transform.childCount > 0)
                    CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder3.transform.childCount > 0)
                    CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        //3
        if (CardHolder25.transform.childCount > 0)
        {
            // The search order is holders 27, 28, 25, 24, 23 and 22, then 21 down to 4, then 26, 2
            // and 1. When several holders match, those earlier in this order flash first.
            string C2N1 = CardHolder25.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder25.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            // Every match is shown, not just the first. With C1No = 7 and both holders 25 and 23
            // worth 6, holder 25's pair flashes, then holder 23's, for about one second in all.
            if (C1No + C2No == 13)
            {
                // This check runs only once a match is found, so a holder that does not match
                // never ends the search, even when CardHolder3 is already empty.
                if (CardHolder3.transform.childCount == 0) yield break;
                CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder25.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                // Either holder may be refilled or emptied during this wait. The next block reads
                // its own holder's childCount only when it is reached, so it sees the state after
                // the wait.
                yield return new WaitForSeconds(0.5f);
                if (CardHolder3.transform.childCount > 0)
                    CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder25.transform.childCount > 0)
                    CardHolder25.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        //4
        if (CardHolder24.transform.childCount > 0)
        {
            // Holder 24's card is read only when this block is reached, after any earlier waits,
            // so a card placed there during a previous flash is the one compared.
            string C2N1 = CardHolder24.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder24.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            // Example: C1No = 1 (a name starting "01") and holder 24's card starting "12" give 1 +
            // 12 = 13, so both cards flash.
            if (C1No + C2No == 13)
            {
                if (CardHolder3.transform.childCount == 0) yield break;
                CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder3.transform.childCount > 0)
                    CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder24.transform.childCount > 0)
                    CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        //5
        if (CardHolder23.transform.childCount > 0)
        {
            // Holder 23, like holders 22 and 24 through 28, is compared without any CardLock test.
            string C2N1 = CardHolder23.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder23.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                // Reaching this check means at least one earlier match may have waited, so
                // CardHolder3 is tested again rather than assumed.
                if (CardHolder3.transform.childCount == 0) yield break;
                CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder3.transform.childCount > 0)
                    CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder23.transform.childCount > 0)
                    CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        //6
        if (CardHolder22.transform.childCount > 0)
        {
            // Holder 22 is the last holder without a lock test before the locked run from 21 down
            // to 4.
            string C2N1 = CardHolder22.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder22.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder3.transform.childCount == 0) yield break;
                CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder3.transform.childCount > 0)
                    CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder22.transform.childCount > 0)
                    CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        //7
        if (CardHolder21.transform.childCount > 0 && !CardLock21.active)
        {
            // From here on, each holder from 21 down to 4 is compared only while its matching
            // CardLock GameObject does not report active. A locked holder is passed over even if
            // its card would make 13, and its name is never parsed.
            string C2N1 = CardHolder21.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder21.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            // The lock is tested only on entry to the block. A lock that becomes active during
            // this pair's wait does not stop the reset to white.
            if (C1No + C2No == 13)
            {
                if (CardHolder3.transform.childCount == 0) yield break;
                CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                // After the wait, a holder emptied during the half second is skipped; a holder's
                // card is never replaced.
                yield return new WaitForSeconds(0.5f);
                if (CardHolder3.transform.childCount > 0)
                    CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder21.transform.childCount > 0)
                    CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        //8
        if (CardHolder20.transform.childCount > 0 && !CardLock20.active)
        {
            // Each CardLock's number matches the holder it guards throughout this run, so
            // CardLock20 controls only holder 20.
            string C2N1 = CardHolder20.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder20.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder3.transform.childCount == 0) yield break;
                CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder3.transform.childCount > 0)
                    CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder20.transform.childCount > 0)
                    CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        //9
        if (CardHolder19.transform.childCount > 0 && !CardLock19.active)
        {
            // Because && short-circuits, an empty holder never has its lock read, and a locked
            // holder never has GetChild(0) called.
            string C2N1 = CardHolder19.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder19.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            // Example: a holder-19 card starting "09" against C1No = 4 gives 9 + 4 = 13 and
            // flashes. A card starting "10" gives 14 and is ignored.
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder3.transform.childCount == 0) yield break;
                CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder3.transform.childCount > 0)
                    CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder19.transform.childCount > 0)
                    CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        //10
        if (CardHolder18.transform.childCount > 0 && !CardLock18.active)
        {
            // Only the first child of each holder counts as its card; any children after index 0
            // are never examined.
            string C2N1 = CardHolder18.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder18.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder3.transform.childCount == 0) yield break;
                CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder3.transform.childCount > 0)
                    CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder18.transform.childCount > 0)
                    CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        //11
        if (CardHolder17.transform.childCount > 0 && !CardLock17.active)
        {
            // A holder whose card does not make 13 costs no time: the block falls through without
            // yielding, so the search reaches the next holder in the same frame.
            string C2N1 = CardHolder17.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder17.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder3.transform.childCount == 0) yield break;
                CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder3.transform.childCount > 0)
                    CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder17.transform.childCount > 0)
                    CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        //12
        if (CardHolder16.transform.childCount > 0 && !CardLock16.active)
        {
            string C2N1 = CardHolder16.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder16.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder3.transform.childCount == 0) yield break;
                CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder3.transform.childCount > 0)
                    CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder16.transform.childCount > 0)
                    CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        //13
        if (CardHolder15.transform.childCount > 0 && !CardLock15.active)
        {
            // WaitForSeconds uses scaled time, so with Time.timeScale at 0 the coroutine stays
            // paused on the wait and the pair stays gray.
            string C2N1 = CardHolder15.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder15.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder3.transform.childCount == 0) yield break;
                CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder15.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder3.transform.childCount > 0)
                    CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder15.transform.childCount > 0)
                    CardHolder15.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        //14
        if (CardHolder14.transform.childCount > 0 && !CardLock14.active)
        {
            // Matches for the same CardHolder3 card add up in time: four matching holders keep the
            // hint running for about two seconds.
            string C2N1 = CardHolder14.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder14.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder3.transform.childCount == 0) yield break;
                CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder3.transform.childCount > 0)
                    CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder14.transform.childCount > 0)
                    CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        //15
        if (CardHolder13.transform.childCount > 0 && !CardLock13.active)
        {
            string C2N1 = CardHolder13.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder13.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder3.transform.childCount == 0) yield break;
                CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder3.transform.childCount > 0)
                    CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder13.transform.childCount > 0)
                    CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        //16
        if (CardHolder12.transform.childCount > 0 && !CardLock12.active)
        {
            // Only the CardHolder3 card and the current partner are gray at any moment, because
            // cards from earlier matches were set back to white before this block began.
            string C2N1 = CardHolder12.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder12.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder3.transform.childCount == 0) yield break;
                CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder3.transform.childCount > 0)
                    CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder12.transform.childCount > 0)
                    CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        //17
        if (CardHolder11.transform.childCount > 0 && !CardLock11.active)
        {
            string C2N1 = CardHolder11.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder11.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder3.transform.childCount == 0) yield break;
                CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder3.transform.childCount > 0)
                    CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder11.transform.childCount > 0)
                    CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        //18
        if (CardHolder10.transform.childCount > 0 && !CardLock10.active)
        {
            // Holder 10 follows the same lock rule: CardLock10 active means it is skipped
            // outright.
            string C2N1 = CardHolder10.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder10.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder3.transform.childCount == 0) yield break;
                CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder3.transform.childCount > 0)
                    CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder10.transform.childCount > 0)
                    CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        //19
        if (CardHolder9.transform.childCount > 0 && !CardLock9.active)
        {
            string C2N1 = CardHolder9.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder9.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder3.transform.childCount == 0) yield break;
                CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder3.transform.childCount > 0)
                    CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder9.transform.childCount > 0)
                    CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        //20
        if (CardHolder8.transform.childCount > 0 && !CardLock8.active)
        {
            // Lines that reset a holder test only whether it still has a child, not whether that
            // child is the same card, so whatever card is first there after the wait is set to
            // white.
            string C2N1 = CardHolder8.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder8.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder3.transform.childCount == 0) yield break;
                CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder8.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder3.transform.childCount > 0)
                    CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder8.transform.childCount > 0)
                    CardHolder8.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        //21
        if (CardHolder7.transform.childCount > 0 && !CardLock7.active)
        {
            string C2N1 = CardHolder7.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder7.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder3.transform.childCount == 0) yield break;
                CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder7.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder3.transform.childCount > 0)
                    CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder7.transform.childCount > 0)
                    CardHolder7.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        //22
        if (CardHolder6.transform.childCount > 0 && !CardLock6.active)
        {
            string C2N1 = CardHolder6.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder6.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder3.transform.childCount == 0) yield break;
                CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder3.transform.childCount > 0)
                    CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder6.transform.childCount > 0)
                    CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        //23
        if (CardHolder5.transform.childCount > 0 && !CardLock5.active)
        {
            // Holders 5 and 4 close the locked run. After them the order jumps back to holder 26,
            // which has no lock test.
            string C2N1 = CardHolder5.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder5.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder3.transform.childCount == 0) yield break;
                CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder5.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder3.transform.childCount > 0)
                    CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder5.transform.childCount > 0)
                    CardHolder5.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        //24
        if (CardHolder4.transform.childCount > 0 && !CardLock4.active)
        {
            string C2N1 = CardHolder4.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder4.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                // As in the earlier blocks, an empty CardHolder3 here stops the remaining
                // comparisons with holders 26, 2 and 1.
                if (CardHolder3.transform.childCount == 0) yield break;
                CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder3.transform.childCount > 0)
                    CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder4.transform.childCount > 0)
                    CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        //25
        if (CardHolder26.transform.childCount > 0)
        {
            // Holder 26 is checked out of numeric order and without a CardLock test, after the
            // locked run ends.
            string C2N1 = CardHolder26.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder26.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder3.transform.childCount == 0) yield break;
                // As with holder 28, the partner is tinted before CardHolder3, which makes no
                // visible difference.
                CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder26.transform.childCount > 0)
                    CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder3.transform.childCount > 0)
                    CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        //26
        if (CardHolder2.transform.childCount > 0 && !CardLock2.active)
        {
            // Holders 2 and 1 bring back the lock test, using CardLock2 and CardLock1.
            string C2N1 = CardHolder2.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder2.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder3.transform.childCount == 0) yield break;
                CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder3.transform.childCount > 0)
                    CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder2.transform.childCount > 0)
                    CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        //27
        if (CardHolder1.transform.childCount > 0 && !CardLock1.active)
        {
            // Holder 1 is the final comparison. If it does not match, the coroutine ends without
            // another wait.
            string C2N1 = CardHolder1.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder1.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                // If CardHolder3 is empty here, ending the coroutine has the same effect as
                // finishing this block, so the break only skips the tint and the wait.
                if (CardHolder3.transform.childCount == 0) yield break;
                CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                // This is the last possible wait. Once it finishes and both cards are reset, the
                // method reaches its end and the coroutine completes with every card it touched
                // set to white or already removed.
                yield return new WaitForSeconds(0.5f);
                if (CardHolder3.transform.childCount > 0)
                    CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder1.transform.childCount > 0)
                    CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

    }
}
