/*
 * Gives a hint for the card in slot 10 by finding other cards whose two-digit number adds up to 13
 * with it. Slot 10's number is read once from the first two characters of its card object's name.
 * The method then walks a fixed list of other holders and reads each partner's number the same
 * way. Each matching pair is tinted grey for half a second and then set back to white, one pair
 * after another, so the hint runs longer when there are more matches. Holders 1 to 9 and 11 to 21
 * count only while the lock of the same number is inactive, and holder 26 only while CardLock10 is
 * inactive; holders 22 to 25, 27 and 28 are checked with no lock.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// This is a coroutine: it does its work only while Unity drives it, for example through
    /// StartCoroutine, and it yields nothing but waits. Its only visible effect is on the Image
    /// colours of the cards it greys and whitens; it does not move or remove cards. Each match
    /// costs one 0.5 second wait, so with three matching partners it runs for about 1.5 seconds,
    /// and with none it finishes in the frame it starts.
    /// </summary>
    IEnumerator HintDeckCard10()
    {
        // Slot 10 must hold a child when the coroutine starts, and that child's name must have at
        // least two characters. Otherwise GetChild or the string index throws, and the coroutine
        // ends before any hint. Only the first child of each holder is ever read, here and in
        // every block below.
        string C1N1 = CardHolder10.transform.GetChild(0).name[0].ToString();
        string C1N2 = CardHolder10.transform.GetChild(0).name[1].ToString();
        // The two characters are joined as text, not added: '0' and '8' give "08", which int.Parse
        // then turns into 8, while '1' and '2' give "12", which becomes 12.
        string C1Number = C1N1 + C1N2;
        // For example, a name starting with "05" gives 5. This value is read once; once slot 10's
        // card is gone after a wait, the hint stops.
        int C1No = int.Parse(C1Number);

        // Slot 27 is the first partner tried. Like slots 28 and 22 to 25, it is read without
        // looking at any lock object. An empty holder is skipped rather than read, so a missing
        // partner never throws.
        if (CardHolder27.transform.childCount > 0)
        {
            // The partner's number follows the same two-character rule as slot 10. If int.Parse
            // cannot read those characters, it throws a FormatException that ends the whole
            // coroutine and leaves every later slot unchecked.
            string C2N1 = CardHolder27.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder27.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            // Two-digit values keep the sum far from any overflow. Only an exact total of 13
            // counts: with slot 10 at 5, a partner at 8 matches, while 7 or 9 leave both cards
            // untouched and move on with no wait.
            if (C1No + C2No == 13)
            {
                // Slot 10 needs no emptiness check before this first greying, because nothing has
                // yielded since its card was read at the top, so its child is still there. Both
                // card objects must carry an Image component, or the colour change fails.
                CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                // WaitForSeconds counts scaled time, so if Time.timeScale is 0 the pair stays grey
                // until time runs again. During the wait, other code may run and take cards out of
                // either holder.
                yield return new WaitForSeconds(0.5f);
                // Colours are set back to white whatever they were before the hint. A slot emptied
                // during the wait is skipped; otherwise its card is the one greyed.
                if (CardHolder10.transform.childCount > 0)
                    CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder27.transform.childCount > 0)
                    CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Slot 28 is checked even when slot 27 has just matched. The walk never stops at the first
        // match, so every matching partner gets its own half-second hint, in this fixed order.
        if (CardHolder28.transform.childCount > 0)
        {
            string C2N1 = CardHolder28.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder28.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                // Slot 10's card may have been taken during an earlier wait. Returning here ends
                // the whole coroutine, so no later slot is checked. The partner needs no such
                // check: it was found non-empty just above, with no yield in between.
                if (CardHolder10.transform.childCount == 0) yield break;
                // Greying slot 28 before slot 10 makes no visible difference, since both colour
                // changes land in the same frame.
                CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder28.transform.childCount > 0)
                    CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder10.transform.childCount > 0)
                    CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Slot 25, and after it slots 24, 23 and 22, follow the same unlocked pattern as slot 27
        // and differ only in which holder is the partner.
        if (CardHolder25.transform.childCount > 0)
        {
            string C2N1 = CardHolder25.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder25.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            // C2N1 through C2No are declared again inside each block's own scope, so no partner
            // value carries over from one block to the next; only C1No is shared by all the
            // blocks.
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                // This guard comes before every greying after the first block because any earlier
                // match's wait may have emptied slot 10. If no earlier block matched, nothing has
                // yielded yet and the guard simply passes.
                if (CardHolder10.transform.childCount == 0) yield break;
                CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder25.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                // Each matching pair gets its own full wait. Two matches, say slot 25 and slot 3,
                // give two separate half-second hints, about one second in all.
                yield return new WaitForSeconds(0.5f);
                if (CardHolder10.transform.childCount > 0)
                    CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder25.transform.childCount > 0)
                    CardHolder25.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Slot 24 is checked with no lock, in the same way as slot 25 above.
        if (CardHolder24.transform.childCount > 0)
        {
            string C2N1 = CardHolder24.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder24.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder10.transform.childCount == 0) yield break;
                CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder10.transform.childCount > 0)
                    CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder24.transform.childCount > 0)
                    CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Slot 23 is also checked with no lock. A card read here must still have a name whose
        // first two characters int.Parse accepts.
        if (CardHolder23.transform.childCount > 0)
        {
            string C2N1 = CardHolder23.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder23.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder10.transform.childCount == 0) yield break;
                CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder10.transform.childCount > 0)
                    CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder23.transform.childCount > 0)
                    CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Slot 22 is the last holder checked without a lock; from here on, every partner slot also
        // depends on a lock object.
        if (CardHolder22.transform.childCount > 0)
        {
            string C2N1 = CardHolder22.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder22.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder10.transform.childCount == 0) yield break;
                CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder10.transform.childCount > 0)
                    CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder22.transform.childCount > 0)
                    CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // From slot 21 down to slot 11, a partner also needs its lock object to be inactive. An
        // active lock skips the holder without reading its card's name, so a locked card never
        // joins a hint, and its name is never parsed.
        if (CardHolder21.transform.childCount > 0)
        {
            // The lock used here shares the holder's number, 21. Only when that lock is inactive
            // does the check go on to read the card.
            if (CardLock21.active == false)
            {
                string C2N1 = CardHolder21.transform.GetChild(0).name[0].ToString();
                string C2N2 = CardHolder21.transform.GetChild(0).name[1].ToString();
                string C2Number = C2N1 + C2N2;
                int C2No = int.Parse(C2Number);

                if (C1No + C2No == 13)
                {
                    // If slot 10 was emptied during an earlier wait, the hint ends here, before
                    // this lock-gated slot or any slot after it is greyed.
                    if (CardHolder10.transform.childCount == 0) yield break;
                    CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    yield return new WaitForSeconds(0.5f);
                    if (CardHolder10.transform.childCount > 0)
                        CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                    if (CardHolder21.transform.childCount > 0)
                        CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                }
            }
        }
        // Slot 20, gated by CardLock20, is tried only after slot 21's check, and any half-second
        // hint it caused, have finished.
        if (CardHolder20.transform.childCount > 0)
        {
            if (CardLock20.active == false)
            {
                string C2N1 = CardHolder20.transform.GetChild(0).name[0].ToString();
                string C2N2 = CardHolder20.transform.GetChild(0).name[1].ToString();
                string C2Number = C2N1 + C2N2;
                int C2No = int.Parse(C2Number);

                if (C1No + C2No == 13)
                {
                    if (CardHolder10.transform.childCount == 0) yield break;
                    CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    // The wait is the same half second as in the unlocked blocks. The lock is not
                    // checked again after it, so a lock that becomes active during the wait does
                    // not stop the reset to white.
                    yield return new WaitForSeconds(0.5f);
                    if (CardHolder10.transform.childCount > 0)
                        CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                    if (CardHolder20.transform.childCount > 0)
                        CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                }
            }
        }
        // Slot 19 uses CardLock19; an empty holder or an active lock moves straight on to slot 18
        // with no wait.
        if (CardHolder19.transform.childCount > 0)
        {
            if (CardLock19.active == false)
            {
                string C2N1 = CardHolder19.transform.GetChild(0).name[0].ToString();
                string C2N2 = CardHolder19.transform.GetChild(0).name[1].ToString();
                string C2Number = C2N1 + C2N2;
                int C2No = int.Parse(C2Number);

                if (C1No + C2No == 13)
                {
                    if (CardHolder10.transform.childCount == 0) yield break;
                    CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    yield return new WaitForSeconds(0.5f);
                    if (CardHolder10.transform.childCount > 0)
                        CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                    if (CardHolder19.transform.childCount > 0)
                        CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                }
            }
        }
        // Slot 18 is gated by CardLock18, and the same number-reading and sum rules apply as for
        // every partner.
        if (CardHolder18.transform.childCount > 0)
        {
            if (CardLock18.active == false)
            {
                string C2N1 = CardHolder18.transform.GetChild(0).name[0].ToString();
                string C2N2 = CardHolder18.transform.GetChild(0).name[1].ToString();
                string C2Number = C2N1 + C2N2;
                int C2No = int.Parse(C2Number);

                if (C1No + C2No == 13)
                {
                    if (CardHolder10.transform.childCount == 0) yield break;
                    CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    yield return new WaitForSeconds(0.5f);
                    if (CardHolder10.transform.childCount > 0)
                        CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                    if (CardHolder18.transform.childCount > 0)
                        CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                }
            }
        }
        // Slot 17 is gated by CardLock17. Like each block, it reads the partner's name only after
        // both the emptiness and lock checks pass.
        if (CardHolder17.transform.childCount > 0)
        {
            if (CardLock17.active == false)
            {
                string C2N1 = CardHolder17.transform.GetChild(0).name[0].ToString();
                string C2N2 = CardHolder17.transform.GetChild(0).name[1].ToString();
                string C2Number = C2N1 + C2N2;
                int C2No = int.Parse(C2Number);

                if (C1No + C2No == 13)
                {
                    if (CardHolder10.transform.childCount == 0) yield break;
                    CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    yield return new WaitForSeconds(0.5f);
                    if (CardHolder10.transform.childCount > 0)
                        CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                    if (CardHolder17.transform.childCount > 0)
                        CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                }
            }
        }
        // Slot 16 is gated by CardLock16; a match here greys slot 10's card again even if an
        // earlier match already greyed and restored it.
        if (CardHolder16.transform.childCount > 0)
        {
            if (CardLock16.active == false)
            {
                string C2N1 = CardHolder16.transform.GetChild(0).name[0].ToString();
                string C2N2 = CardHolder16.transform.GetChild(0).name[1].ToString();
                string C2Number = C2N1 + C2N2;
                int C2No = int.Parse(C2Number);

                if (C1No + C2No == 13)
                {
                    if (CardHolder10.transform.childCount == 0) yield break;
                    CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    yield return new WaitForSeconds(0.5f);
                    if (CardHolder10.transform.childCount > 0)
                        CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                    if (CardHolder16.transform.childCount > 0)
                        CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                }
            }
        }
        // Slot 15 is gated by CardLock15.
        if (CardHolder15.transform.childCount > 0)
        {
            if (CardLock15.active == false)
            {
                string C2N1 = CardHolder15.transform.GetChild(0).name[0].ToString();
                string C2N2 = CardHolder15.transform.GetChild(0).name[1].ToString();
                string C2Number = C2N1 + C2N2;
                int C2No = int.Parse(C2Number);

                if (C1No + C2No == 13)
                {
                    if (CardHolder10.transform.childCount == 0) yield break;
                    CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    CardHolder15.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    yield return new WaitForSeconds(0.5f);
                    if (CardHolder10.transform.childCount > 0)
                        CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                    if (CardHolder15.transform.childCount > 0)
                        CardHolder15.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                }
            }
        }
        // Slot 14 is gated by CardLock14; it is checked only after every slot listed before it has
        // been handled.
        if (CardHolder14.transform.childCount > 0)
        {
            if (CardLock14.active == false)
            {
                string C2N1 = CardHolder14.transform.GetChild(0).name[0].ToString();
                string C2N2 = CardHolder14.transform.GetChild(0).name[1].ToString();
                string C2Number = C2N1 + C2N2;
                int C2No = int.Parse(C2Number);

                if (C1No + C2No == 13)
                {
                    if (CardHolder10.transform.childCount == 0) yield break;
                    CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    yield return new WaitForSeconds(0.5f);
                    if (CardHolder10.transform.childCount > 0)
                        CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                    if (CardHolder14.transform.childCount > 0)
                        CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                }
            }
        }
        // Slot 13 is gated by CardLock13. The slot's number plays no part in the sum; only the
        // number in its card's name does.
        if (CardHolder13.transform.childCount > 0)
        {
            if (CardLock13.active == false)
            {
                string C2N1 = CardHolder13.transform.GetChild(0).name[0].ToString();
                string C2N2 = CardHolder13.transform.GetChild(0).name[1].ToString();
                string C2Number = C2N1 + C2N2;
                int C2No = int.Parse(C2Number);

                if (C1No + C2No == 13)
                {
                    if (CardHolder10.transform.childCount == 0) yield break;
                    CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    yield return new WaitForSeconds(0.5f);
                    if (CardHolder10.transform.childCount > 0)
                        CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                    if (CardHolder13.transform.childCount > 0)
                        CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                }
            }
        }
        // Slot 12 is gated by CardLock12.
        if (CardHolder12.transform.childCount > 0)
        {
            if (CardLock12.active == false)
            {
                string C2N1 = CardHolder12.transform.GetChild(0).name[0].ToString();
                string C2N2 = CardHolder12.transform.GetChild(0).name[1].ToString();
                string C2Number = C2N1 + C2N2;
                int C2No = int.Parse(C2Number);

                if (C1No + C2No == 13)
                {
                    if (CardHolder10.transform.childCount == 0) yield break;
                    CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    yield return new WaitForSeconds(0.5f);
                    if (CardHolder10.transform.childCount > 0)
                        CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                    if (CardHolder12.transform.childCount > 0)
                        CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                }
            }
        }
        // Slot 11 ends the run from 21 downward. The walk then jumps to slot 26 before going on
        // with slots 9 to 1.
        if (CardHolder11.transform.childCount > 0)
        {
            if (CardLock11.active == false)
            {
                string C2N1 = CardHolder11.transform.GetChild(0).name[0].ToString();
                string C2N2 = CardHolder11.transform.GetChild(0).name[1].ToString();
                string C2Number = C2N1 + C2N2;
                int C2No = int.Parse(C2Number);

                if (C1No + C2No == 13)
                {
                    if (CardHolder10.transform.childCount == 0) yield break;
                    CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    yield return new WaitForSeconds(0.5f);
                    if (CardHolder10.transform.childCount > 0)
                        CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                    if (CardHolder11.transform.childCount > 0)
                        CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                }
            }
        }
        // Slot 26 is gated by CardLock10, not by a lock numbered 26. Slot 10's own card is never
        // checked against any lock in this method.
        if (CardHolder26.transform.childCount > 0)
        {
            if (CardLock10.active == false)
            {
                string C2N1 = CardHolder26.transform.GetChild(0).name[0].ToString();
                string C2N2 = CardHolder26.transform.GetChild(0).name[1].ToString();
                string C2Number = C2N1 + C2N2;
                int C2No = int.Parse(C2Number);

                if (C1No + C2No == 13)
                {
                    if (CardHolder10.transform.childCount == 0) yield break;
                    // As with slot 28, the partner is greyed first here; the order has no visible
                    // effect within a single frame.
                    CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    yield return new WaitForSeconds(0.5f);
                    if (CardHolder26.transform.childCount > 0)
                        CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                    if (CardHolder10.transform.childCount > 0)
                        CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                }
            }
        }
        // Slots 9 down to 1 follow, each gated by the lock of its own number, as slots 11 to 21
        // are.
        if (CardHolder9.transform.childCount > 0)
        {
            if (CardLock9.active == false)
            {
                string C2N1 = CardHolder9.transform.GetChild(0).name[0].ToString();
                string C2N2 = CardHolder9.transform.GetChild(0).name[1].ToString();
                string C2Number = C2N1 + C2N2;
                int C2No = int.Parse(C2Number);

                if (C1No + C2No == 13)
                {
                    if (CardHolder10.transform.childCount == 0) yield break;
                    CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    yield return new WaitForSeconds(0.5f);
                    if (CardHolder10.transform.childCount > 0)
                        CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                    if (CardHolder9.transform.childCount > 0)
                        CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                }
            }
        }
        // Slot 8 is gated by CardLock8.
        if (CardHolder8.transform.childCount > 0)
        {
            if (CardLock8.active == false)
            {
                string C2N1 = CardHolder8.transform.GetChild(0).name[0].ToString();
                string C2N2 = CardHolder8.transform.GetChild(0).name[1].ToString();
                string C2Number = C2N1 + C2N2;
                int C2No = int.Parse(C2Number);

                if (C1No + C2No == 13)
                {
                    if (CardHolder10.transform.childCount == 0) yield break;
                    CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    CardHolder8.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    yield return new WaitForSeconds(0.5f);
                    if (CardHolder10.transform.childCount > 0)
                        CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                    if (CardHolder8.transform.childCount > 0)
                        CardHolder8.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                }
            }
        }
        // Slot 7 is gated by CardLock7.
        if (CardHolder7.transform.childCount > 0)
        {
            if (CardLock7.active == false)
            {
                string C2N1 = CardHolder7.transform.GetChild(0).name[0].ToString();
                string C2N2 = CardHolder7.transform.GetChild(0).name[1].ToString();
                string C2Number = C2N1 + C2N2;
                int C2No = int.Parse(C2Number);

                if (C1No + C2No == 13)
                {
                    if (CardHolder10.transform.childCount == 0) yield break;
                    CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    CardHolder7.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    yield return new WaitForSeconds(0.5f);
                    if (CardHolder10.transform.childCount > 0)
                        CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                    if (CardHolder7.transform.childCount > 0)
                        CardHolder7.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                }
            }
        }
        // Slot 6 is gated by CardLock6; an empty holder here is skipped before its lock is even
        // looked at.
        if (CardHolder6.transform.childCount > 0)
        {
            if (CardLock6.active == false)
            {
                string C2N1 = CardHolder6.transform.GetChild(0).name[0].ToString();
                string C2N2 = CardHolder6.transform.GetChild(0).name[1].ToString();
                string C2Number = C2N1 + C2N2;
                int C2No = int.Parse(C2Number);

                if (C1No + C2No == 13)
                {
                    if (CardHolder10.transform.childCount == 0) yield break;
                    CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    yield return new WaitForSeconds(0.5f);
                    if (CardHolder10.transform.childCount > 0)
                        CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                    if (CardHolder6.transform.childCount > 0)
                        CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                }
            }
        }
        // Slot 5 is gated by CardLock5.
        if (CardHolder5.transform.childCount > 0)
        {
            if (CardLock5.active == false)
            {
                string C2N1 = CardHolder5.transform.GetChild(0).name[0].ToString();
                string C2N2 = CardHolder5.transform.GetChild(0).name[1].ToString();
                string C2Number = C2N1 + C2N2;
                int C2No = int.Parse(C2Number);

                if (C1No + C2No == 13)
                {
                    if (CardHolder10.transform.childCount == 0) yield break;
                    CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    CardHolder5.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    yield return new WaitForSeconds(0.5f);
                    if (CardHolder10.transform.childCount > 0)
                        CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                    if (CardHolder5.transform.childCount > 0)
                        CardHolder5.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                }
            }
        }
        // Slot 4 is gated by CardLock4.
        if (CardHolder4.transform.childCount > 0)
        {
            if (CardLock4.active == false)
            {
                string C2N1 = CardHolder4.transform.GetChild(0).name[0].ToString();
                string C2N2 = CardHolder4.transform.GetChild(0).name[1].ToString();
                string C2Number = C2N1 + C2N2;
                int C2No = int.Parse(C2Number);

                if (C1No + C2No == 13)
                {
                    if (CardHolder10.transform.childCount == 0) yield break;
                    CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    yield return new WaitForSeconds(0.5f);
                    if (CardHolder10.transform.childCount > 0)
                        CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                    if (CardHolder4.transform.childCount > 0)
                        CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                }
            }
        }
        // Slot 3 is gated by CardLock3.
        if (CardHolder3.transform.childCount > 0)
        {
            if (CardLock3.active == false)
            {
                string C2N1 = CardHolder3.transform.GetChild(0).name[0].ToString();
                string C2N2 = CardHolder3.transform.GetChild(0).name[1].ToString();
                string C2Number = C2N1 + C2N2;
                int C2No = int.Parse(C2Number);

                if (C1No + C2No == 13)
                {
                    if (CardHolder10.transform.childCount == 0) yield break;
                    CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    yield return new WaitForSeconds(0.5f);
                    if (CardHolder10.transform.childCount > 0)
                        CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                    if (CardHolder3.transform.childCount > 0)
                        CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                }
            }
        }
        // Slot 2 is gated by CardLock2.
        if (CardHolder2.transform.childCount > 0)
        {
            if (CardLock2.active == false)
            {
                string C2N1 = CardHolder2.transform.GetChild(0).name[0].ToString();
                string C2N2 = CardHolder2.transform.GetChild(0).name[1].ToString();
                string C2Number = C2N1 + C2N2;
                int C2No = int.Parse(C2Number);

                if (C1No + C2No == 13)
                {
                    if (CardHolder10.transform.childCount == 0) yield break;
                    CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    yield return new WaitForSeconds(0.5f);
                    if (CardHolder10.transform.childCount > 0)
                        CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                    if (CardHolder2.transform.childCount > 0)
                        CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                }
            }
        }
        // Slot 1, gated by CardLock1, is the final partner. Once its block finishes or is skipped,
        // the coroutine ends by itself, with no further yield.
        if (CardHolder1.transform.childCount > 0)
        {
            if (CardLock1.active == false)
            {
                string C2N1 = CardHolder1.transform.GetChild(0).name[0].ToString();
                string C2N2 = CardHolder1.transform.GetChild(0).name[1].ToString();
                string C2Number = C2N1 + C2N2;
                int C2No = int.Parse(C2Number);

                if (C1No + C2No == 13)
                {
                    // This is the last point where an emptied slot 10 can cut the hint short; past
                    // it, the method only greys, waits and restores this final pair.
                    if (CardHolder10.transform.childCount == 0) yield break;
                    CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    yield return new WaitForSeconds(0.5f);
                    if (CardHolder10.transform.childCount > 0)
                        CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                    if (CardHolder1.transform.childCount > 0)
                        CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                }
            }
        }
    }
}
