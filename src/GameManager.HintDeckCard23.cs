/*
 * Flashes every card that pairs with the card in holder 23 for a total of 13. It reads a number
 * from the first two characters of the name of holder 23's first child. It then walks a fixed list
 * of other holders: 27, 28, 25, 24, 26, 22, and then 21 down to 1, parsing each holder's first
 * child the same way. Holders 1 to 21 are only looked at while their matching lock object is
 * inactive. Each match grays both cards, waits half a second and turns them white, so several
 * matches flash one after another rather than together. The run ends early if holder 23 becomes
 * empty during one of those waits and a later holder also matches.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// The method returns IEnumerator and yields WaitForSeconds, so it only does its work when
    /// Unity runs it as a coroutine through StartCoroutine. Calling it directly only creates the
    /// iterator and runs none of its body. Holder 23 must hold at least one child when the run
    /// starts, because GetChild(0) on an empty transform throws before any hint is shown. Each
    /// match adds half a second, so three matching holders make the whole run take about 1.5
    /// seconds.
    /// </summary>
    IEnumerator HintDeckCard23()
    {
        // The card value comes from the child's GameObject name, not from any component. This line
        // takes the first character and the next line takes the second. The name needs at least
        // two characters, or the string indexer throws IndexOutOfRangeException.
        string C1N1 = CardHolder23.transform.GetChild(0).name[0].ToString();
        string C1N2 = CardHolder23.transform.GetChild(0).name[1].ToString();
        // The two characters are joined as text, not added as numbers. A name starting "07" gives
        // "07", and one starting "12" gives "12".
        string C1Number = C1N1 + C1N2;
        // int.Parse turns "07" into 7 and "12" into 12. If the two characters do not form a
        // number, it throws FormatException and the coroutine stops without hinting anything. C1No
        // is read only here and is not read again after any of the later waits.
        int C1No = int.Parse(C1Number);

        // Holder 27 is checked first. An empty holder is skipped without reading any name, and a
        // non-empty one is parsed exactly as holder 23's card was.
        if (CardHolder27.transform.childCount > 0)
        {
            string C2N1 = CardHolder27.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder27.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            // The pair rule is that the two values add up to exactly 13. If holder 23 gave 5, a
            // card parsed as 8 matches here, while one parsed as 6 does not, and the method moves
            // on to the next holder.
            if (C1No + C2No == 13)
            {
                // This block, unlike the later ones, has no empty check on holder 23 before
                // graying. No yield has run yet, so holder 23 still has the child whose name was
                // read at the start.
                CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                // Yielding hands control back to Unity for half a second. Other code can move or
                // remove cards while both are gray, which is why each restore below checks
                // childCount first.
                yield return new WaitForSeconds(0.5f);
                // The colour is restored to white, not to any tint the card had before the hint. A
                // holder emptied during the wait is skipped.
                if (CardHolder23.transform.childCount > 0)
                    CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder27.transform.childCount > 0)
                    CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 28 is checked only after holder 27's flash, if there was one, has finished. Its
        // childCount therefore reflects the board after that wait.
        if (CardHolder28.transform.childCount > 0)
        {
            string C2N1 = CardHolder28.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder28.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            // A match does not end the search. If holders 27 and 28 both pair with holder 23, both
            // pairs flash, one after the other.
            if (C1No + C2No == 13)
            {
                // From here on a wait may already have run, so holder 23 can be empty. In that
                // case yield break ends the whole coroutine, and none of the holders after this
                // one are checked. The check comes before graying, so GetChild(0) is never called
                // on an empty holder 23.
                if (CardHolder23.transform.childCount == 0) yield break;
                // Here the other holder's card is grayed before holder 23's, the reverse of most
                // blocks. No yield sits between the two assignments, so both land in the same
                // frame and the order makes no visible difference.
                CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                // Each card is restored on its own. If only one of the two was removed during the
                // wait, the other still turns white.
                if (CardHolder28.transform.childCount > 0)
                    CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder23.transform.childCount > 0)
                    CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 25 comes before 24 and 26 because the holders are visited in a fixed,
        // hand-written order. That order is also the order in which matching pairs flash.
        if (CardHolder25.transform.childCount > 0)
        {
            string C2N1 = CardHolder25.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder25.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            // The comparison still uses the C1No read at the start, even if holder 23's contents
            // changed during an earlier flash.
            if (C1No + C2No == 13)
            {
                // The empty check on holder 23 only runs after a match. If holder 23 was emptied
                // but no later holder pairs, every remaining holder is still parsed and compared,
                // and the coroutine ends normally.
                if (CardHolder23.transform.childCount == 0) yield break;
                CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder25.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder23.transform.childCount > 0)
                    CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder25.transform.childCount > 0)
                    CardHolder25.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 24 goes through the same parse-and-compare steps as holder 25. A card parsed as
        // 13 could only match if holder 23's value were 0.
        if (CardHolder24.transform.childCount > 0)
        {
            string C2N1 = CardHolder24.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder24.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            // A sum over 13 never matches. For example, 9 plus 6 is 15, so neither card changes
            // colour.
            if (C1No + C2No == 13)
            {
                if (CardHolder23.transform.childCount == 0) yield break;
                CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder23.transform.childCount > 0)
                    CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder24.transform.childCount > 0)
                    CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 26 grays its own card first and holder 23's second, as holder 28 does. Both
        // changes happen in the same frame.
        if (CardHolder26.transform.childCount > 0)
        {
            string C2N1 = CardHolder26.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder26.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder23.transform.childCount == 0) yield break;
                CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder26.transform.childCount > 0)
                    CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder23.transform.childCount > 0)
                    CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 22 is the last holder checked without a lock, so its card counts whenever the
        // holder has a child.
        if (CardHolder22.transform.childCount > 0)
        {
            string C2N1 = CardHolder22.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder22.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder23.transform.childCount == 0) yield break;
                CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder23.transform.childCount > 0)
                    CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder22.transform.childCount > 0)
                    CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // From holder 21 down to holder 1, each holder is paired with a lock object. While
        // CardLock21.active is true, holder 21's card is not parsed and cannot be hinted, even if
        // it would add up to 13 with holder 23's card.
        if (CardHolder21.transform.childCount > 0 && !CardLock21.active)
        {
            string C2N1 = CardHolder21.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder21.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder23.transform.childCount == 0) yield break;
                CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder23.transform.childCount > 0)
                    CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder21.transform.childCount > 0)
                    CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // The && test stops at its first false part. An empty holder 20 is skipped without
        // CardLock20 ever being read.
        if (CardHolder20.transform.childCount > 0 && !CardLock20.active)
        {
            string C2N1 = CardHolder20.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder20.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder23.transform.childCount == 0) yield break;
                CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder23.transform.childCount > 0)
                    CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder20.transform.childCount > 0)
                    CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Each block declares its own C2N1, C2N2, C2Number and C2No inside its if body. The same
        // names can therefore repeat in every block without clashing.
        if (CardHolder19.transform.childCount > 0 && !CardLock19.active)
        {
            string C2N1 = CardHolder19.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder19.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder23.transform.childCount == 0) yield break;
                CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder23.transform.childCount > 0)
                    CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder19.transform.childCount > 0)
                    CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // A name starting "10" gives the value 10, which pairs with a holder 23 value of 3. Both
        // cards stay gray for the half-second wait.
        if (CardHolder18.transform.childCount > 0 && !CardLock18.active)
        {
            string C2N1 = CardHolder18.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder18.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder23.transform.childCount == 0) yield break;
                CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder23.transform.childCount > 0)
                    CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder18.transform.childCount > 0)
                    CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // An active lock here hides only holder 17's card. The method goes on to holder 16 with no
        // delay, because no wait happens without a match.
        if (CardHolder17.transform.childCount > 0 && !CardLock17.active)
        {
            string C2N1 = CardHolder17.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder17.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder23.transform.childCount == 0) yield break;
                CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder23.transform.childCount > 0)
                    CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder17.transform.childCount > 0)
                    CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holders with no match cost no time. The whole coroutine can finish within its first
        // frame if no holder pairs with holder 23.
        if (CardHolder16.transform.childCount > 0 && !CardLock16.active)
        {
            string C2N1 = CardHolder16.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder16.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder23.transform.childCount == 0) yield break;
                CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder23.transform.childCount > 0)
                    CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder16.transform.childCount > 0)
                    CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // WaitForSeconds counts scaled game time. If Time.timeScale is 0 while both cards are
        // gray, the wait does not finish and the cards stay gray until time runs again.
        if (CardHolder15.transform.childCount > 0 && !CardLock15.active)
        {
            string C2N1 = CardHolder15.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder15.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder23.transform.childCount == 0) yield break;
                CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder15.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder23.transform.childCount > 0)
                    CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder15.transform.childCount > 0)
                    CardHolder15.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Only the first child of each holder is examined. Any further children under holder 14
        // are neither parsed nor tinted.
        if (CardHolder14.transform.childCount > 0 && !CardLock14.active)
        {
            string C2N1 = CardHolder14.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder14.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder23.transform.childCount == 0) yield break;
                CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder23.transform.childCount > 0)
                    CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder14.transform.childCount > 0)
                    CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 13 uses the same name rule, so a non-numeric name on its first child throws
        // FormatException here. That stops the coroutine and skips holders 12 to 1.
        if (CardHolder13.transform.childCount > 0 && !CardLock13.active)
        {
            string C2N1 = CardHolder13.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder13.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder23.transform.childCount == 0) yield break;
                CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder23.transform.childCount > 0)
                    CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder13.transform.childCount > 0)
                    CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 12 follows the same pattern: skipped when empty or when CardLock12 is active, and
        // otherwise compared against holder 23's value.
        if (CardHolder12.transform.childCount > 0 && !CardLock12.active)
        {
            string C2N1 = CardHolder12.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder12.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder23.transform.childCount == 0) yield break;
                CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder23.transform.childCount > 0)
                    CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder12.transform.childCount > 0)
                    CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // The tint is set through the card's Image component. A first child without an Image makes
        // GetComponent return null, and setting color on it then throws.
        if (CardHolder11.transform.childCount > 0 && !CardLock11.active)
        {
            string C2N1 = CardHolder11.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder11.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder23.transform.childCount == 0) yield break;
                CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder23.transform.childCount > 0)
                    CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder11.transform.childCount > 0)
                    CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 10 is checked only after every earlier match has finished its own half-second
        // flash. Its lock state is therefore read at that later moment, not at the start of the
        // run.
        if (CardHolder10.transform.childCount > 0 && !CardLock10.active)
        {
            string C2N1 = CardHolder10.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder10.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder23.transform.childCount == 0) yield break;
                CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder23.transform.childCount > 0)
                    CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder10.transform.childCount > 0)
                    CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }


        // Holder 9 follows the same lock-then-parse steps. Note that the numbering of holders says
        // nothing about the card values they hold.
        if (CardHolder9.transform.childCount > 0 && !CardLock9.active)
        {
            string C2N1 = CardHolder9.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder9.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder23.transform.childCount == 0) yield break;
                CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder23.transform.childCount > 0)
                    CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder9.transform.childCount > 0)
                    CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // A card parsed as 1 here pairs with a holder 23 value of 12, because 1 plus 12 is 13.
        if (CardHolder8.transform.childCount > 0 && !CardLock8.active)
        {
            string C2N1 = CardHolder8.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder8.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder23.transform.childCount == 0) yield break;
                CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder8.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder23.transform.childCount > 0)
                    CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder8.transform.childCount > 0)
                    CardHolder8.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // The lock for holder 7 is read fresh in this block. A lock that changed during an earlier
        // wait is seen in its current state.
        if (CardHolder7.transform.childCount > 0 && !CardLock7.active)
        {
            string C2N1 = CardHolder7.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder7.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder23.transform.childCount == 0) yield break;
                CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder7.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder23.transform.childCount > 0)
                    CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder7.transform.childCount > 0)
                    CardHolder7.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // When this pair matches, holder 23's card is grayed again even if it was just turned
        // white by an earlier match. This gives a fresh half-second flash for each partner.
        if (CardHolder6.transform.childCount > 0 && !CardLock6.active)
        {
            string C2N1 = CardHolder6.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder6.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder23.transform.childCount == 0) yield break;
                CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder23.transform.childCount > 0)
                    CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder6.transform.childCount > 0)
                    CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 5 gets the same rule as the other locked holders: its card is hidden from hints
        // while CardLock5 is active.
        if (CardHolder5.transform.childCount > 0 && !CardLock5.active)
        {
            string C2N1 = CardHolder5.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder5.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder23.transform.childCount == 0) yield break;
                CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder5.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder23.transform.childCount > 0)
                    CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder5.transform.childCount > 0)
                    CardHolder5.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // If holder 4's card is removed during its own wait, only holder 23's card is restored to
        // white afterwards.
        if (CardHolder4.transform.childCount > 0 && !CardLock4.active)
        {
            string C2N1 = CardHolder4.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder4.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder23.transform.childCount == 0) yield break;
                CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder23.transform.childCount > 0)
                    CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder4.transform.childCount > 0)
                    CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 3 is visited after holder 4, continuing the countdown that runs toward holder 1.
        if (CardHolder3.transform.childCount > 0 && !CardLock3.active)
        {
            string C2N1 = CardHolder3.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder3.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder23.transform.childCount == 0) yield break;
                CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder23.transform.childCount > 0)
                    CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder3.transform.childCount > 0)
                    CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 2 is the second-to-last holder checked. After it, only holder 1 remains before
        // the coroutine returns.
        if (CardHolder2.transform.childCount > 0 && !CardLock2.active)
        {
            string C2N1 = CardHolder2.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder2.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder23.transform.childCount == 0) yield break;
                CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder23.transform.childCount > 0)
                    CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder2.transform.childCount > 0)
                    CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 1 is the final holder. Once this block finishes, whether or not it matched, the
        // coroutine ends and leaves every card it touched white.
        if (CardHolder1.transform.childCount > 0 && !CardLock1.active)
        {
            string C2N1 = CardHolder1.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder1.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            // If holder 23's card pairs with nothing in any holder, the coroutine ends here
            // without having changed any colour.
            if (C1No + C2No == 13)
            {
                // This is the last place where an emptied holder 23 can end the run early. Past
                // this point the run ends on its own anyway.
                if (CardHolder23.transform.childCount == 0) yield break;
                CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                // This is the final wait. Its two restores below are the last colour changes the
                // coroutine makes.
                yield return new WaitForSeconds(0.5f);
                if (CardHolder23.transform.childCount > 0)
                    CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder1.transform.childCount > 0)
                    CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

    }
}
