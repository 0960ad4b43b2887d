/*
 * Gives a hint for the card in holder 20 by flashing gray each other card whose number adds up to
 * 13 with it, one pair at a time. A card's number is the integer formed by the first two
 * characters of the GameObject name of child 0 in its holder. Holders are scanned in a fixed
 * order: 27, 28, 25, 24, 23, 22, 21, 26, then 19 down to 1. From holder 21 onward, a holder counts
 * only while its CardLock object is inactive. Each match grays both cards, waits half a second,
 * then sets them to white, so several matches flash in sequence. Holder 20 must hold a card when
 * the coroutine starts, and the scan ends early if that card is gone when a later match is found.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Runs as a Unity coroutine, so its body runs only when started with StartCoroutine; calling
    /// it directly just creates the iterator. All its state lives in locals and in the Image
    /// colours it sets. Holders, locks and names are read again at each step, so a card moved or a
    /// lock toggled during a wait affects the holders checked after it.
    /// </summary>
    IEnumerator HintDeckCard20()
    {
        // Holder 20 must have a child when the coroutine starts, and that child's name must have
        // at least two characters, or GetChild or the string indexer throws before anything is
        // highlighted. Only child 0 is read; any further children in the holder are ignored.
        string C1N1 = CardHolder20.transform.GetChild(0).name[0].ToString();
        string C1N2 = CardHolder20.transform.GetChild(0).name[1].ToString();
        // The two leading characters are joined and parsed as one integer. A name starting "07"
        // gives the string "07" and then 7, and one starting "12" gives 12. int.Parse throws
        // FormatException if these characters do not form a number.
        string C1Number = C1N1 + C1N2;
        // C1No is parsed once here and reused for every holder below. If a different card is
        // placed in holder 20 during one of the waits, later comparisons still use this first
        // number.
        int C1No = int.Parse(C1Number);

        // Holder 27 is checked first. Like holders 28, 25, 24, 23 and 22, it has no lock
        // condition. An empty holder is skipped, so GetChild(0) is never called on it.
        if (CardHolder27.transform.childCount > 0)
        {
            string C2N1 = CardHolder27.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder27.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            // Uses the same two-character parse as holder 20, so this card's name must follow the
            // same rule or the parse throws.
            int C2No = int.Parse(C2Number);

            // A pair counts as a hint only when the two numbers sum to exactly 13. With holder 20
            // at 5 (name "05..."), a card named "08..." in holder 27 matches, but "07..." or
            // "09..." does not.
            if (C1No + C2No == 13)
            {
                // This first block grays holder 20 without checking its childCount. No wait has
                // run yet, and the parse at the top already needed a card there.
                CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
               

                CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                // The method stops here for half a second and lets the game keep running. A card
                // removed during the wait is skipped afterwards, and the hint stops once holder
                // 20's card is gone.
                yield return new WaitForSeconds(0.5f);

                // The tint is reset to white, not to a colour saved before graying, so any earlier
                // tint on the card is replaced by white.
                if (CardHolder20.transform.childCount > 0)
                    CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.white;
               

                if (CardHolder27.transform.childCount > 0)
                    CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 28 is scanned only after the holder 27 flash, if there was one, has finished its
        // half second. Matches are therefore shown one after another, never together.
        if (CardHolder28.transform.childCount > 0)
        {
            string C2N1 = CardHolder28.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder28.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                // From this block onward, holder 20 is checked again before graying, because an
                // earlier wait may have let its card be removed. yield break ends the whole
                // coroutine, so none of the remaining holders are checked or highlighted.
                if (CardHolder20.transform.childCount == 0) yield break;
                // Graying the partner before holder 20 makes no visible difference, since both
                // colour changes happen in the same frame before the wait.
                CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                // WaitForSeconds uses scaled game time, so with Time.timeScale at 0 the cards stay
                // gray until time resumes. Each match adds its own half second, so three matches
                // keep the coroutine running for about 1.5 seconds.
                yield return new WaitForSeconds(0.5f);

                // Each card is reset under its own check. If only the partner was taken during the
                // wait, holder 20 still goes back to white, and the other way round.
                if (CardHolder28.transform.childCount > 0)
                    CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.white;

                if (CardHolder20.transform.childCount > 0)
                    CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 25 is read only after any earlier flashes have finished, so a card placed here
        // during those waits is also considered.
        if (CardHolder25.transform.childCount > 0)
        {
            string C2N1 = CardHolder25.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder25.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            // The comparison uses the parsed integers, not the name strings, so leading zeros do
            // not matter: "04" pairs with "09" as 4 + 9.
            if (C1No + C2No == 13)
            {
                if (CardHolder20.transform.childCount == 0) yield break;
                CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                CardHolder25.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);

                if (CardHolder20.transform.childCount > 0)
                    CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.white;

                if (CardHolder25.transform.childCount > 0)
                    CardHolder25.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // An empty or non-matching holder such as this one adds no delay, because a wait runs only
        // inside a match.
        if (CardHolder24.transform.childCount > 0)
        {
            string C2N1 = CardHolder24.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder24.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                // This check comes after the sum test. A missing holder 20 card ends the coroutine
                // only when this holder would have matched; a non-matching holder is passed over
                // without looking at holder 20.
                if (CardHolder20.transform.childCount == 0) yield break;
                CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);

                if (CardHolder20.transform.childCount > 0)
                    CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.white;

                if (CardHolder24.transform.childCount > 0)
                    CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // The scan does not stop after the first hint. If holder 23 also sums to 13, it flashes
        // with holder 20 in its own separate half second.
        if (CardHolder23.transform.childCount > 0)
        {
            string C2N1 = CardHolder23.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder23.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder20.transform.childCount == 0) yield break;
                CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);

                if (CardHolder20.transform.childCount > 0)
                    CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.white;
               

                if (CardHolder23.transform.childCount > 0)
                    CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 22 is the last holder in the scan that is considered regardless of any CardLock
        // object.
        if (CardHolder22.transform.childCount > 0)
        {
            string C2N1 = CardHolder22.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder22.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder20.transform.childCount == 0) yield break;
                CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);

                if (CardHolder20.transform.childCount > 0)
                    CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.white;
               

                if (CardHolder22.transform.childCount > 0)
                    CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // From holder 21 on, a holder counts only while its CardLock GameObject is inactive. With
        // the lock active, the card is not parsed or highlighted, even if it would sum to 13. The
        // lock is read when the scan reaches this holder, not at the start.
        if (CardHolder21.transform.childCount > 0 && CardLock21.active == false)
        {
            string C2N1 = CardHolder21.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder21.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder20.transform.childCount == 0) yield break;
                CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);

                if (CardHolder20.transform.childCount > 0)
                    CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                
                if (CardHolder21.transform.childCount > 0)
                    CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 26 is gated by CardLock20 rather than by a lock with its own number. It is
        // scanned between holders 21 and 19.
        if (CardHolder26.transform.childCount > 0 && CardLock20.active == false)
        {
            string C2N1 = CardHolder26.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder26.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder20.transform.childCount == 0) yield break;
                CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);

                if (CardHolder26.transform.childCount > 0)
                    CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.white;
               

                if (CardHolder20.transform.childCount > 0)
                    CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // From here the scan runs down from holder 19 to holder 1. Each holder is gated by the
        // CardLock with the same number.
        if (CardHolder19.transform.childCount > 0 && CardLock19.active == false)
        {
            string C2N1 = CardHolder19.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder19.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder20.transform.childCount == 0) yield break;
                CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);

                if (CardHolder20.transform.childCount > 0)
                    CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.white;
               
                if (CardHolder19.transform.childCount > 0)
                    CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // With holder 20 at 10, a card here named "03..." matches (10 + 3 = 13). With holder 20 at
        // 13, only a card that parses to 0 can match.
        if (CardHolder18.transform.childCount > 0 && CardLock18.active == false)
        {
            string C2N1 = CardHolder18.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder18.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder20.transform.childCount == 0) yield break;
                CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);

                if (CardHolder20.transform.childCount > 0)
                    CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.white;
               

                if (CardHolder18.transform.childCount > 0)
                    CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // If a holder here is unlocked and not empty but its card name lacks two leading digits,
        // the parse throws. Unity then stops the coroutine at this point, and any earlier flashed
        // cards have already been set to white.
        if (CardHolder17.transform.childCount > 0 && CardLock17.active == false)
        {
            string C2N1 = CardHolder17.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder17.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder20.transform.childCount == 0) yield break;
                CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);

                if (CardHolder20.transform.childCount > 0)
                    CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.white;
               

                if (CardHolder17.transform.childCount > 0)
                    CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // The test is an exact sum, so a holder 20 card that parses to 14 or more can only match a
        // partner whose number is zero or less.
        if (CardHolder16.transform.childCount > 0 && CardLock16.active == false)
        {
            string C2N1 = CardHolder16.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder16.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder20.transform.childCount == 0) yield break;
                CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);

                if (CardHolder20.transform.childCount > 0)
                    CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                

                if (CardHolder16.transform.childCount > 0)
                    CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // No yield lies between this block's childCount check and its parse, so other code cannot
        // empty the holder in between. Only the waits give other code a chance to change the
        // board.
        if (CardHolder15.transform.childCount > 0 && CardLock15.active == false)
        {
            string C2N1 = CardHolder15.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder15.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder20.transform.childCount == 0) yield break;

                CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                CardHolder15.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);

                if (CardHolder20.transform.childCount > 0)
                    CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.white;
               

                if (CardHolder15.transform.childCount > 0)
                    CardHolder15.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // The gray tint lasts the full half second even if holder 20's card is taken during the
        // wait. After the wait, white is applied only to the cards still present.
        if (CardHolder14.transform.childCount > 0 && CardLock14.active == false)
        {
            string C2N1 = CardHolder14.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder14.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder20.transform.childCount == 0) yield break;
                CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);

                if (CardHolder20.transform.childCount > 0)
                    CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.white;
              

                if (CardHolder14.transform.childCount > 0)
                    CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // The number in the card's name decides the match, not the holder index. Holder 13 pairs
        // with holder 20 only if its card's two leading digits complete 13.
        if (CardHolder13.transform.childCount > 0 && CardLock13.active == false)
        {
            string C2N1 = CardHolder13.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder13.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder20.transform.childCount == 0) yield break;
                CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);

                if (CardHolder20.transform.childCount > 0)
                    CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                

                if (CardHolder13.transform.childCount > 0)
                    CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        if (CardHolder12.transform.childCount > 0 && CardLock12.active == false)
        {
            string C2N1 = CardHolder12.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder12.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder20.transform.childCount == 0) yield break;
                CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);

                if (CardHolder20.transform.childCount > 0)
                    CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.white;
               

                if (CardHolder12.transform.childCount > 0)
                    CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Because the scan order is fixed, when there are several matches holder 11 flashes after
        // every matching holder reached earlier and before holders 10 to 1.
        if (CardHolder11.transform.childCount > 0 && CardLock11.active == false)
        {
            string C2N1 = CardHolder11.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder11.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder20.transform.childCount == 0) yield break;
                CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);

                if (CardHolder20.transform.childCount > 0)
                    CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.white;
               

                if (CardHolder11.transform.childCount > 0)
                    CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        if (CardHolder10.transform.childCount > 0 && CardLock10.active == false)
        {
            string C2N1 = CardHolder10.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder10.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder20.transform.childCount == 0) yield break;
                CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);

                if (CardHolder20.transform.childCount > 0)
                    CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                

                if (CardHolder10.transform.childCount > 0)
                    CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Only the Image on child 0 is tinted. The holder GameObject and any other children keep
        // their colours.
        if (CardHolder9.transform.childCount > 0 && CardLock9.active == false)
        {
            string C2N1 = CardHolder9.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder9.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder20.transform.childCount == 0) yield break;
                CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);

                if (CardHolder20.transform.childCount > 0)
                    CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                

                if (CardHolder9.transform.childCount > 0)
                    CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        if (CardHolder8.transform.childCount > 0 && CardLock8.active == false)
        {
            string C2N1 = CardHolder8.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder8.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder20.transform.childCount == 0) yield break;
                CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                CardHolder8.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);

                if (CardHolder20.transform.childCount > 0)
                    CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.white;
               

                if (CardHolder8.transform.childCount > 0)
                    CardHolder8.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // The sum 13 and the 0.5f delay are written out separately in every block, so changing the
        // rule or the timing means editing each block.
        if (CardHolder7.transform.childCount > 0 && CardLock7.active == false)
        {
            string C2N1 = CardHolder7.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder7.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder20.transform.childCount == 0) yield break;
                CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                CardHolder7.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);

                if (CardHolder20.transform.childCount > 0)
                    CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                

                if (CardHolder7.transform.childCount > 0)
                    CardHolder7.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        if (CardHolder6.transform.childCount > 0 && CardLock6.active == false)
        {
            string C2N1 = CardHolder6.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder6.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder20.transform.childCount == 0) yield break;
                CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);

                if (CardHolder20.transform.childCount > 0)
                    CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.white;
               

                if (CardHolder6.transform.childCount > 0)
                    CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        if (CardHolder5.transform.childCount > 0 && CardLock5.active == false)
        {
            string C2N1 = CardHolder5.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder5.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder20.transform.childCount == 0) yield break;
                CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                CardHolder5.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);

                if (CardHolder20.transform.childCount > 0)
                    CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.white;
               

                if (CardHolder5.transform.childCount > 0)
                    CardHolder5.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        if (CardHolder4.transform.childCount > 0 && CardLock4.active == false)
        {
            string C2N1 = CardHolder4.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder4.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder20.transform.childCount == 0) yield break;
                CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);

                if (CardHolder20.transform.childCount > 0)
                    CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                

                if (CardHolder4.transform.childCount > 0)
                    CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // After the wait, child 0 is read again. If this card was removed and a new one dropped
        // into the holder during the wait, the new card is the one set to white.
        if (CardHolder3.transform.childCount > 0 && CardLock3.active == false)
        {
            string C2N1 = CardHolder3.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder3.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder20.transform.childCount == 0) yield break;
                CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);

                if (CardHolder20.transform.childCount > 0)
                    CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.white;
               

                if (CardHolder3.transform.childCount > 0)
                    CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        if (CardHolder2.transform.childCount > 0 && CardLock2.active == false)
        {
            string C2N1 = CardHolder2.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder2.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder20.transform.childCount == 0) yield break;
                CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);

                if (CardHolder20.transform.childCount > 0)
                    CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                

                if (CardHolder2.transform.childCount > 0)
                    CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 1 is the last holder in the scan. After its block the coroutine ends normally,
        // having flashed each matching, unlocked, non-empty holder it reached while holder 20
        // still held a card.
        if (CardHolder1.transform.childCount > 0 && CardLock1.active == false)
        {
            string C2N1 = CardHolder1.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder1.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder20.transform.childCount == 0) yield break;
                CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);

                if (CardHolder20.transform.childCount > 0)
                    CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                

                if (CardHolder1.transform.childCount > 0)
                    CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
    }
}
