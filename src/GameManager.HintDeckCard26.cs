/*
 * Flashes a hint for the card in CardHolder26 by finding other holders whose top card, read as the
 * two-digit number at the start of its name, adds with it to exactly 13. The coroutine checks
 * CardHolder27 and CardHolder28 first, then counts down from CardHolder25 to CardHolder1. For each
 * match found while CardHolder26 still holds a card, it tints both cards gray, waits half a second
 * and sets them back to white, so several matches are shown one after another rather than
 * together. Holders 1 to 21 are considered only while their same-numbered CardLock is not active.
 * It is an iterator, so its body runs only when started as a Unity coroutine, and the board may
 * change during each wait.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Collections.Generic;
using System.Collections;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Requires CardHolder26 to hold a card on entry, because GetChild(0) on an empty transform
    /// throws and the coroutine would fail at its first step. Only child index 0 of each holder is
    /// ever read, and further children are ignored. Nothing is returned; the only effect is
    /// changing the colour of Image components on the cards.
    /// </summary>
    IEnumerator HintDeckCard26()
	{
        // The card value comes from the first two characters of the child's name. For example, a
        // name starting with "07" gives "0" and "7", which are joined to "07" and parsed to 7. A
        // name shorter than two characters throws IndexOutOfRangeException, and two characters
        // that are not an integer make int.Parse throw FormatException, which ends the coroutine.
        string C1N1 = CardHolder26.transform.GetChild(0).name[0].ToString();
        string C1N2 = CardHolder26.transform.GetChild(0).name[1].ToString();
        string C1Number = C1N1 + C1N2;
        // Read once, before any wait. Once CardHolder26's card is gone after a pause, the hint
        // stops.
        int C1No = int.Parse(C1Number);
        // CardHolder27 needs no fresh test of CardHolder26, because no wait has happened yet and
        // the card read above is still in place. The childCount test skips an empty holder, where
        // GetChild(0) would throw.
        if (CardHolder27.transform.childCount > 0 )
        {
            string C2N1 = CardHolder27.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder27.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            // The sum must be exactly 13. For example, C1No 9 with C2No 4 matches, but 9 with 5
            // does not. C1No stays fixed for the whole run, while C2No is parsed fresh for each
            // holder.
            if (C1No + C2No == 13)
            {
                // Both tints are set in the same step as the checks above, with no yield in
                // between, so both children are known to exist here. Image.color multiplies the
                // sprite, so gray darkens the card for the length of the wait.
                CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                // WaitForSeconds suspends the coroutine for half a second of scaled game time, and
                // other code can move or remove either card meanwhile. If the GameObject running
                // the coroutine is deactivated or destroyed during the wait, the coroutine stops
                // here and both cards keep their gray tint.
                yield return new WaitForSeconds(0.5f);
                // After the wait, a holder emptied meanwhile is skipped. The colour is always set
                // to white, not back to whatever tint the card had before the hint.
                if (CardHolder26.transform.childCount > 0)
                    CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder27.transform.childCount > 0)
                    CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // CardHolder28 comes after CardHolder27, and the rest of the holders follow in descending
        // order from 25 to 1. When several partners match, their flashes therefore appear in this
        // order, one pair at a time.
        if (CardHolder28.transform.childCount > 0 )
        {
            string C2N1 = CardHolder28.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder28.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            // Example: a CardHolder26 value of 10 matches a CardHolder28 card whose name starts
            // with "03", since 10 + 3 = 13.
            if (C1No + C2No == 13)
            {
                // A half-second wait may already have passed after a CardHolder27 match, so
                // CardHolder26 is tested again here; without this test, GetChild(0) on the emptied
                // holder would throw. The partner needs no re-test because it was checked at the
                // start of this block, with no yield since then.
                if (CardHolder26.transform.childCount == 0) yield break;
                // Here CardHolder28 is tinted before CardHolder26. The order makes no visible
                // difference, because both colours change before the coroutine yields.
                CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                // If a holder's card was swapped rather than removed during the wait, the new card
                // at index 0 is the one set to white, and the gray card that left keeps its tint.
                if (CardHolder28.transform.childCount > 0)
                    CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder26.transform.childCount > 0)
                    CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // From CardHolder25 downward the holders are visited in decreasing number. Holders 25 to
        // 22 have no lock condition, the same as 27 and 28.
        if (CardHolder25.transform.childCount > 0 )
        {
            string C2N1 = CardHolder25.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder25.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            // Example: C1No 5 needs a CardHolder25 card parsed as 8. A card parsed as 13 could
            // match only a C1No of 0.
            if (C1No + C2No == 13)
            {
                // This guard appears in every later block, because any earlier match may have
                // spent half a second waiting. When it fires, yield break ends the whole run, so
                // later holders are not examined at all.
                if (CardHolder26.transform.childCount == 0) yield break;
                CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder25.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                // Each match adds half a second to the run. For example, with three matching
                // holders the coroutine takes about 1.5 seconds before it finishes, and the last
                // pair is flashed only at the end.
                yield return new WaitForSeconds(0.5f);
                if (CardHolder26.transform.childCount > 0)
                    CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder25.transform.childCount > 0)
                    CardHolder25.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Each block declares its own C2N1, C2N2, C2Number and C2No inside its braces, so the same
        // names are reused block after block without clashing.
        if (CardHolder24.transform.childCount > 0 )
        {
            string C2N1 = CardHolder24.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder24.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            // Example: C1No 1 matches a CardHolder24 card parsed as 12.
            if (C1No + C2No == 13)
            {
                if (CardHolder26.transform.childCount == 0) yield break;
                CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder26.transform.childCount > 0)
                    CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder24.transform.childCount > 0)
                    CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // A holder whose card was taken since the coroutine began, including during an earlier
        // wait, is passed over by this childCount test rather than throwing.
        if (CardHolder23.transform.childCount > 0 )
        {
            string C2N1 = CardHolder23.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder23.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            // Example: C1No 6 needs C2No 7, so a CardHolder23 card named with a leading "07"
            // triggers the flash here.
            if (C1No + C2No == 13)
            {
                if (CardHolder26.transform.childCount == 0) yield break;
                CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder26.transform.childCount > 0)
                    CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder23.transform.childCount > 0)
                    CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // CardHolder22 is the last holder checked without a lock test.
        if (CardHolder22.transform.childCount > 0 )
        {
            string C2N1 = CardHolder22.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder22.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder26.transform.childCount == 0) yield break;
                CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder26.transform.childCount > 0)
                    CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder22.transform.childCount > 0)
                    CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // From CardHolder21 down, a holder is considered only when its same-numbered CardLock is
        // not active. With the lock active, the card is neither parsed nor flashed, even if its
        // value would sum to 13. The && short-circuits, so the lock is read only for holders that
        // have a card.
        if (CardHolder21.transform.childCount > 0 && !CardLock21.active)
        {
            string C2N1 = CardHolder21.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder21.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            // Example: with C1No 2, an unlocked CardHolder21 card parsed as 11 gives 13 and is
            // flashed.
            if (C1No + C2No == 13)
            {
                if (CardHolder26.transform.childCount == 0) yield break;
                CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder26.transform.childCount > 0)
                    CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder21.transform.childCount > 0)
                    CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // CardHolder20 is paired with CardLock20; every holder from 21 down tests the lock that
        // carries its own number.
        if (CardHolder20.transform.childCount > 0 && !CardLock20.active)
        {
            string C2N1 = CardHolder20.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder20.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder26.transform.childCount == 0) yield break;
                CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder26.transform.childCount > 0)
                    CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder20.transform.childCount > 0)
                    CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Because the name is parsed only after both conditions pass, a card in a holder whose
        // lock is active is never read. Such a card causes no exception even if its name would
        // make int.Parse fail.
        if (CardHolder19.transform.childCount > 0 && !CardLock19.active)
        {
            string C2N1 = CardHolder19.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder19.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder26.transform.childCount == 0) yield break;
                CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                // The wait is 0.5 seconds in every block, so changing the hint length means
                // editing each block separately.
                yield return new WaitForSeconds(0.5f);
                if (CardHolder26.transform.childCount > 0)
                    CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder19.transform.childCount > 0)
                    CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Empty holders are skipped before the lock is read, which means CardLock18 is consulted
        // only when CardHolder18 has a card.
        if (CardHolder18.transform.childCount > 0 && !CardLock18.active)
        {
            string C2N1 = CardHolder18.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder18.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder26.transform.childCount == 0) yield break;
                CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder26.transform.childCount > 0)
                    CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder18.transform.childCount > 0)
                    CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Matches are not collected first. Each block tests and flashes in turn, so a card moved
        // into CardHolder17 during an earlier wait can still be found here.
        if (CardHolder17.transform.childCount > 0 && !CardLock17.active)
        {
            string C2N1 = CardHolder17.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder17.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder26.transform.childCount == 0) yield break;
                CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder26.transform.childCount > 0)
                    CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder17.transform.childCount > 0)
                    CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // A holder counts only if it has a card and its lock is inactive. If either condition
        // fails, execution falls through to the next lower holder.
        if (CardHolder16.transform.childCount > 0 && !CardLock16.active)
        {
            string C2N1 = CardHolder16.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder16.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder26.transform.childCount == 0) yield break;
                CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder26.transform.childCount > 0)
                    CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder16.transform.childCount > 0)
                    CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Example: C1No 4 with an unlocked CardHolder15 card parsed as 9 sums to 13 and is
        // flashed.
        if (CardHolder15.transform.childCount > 0 && !CardLock15.active)
        {
            string C2N1 = CardHolder15.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder15.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder26.transform.childCount == 0) yield break;
                CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder15.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder26.transform.childCount > 0)
                    CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder15.transform.childCount > 0)
                    CardHolder15.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // The lock state is read at the moment this block runs. A lock that changes during an
        // earlier wait therefore affects this check.
        if (CardHolder14.transform.childCount > 0 && !CardLock14.active)
        {
            string C2N1 = CardHolder14.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder14.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder26.transform.childCount == 0) yield break;
                CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder26.transform.childCount > 0)
                    CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder14.transform.childCount > 0)
                    CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // CardHolder13 is compared by its card value, not by its own number, so the holder's
        // number plays no part in the sum.
        if (CardHolder13.transform.childCount > 0 && !CardLock13.active)
        {
            string C2N1 = CardHolder13.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder13.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder26.transform.childCount == 0) yield break;
                CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder26.transform.childCount > 0)
                    CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder13.transform.childCount > 0)
                    CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Example: C1No 12 needs C2No 1, so only a card parsed from a leading "01" in CardHolder12
        // would flash.
        if (CardHolder12.transform.childCount > 0 && !CardLock12.active)
        {
            string C2N1 = CardHolder12.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder12.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder26.transform.childCount == 0) yield break;
                CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder26.transform.childCount > 0)
                    CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder12.transform.childCount > 0)
                    CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Each block repeats the same pattern: test for a card and an unlocked state, parse,
        // compare with 13, guard CardHolder26, tint gray, wait, then restore white.
        if (CardHolder11.transform.childCount > 0 && !CardLock11.active)
        {
            string C2N1 = CardHolder11.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder11.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder26.transform.childCount == 0) yield break;
                CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder26.transform.childCount > 0)
                    CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder11.transform.childCount > 0)
                    CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // If CardHolder10's lock is active, its card is left with whatever colour it already has,
        // because this block never touches it.
        if (CardHolder10.transform.childCount > 0 && !CardLock10.active)
        {
            string C2N1 = CardHolder10.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder10.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder26.transform.childCount == 0) yield break;
                CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder26.transform.childCount > 0)
                    CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder10.transform.childCount > 0)
                    CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Example: C1No 3 with an unlocked CardHolder9 card parsed as 10 gives 13.
        if (CardHolder9.transform.childCount > 0 && !CardLock9.active)
        {
            string C2N1 = CardHolder9.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder9.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder26.transform.childCount == 0) yield break;
                CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder26.transform.childCount > 0)
                    CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder9.transform.childCount > 0)
                    CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // By this point up to nineteen earlier matches may have run, each with its own half-second
        // pause, and the board may differ from its state when the coroutine started.
        if (CardHolder8.transform.childCount > 0 && !CardLock8.active)
        {
            string C2N1 = CardHolder8.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder8.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder26.transform.childCount == 0) yield break;
                CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder8.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder26.transform.childCount > 0)
                    CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder8.transform.childCount > 0)
                    CardHolder8.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // The CardHolder26 guard inside this block is what stops the coroutine if the base card
        // has gone; an empty CardHolder26 does not stop this outer test.
        if (CardHolder7.transform.childCount > 0 && !CardLock7.active)
        {
            string C2N1 = CardHolder7.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder7.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder26.transform.childCount == 0) yield break;
                CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder7.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder26.transform.childCount > 0)
                    CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder7.transform.childCount > 0)
                    CardHolder7.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Example: C1No 8 needs CardHolder6 to show a card parsed as 5.
        if (CardHolder6.transform.childCount > 0 && !CardLock6.active)
        {
            string C2N1 = CardHolder6.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder6.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder26.transform.childCount == 0) yield break;
                CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder26.transform.childCount > 0)
                    CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder6.transform.childCount > 0)
                    CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // A missing Image component on either card makes GetComponent return null, and setting its
        // colour then throws.
        if (CardHolder5.transform.childCount > 0 && !CardLock5.active)
        {
            string C2N1 = CardHolder5.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder5.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder26.transform.childCount == 0) yield break;
                CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder5.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder26.transform.childCount > 0)
                    CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder5.transform.childCount > 0)
                    CardHolder5.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Example: C1No 11 matches an unlocked CardHolder4 card parsed as 2.
        if (CardHolder4.transform.childCount > 0 && !CardLock4.active)
        {
            string C2N1 = CardHolder4.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder4.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder26.transform.childCount == 0) yield break;
                CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder26.transform.childCount > 0)
                    CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder4.transform.childCount > 0)
                    CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // CardHolder3 is checked only after every higher holder has been handled, including any
        // half-second flashes for them.
        if (CardHolder3.transform.childCount > 0 && !CardLock3.active)
        {
            string C2N1 = CardHolder3.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder3.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder26.transform.childCount == 0) yield break;
                CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder26.transform.childCount > 0)
                    CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder3.transform.childCount > 0)
                    CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Example: C1No 0 would need a card parsed as 13 in CardHolder2; any other pair whose
        // values add to 13 matches in the same way.
        if (CardHolder2.transform.childCount > 0 && !CardLock2.active)
        {
            string C2N1 = CardHolder2.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder2.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder26.transform.childCount == 0) yield break;
                CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder26.transform.childCount > 0)
                    CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder2.transform.childCount > 0)
                    CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // CardHolder1 is the last holder visited. After this block the coroutine ends, with all
        // flashed cards set back to white unless a card was removed or swapped during its wait.
        if (CardHolder1.transform.childCount > 0 && !CardLock1.active)
        {
            string C2N1 = CardHolder1.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder1.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder26.transform.childCount == 0) yield break;
                CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder26.transform.childCount > 0)
                    CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                // After this restore the coroutine simply returns. No final state is recorded, so
                // starting it again repeats the whole scan from CardHolder27.
                if (CardHolder1.transform.childCount > 0)
                    CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
    }
}
