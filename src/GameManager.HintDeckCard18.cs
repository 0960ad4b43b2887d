/*
 * Runs as a Unity coroutine that hints at pairs for the card in CardHolder18. It reads a two-digit
 * number from the front of that card's name, then walks a fixed list of other holders. For each
 * holder whose top card's number adds up to 13 with it, both cards are tinted grey for half a
 * second and then set back to white. Holders 1 to 17 and 19 to 21 are gated on the CardLock of the
 * same number, and holder 26 is gated on CardLock18, while holders 22 to 25, 27 and 28 are checked
 * whenever they hold a card. Matches flash one after another, so the coroutine lasts longer the
 * more pairs it finds, and a match found after CardHolder18 has been emptied ends it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Must be run through StartCoroutine, since calling it directly only builds the enumerator
    /// without running it. CardHolder18 must hold a card when it starts, because its first child is
    /// read without a childCount check and Transform.GetChild throws for an index that is out of
    /// range.
    /// </summary>
    IEnumerator HintDeckCard18()
    {
        // Only the first two characters of the top child's name are used, and everything after
        // them is ignored. A name shorter than two characters throws IndexOutOfRangeException
        // before anything yields.
        string C1N1 = CardHolder18.transform.GetChild(0).name[0].ToString();
        string C1N2 = CardHolder18.transform.GetChild(0).name[1].ToString();

        // Example: a card whose name begins "07" gives "0" + "7" = "07", and one beginning "12"
        // gives "12".
        string C1Number = C1N1 + C1N2;

        // int.Parse("07") yields 7. A name that begins with non-digit text throws FormatException,
        // which ends the coroutine. This value is read once, before any wait, so every later
        // comparison uses it even after several half-second pauses.
        int C1No = int.Parse(C1Number);


        // Candidates are visited in this fixed order: 27, 28, 25, 24, 23, 22, 21, 20, 19, 26, then
        // 17 down to 1. Each block tests childCount at the moment it is reached, so a holder
        // emptied during an earlier wait is skipped rather than read.
        if (CardHolder27.transform.childCount > 0)
        {
            // The candidate card follows the same two-character rule, and its number is parsed
            // fresh in each block rather than cached.
            string C2N1 = CardHolder27.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder27.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            // A candidate whose name does not start with two digits throws here and stops the hint
            // partway, possibly after earlier matches have already flashed.
            int C2No = int.Parse(C2Number);

            // Only an exact total of 13 counts. For example, 7 in CardHolder18 and "06" here give
            // 7 + 6 = 13, so both cards flash, while 7 beside 7 gives 14 and nothing happens.
            if ((C1No + C2No) == 13)
            {
                // Unlike the later blocks, this one has no CardHolder18 check before greying. It
                // runs before the first yield, and the read at the top has already shown that
                // CardHolder18 holds a child.
                CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.grey;
                CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.grey;
                // The yield hands control back to Unity for about half a second of scaled game
                // time. Other code may remove or replace either card meanwhile, which is why both
                // restores below test childCount first.
                yield return new WaitForSeconds(0.5f);
                // White is written rather than a saved earlier colour, so any other tint the card
                // had before the hint is replaced. The restore targets whatever is now child 0,
                // which may be a different card from the one that was greyed.
                if (CardHolder18.transform.childCount > 0)
                    CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                // After the wait, a holder whose card was removed meanwhile is skipped.
                if (CardHolder27.transform.childCount > 0)
                    CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }

        }
        // Holder 28, like 27 and 22 to 25, has no CardLock condition and is tested whenever it has
        // a child.
        if (CardHolder28.transform.childCount > 0)
        {
            string C2N1 = CardHolder28.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder28.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = int.Parse(C2Number);

            // This test may run after the half-second wait of the previous block, so C1No can
            // describe a card that is no longer in CardHolder18.
            if ((C1No + C2No) == 13)
            {
                // From here on, each match first checks that CardHolder18 still has a card, since
                // greying it would otherwise call GetChild(0) on an empty transform. If it is
                // empty, yield break ends the whole coroutine and skips every remaining holder,
                // not just this one. The check sits inside the match branch, so when no further
                // pair sums to 13 the remaining blocks simply run to the end.
                if (CardHolder18.transform.childCount == 0) yield break;
                // The candidate is greyed before CardHolder18 here, but both writes happen in the
                // same frame, so the order is not visible.
                CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.grey;
                CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.grey;
                // Each match adds its own half-second pause. For example, matches at 27 and 28
                // make the hint last about one second, with the CardHolder18 card flashing twice.
                yield return new WaitForSeconds(0.5f);
                // Either holder may have been emptied during the wait, so each is tested on its
                // own, and a restore still happens for the one that remains.
                if (CardHolder28.transform.childCount > 0)
                    CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder18.transform.childCount > 0)
                    CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }

        }
        // Holder 25 starts the run of unlocked holders 25, 24, 23 and 22, which are visited in
        // descending order.
        if (CardHolder25.transform.childCount > 0)
        {
            string C2N1 = CardHolder25.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder25.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = int.Parse(C2Number);

            // The same CardHolder18 value is compared against every candidate, so two candidates
            // with equal numbers both match and flash in turn.
            if ((C1No + C2No) == 13)
            {
                if (CardHolder18.transform.childCount == 0) yield break;
                CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.grey;
                CardHolder25.transform.GetChild(0).GetComponent<Image>().color = Color.grey;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder18.transform.childCount > 0)
                    CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder25.transform.childCount > 0)
                    CardHolder25.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }

        }
        // Holder 24 is tested only if it holds a card at this point, which may be well after the
        // coroutine began if earlier blocks waited.
        if (CardHolder24.transform.childCount > 0)
        {
            string C2N1 = CardHolder24.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder24.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = int.Parse(C2Number);

            if ((C1No + C2No) == 13)
            {
                // This guard protects the grey writes just below. Without it, an emptied
                // CardHolder18 would make GetChild(0) throw instead of ending the hint quietly.
                if (CardHolder18.transform.childCount == 0) yield break;
                CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.grey;
                CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.grey;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder18.transform.childCount > 0)
                    CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder24.transform.childCount > 0)
                    CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }

        }
        // Holder 23 follows the same pattern: parse, test for 13, guard CardHolder18, grey both
        // cards, wait, then restore each card that is still present.
        if (CardHolder23.transform.childCount > 0)
        {
            string C2N1 = CardHolder23.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder23.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = int.Parse(C2Number);

            if ((C1No + C2No) == 13)
            {
                if (CardHolder18.transform.childCount == 0) yield break;
                CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.grey;
                CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.grey;
                // While both cards are grey, the coroutine is suspended at this yield, and nothing
                // else in this method runs until it resumes.
                yield return new WaitForSeconds(0.5f);
                if (CardHolder18.transform.childCount > 0)
                    CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder23.transform.childCount > 0)
                    CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }

        }
        // Holder 22 is the last candidate checked without a CardLock condition.
        if (CardHolder22.transform.childCount > 0)
        {
            string C2N1 = CardHolder22.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder22.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = int.Parse(C2Number);

            if ((C1No + C2No) == 13)
            {
                if (CardHolder18.transform.childCount == 0) yield break;
                CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.grey;
                CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.grey;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder18.transform.childCount > 0)
                    CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder22.transform.childCount > 0)
                    CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }

        }

        // From holder 21 onward, a candidate also needs its CardLock object to report not active.
        // Because && short-circuits, the lock is read only when the holder has a card, so a locked
        // card is never suggested.
        if (CardHolder21.transform.childCount > 0 && CardLock21.active == false)
        {
            string C2N1 = CardHolder21.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder21.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = int.Parse(C2Number);

            // Both the lock state and childCount are read once on entry. A lock that becomes
            // active during this block's wait does not stop its restore.
            if ((C1No + C2No) == 13)
            {
                if (CardHolder18.transform.childCount == 0) yield break;
                CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.grey;
                CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.grey;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder18.transform.childCount > 0)
                    CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder21.transform.childCount > 0)
                    CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }

        }
        // Holder 20 is gated on CardLock20 in the same way as holder 21.
        if (CardHolder20.transform.childCount > 0 && CardLock20.active == false)
            {
                string C2N1 = CardHolder20.transform.GetChild(0).name[0].ToString();
                string C2N2 = CardHolder20.transform.GetChild(0).name[1].ToString();

                string C2Number = C2N1 + C2N2;

                int C2No = int.Parse(C2Number);

                if ((C1No + C2No) == 13)
                {
                    // A CardHolder18 emptied during any earlier wait ends the hint here, even
                    // though holder 20's own card is still present.
                    if (CardHolder18.transform.childCount == 0) yield break;
                    CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.grey;
                    CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.grey;
                    yield return new WaitForSeconds(0.5f);
                    if (CardHolder18.transform.childCount > 0)
                        CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                    if (CardHolder20.transform.childCount > 0)
                        CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                }

            }
        // Holder 19 is the last of the descending run 21 to 19, and CardHolder18 itself is never
        // tested as a candidate.
        if (CardHolder19.transform.childCount > 0 && CardLock19.active == false)
            {
                string C2N1 = CardHolder19.transform.GetChild(0).name[0].ToString();
                string C2N2 = CardHolder19.transform.GetChild(0).name[1].ToString();

                string C2Number = C2N1 + C2N2;

                int C2No = int.Parse(C2Number);

                if ((C1No + C2No) == 13)
                {
                    // The guard comes before both grey writes, so neither card is tinted when
                    // CardHolder18 has been emptied.
                    if (CardHolder18.transform.childCount == 0) yield break;
                    CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.grey;
                    CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.grey;
                    yield return new WaitForSeconds(0.5f);
                    if (CardHolder18.transform.childCount > 0)
                        CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                    if (CardHolder19.transform.childCount > 0)
                        CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                }

            }


        // Holder 26 is visited here, between 19 and 17, and its condition reads CardLock18 rather
        // than a lock numbered 26. While CardLock18 is active, holder 26 is never offered as a
        // partner, whatever card it holds.
        if (CardHolder26.transform.childCount > 0 && CardLock18.active == false)
            {
                string C2N1 = CardHolder26.transform.GetChild(0).name[0].ToString();
                string C2N2 = CardHolder26.transform.GetChild(0).name[1].ToString();

                string C2Number = C2N1 + C2N2;

                int C2No = int.Parse(C2Number);

                // Example: a 4 in CardHolder18 and a card named "09..." in holder 26 give 4 + 9 =
                // 13, and they flash if CardLock18 is inactive.
                if ((C1No + C2No) == 13)
                {
                    // This guard is required before the two tint writes, because the candidate is
                    // greyed first and CardHolder18 second.
                    if (CardHolder18.transform.childCount == 0) yield break;
                    CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.grey;
                    CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.grey;
                    yield return new WaitForSeconds(0.5f);
                    if (CardHolder26.transform.childCount > 0)
                        CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                    if (CardHolder18.transform.childCount > 0)
                        CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                }

            }
        // Holders 17 down to 1 are each gated on the CardLock with the same number, as holders 19
        // to 21 are.
        if (CardHolder17.transform.childCount > 0 && CardLock17.active == false)
            {
                string C2N1 = CardHolder17.transform.GetChild(0).name[0].ToString();
                string C2N2 = CardHolder17.transform.GetChild(0).name[1].ToString();

                string C2Number = C2N1 + C2N2;

                int C2No = int.Parse(C2Number);

                if ((C1No + C2No) == 13)
                {
                    // If several pairs exist, they are shown strictly one at a time in visiting
                    // order. A later pair can therefore be skipped if CardHolder18 is emptied
                    // while an earlier pair is grey.
                    if (CardHolder18.transform.childCount == 0) yield break;
                    CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.grey;
                    CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.grey;
                    // The wait uses scaled time, so the grey phase lasts longer than half a real
                    // second when Time.timeScale is below 1.
                    yield return new WaitForSeconds(0.5f);
                    if (CardHolder18.transform.childCount > 0)
                        CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                    if (CardHolder17.transform.childCount > 0)
                        CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                }

            }
        // Holder 16 is skipped when it is empty or when CardLock16 is active.
        if (CardHolder16.transform.childCount > 0 && CardLock16.active == false)
            {
                string C2N1 = CardHolder16.transform.GetChild(0).name[0].ToString();
                string C2N2 = CardHolder16.transform.GetChild(0).name[1].ToString();

                string C2Number = C2N1 + C2N2;

                int C2No = int.Parse(C2Number);

                if ((C1No + C2No) == 13)
                {
                    // By this block, up to twelve earlier matches may have paused for half a
                    // second each, so this check can run several seconds after the start.
                    if (CardHolder18.transform.childCount == 0) yield break;
                    CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.grey;
                    CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.grey;
                    yield return new WaitForSeconds(0.5f);
                    if (CardHolder18.transform.childCount > 0)
                        CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                    if (CardHolder16.transform.childCount > 0)
                        CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                }

            }
        // Holder 15 is gated on CardLock15.
        if (CardHolder15.transform.childCount > 0 && CardLock15.active == false)
            {
                string C2N1 = CardHolder15.transform.GetChild(0).name[0].ToString();
                string C2N2 = CardHolder15.transform.GetChild(0).name[1].ToString();

                string C2Number = C2N1 + C2N2;

                int C2No = int.Parse(C2Number);

                if ((C1No + C2No) == 13)
                {
                    // Returning through yield break leaves no card grey, because every earlier
                    // match restored its own cards before moving on.
                    if (CardHolder18.transform.childCount == 0) yield break;
                    CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.grey;
                    CardHolder15.transform.GetChild(0).GetComponent<Image>().color = Color.grey;
                    yield return new WaitForSeconds(0.5f);
                    if (CardHolder18.transform.childCount > 0)
                        CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                    if (CardHolder15.transform.childCount > 0)
                        CardHolder15.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                }

            }
        // Holder 14 is gated on CardLock14.
        if (CardHolder14.transform.childCount > 0 && CardLock14.active == false)
            {
                string C2N1 = CardHolder14.transform.GetChild(0).name[0].ToString();
                string C2N2 = CardHolder14.transform.GetChild(0).name[1].ToString();

                string C2Number = C2N1 + C2N2;

                int C2No = int.Parse(C2Number);

                if ((C1No + C2No) == 13)
                {
                    // If CardHolder18's card was replaced rather than removed, this guard passes
                    // and the new card is tinted, even though C1No still holds the old card's
                    // number.
                    if (CardHolder18.transform.childCount == 0) yield break;
                    CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.grey;
                    CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.grey;
                    yield return new WaitForSeconds(0.5f);
                    if (CardHolder18.transform.childCount > 0)
                        CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                    if (CardHolder14.transform.childCount > 0)
                        CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                }

            }
        // Holder 13 is gated on CardLock13.
        if (CardHolder13.transform.childCount > 0 && CardLock13.active == false)
            {
                string C2N1 = CardHolder13.transform.GetChild(0).name[0].ToString();
                string C2N2 = CardHolder13.transform.GetChild(0).name[1].ToString();

                string C2Number = C2N1 + C2N2;

                int C2No = int.Parse(C2Number);

                if ((C1No + C2No) == 13)
                {
                    // Grey and white are written straight to Image.color, with no fade between
                    // them, so the hint shows as an instant on-off flash.
                    if (CardHolder18.transform.childCount == 0) yield break;
                    CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.grey;
                    CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.grey;
                    yield return new WaitForSeconds(0.5f);
                    if (CardHolder18.transform.childCount > 0)
                        CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                    if (CardHolder13.transform.childCount > 0)
                        CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                }

            }

        // Holder 12 is gated on CardLock12.
        if (CardHolder12.transform.childCount > 0 && CardLock12.active == false)
        {
            string C2N1 = CardHolder12.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder12.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = int.Parse(C2Number);

            // Example: 1 in CardHolder18 and "12..." here give 1 + 12 = 13.
            if ((C1No + C2No) == 13)
            {
                if (CardHolder18.transform.childCount == 0) yield break;
                CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.grey;
                CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.grey;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder18.transform.childCount > 0)
                    CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder12.transform.childCount > 0)
                    CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }

        }
        // Holder 11 is gated on CardLock11.
        if (CardHolder11.transform.childCount > 0 && CardLock11.active == false)
            {
                string C2N1 = CardHolder11.transform.GetChild(0).name[0].ToString();
                string C2N2 = CardHolder11.transform.GetChild(0).name[1].ToString();

                string C2Number = C2N1 + C2N2;

                int C2No = int.Parse(C2Number);

                if ((C1No + C2No) == 13)
                {
                    // The same early-exit rule applies: an empty CardHolder18 ends the coroutine,
                    // and the remaining holders down to 1 are not examined.
                    if (CardHolder18.transform.childCount == 0) yield break;
                    CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.grey;
                    CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.grey;
                    yield return new WaitForSeconds(0.5f);
                    if (CardHolder18.transform.childCount > 0)
                        CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                    if (CardHolder11.transform.childCount > 0)
                        CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                }

            }
        // Holder 10 is gated on CardLock10.
        if (CardHolder10.transform.childCount > 0 && CardLock10.active == false)
            {
                string C2N1 = CardHolder10.transform.GetChild(0).name[0].ToString();
                string C2N2 = CardHolder10.transform.GetChild(0).name[1].ToString();

                string C2Number = C2N1 + C2N2;

                int C2No = int.Parse(C2Number);

                if ((C1No + C2No) == 13)
                {
                    // The guard runs only after the sum test, so a candidate is still parsed, and
                    // can still throw on a bad name, when CardHolder18 is already empty.
                    if (CardHolder18.transform.childCount == 0) yield break;
                    CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.grey;
                    CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.grey;
                    yield return new WaitForSeconds(0.5f);
                    if (CardHolder18.transform.childCount > 0)
                        CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                    if (CardHolder10.transform.childCount > 0)
                        CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                }

            }
        // Holder 9 is gated on CardLock9.
        if (CardHolder9.transform.childCount > 0 && CardLock9.active == false)
            {
                string C2N1 = CardHolder9.transform.GetChild(0).name[0].ToString();
                string C2N2 = CardHolder9.transform.GetChild(0).name[1].ToString();

                string C2Number = C2N1 + C2N2;

                int C2No = int.Parse(C2Number);

                if ((C1No + C2No) == 13)
                {
                    // The guard re-reads the hierarchy at this moment instead of using a stored
                    // flag, so it reflects any changes made during earlier waits.
                    if (CardHolder18.transform.childCount == 0) yield break;
                    CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.grey;
                    CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.grey;
                    yield return new WaitForSeconds(0.5f);
                    if (CardHolder18.transform.childCount > 0)
                        CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                    if (CardHolder9.transform.childCount > 0)
                        CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                }

            }
        // Holder 8 is gated on CardLock8.
        if (CardHolder8.transform.childCount > 0 && CardLock8.active == false)
            {
                string C2N1 = CardHolder8.transform.GetChild(0).name[0].ToString();
                string C2N2 = CardHolder8.transform.GetChild(0).name[1].ToString();

                string C2Number = C2N1 + C2N2;

                int C2No = int.Parse(C2Number);

                if ((C1No + C2No) == 13)
                {
                    // If no pair has matched so far, nothing has yielded yet, and this block still
                    // runs in the same frame the coroutine was started.
                    if (CardHolder18.transform.childCount == 0) yield break;
                    CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.grey;
                    CardHolder8.transform.GetChild(0).GetComponent<Image>().color = Color.grey;
                    yield return new WaitForSeconds(0.5f);
                    if (CardHolder18.transform.childCount > 0)
                        CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                    if (CardHolder8.transform.childCount > 0)
                        CardHolder8.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                }

            }
        // Holder 7 is gated on CardLock7.
        if (CardHolder7.transform.childCount > 0 && CardLock7.active == false)
            {
                string C2N1 = CardHolder7.transform.GetChild(0).name[0].ToString();
                string C2N2 = CardHolder7.transform.GetChild(0).name[1].ToString();

                string C2Number = C2N1 + C2N2;

                int C2No = int.Parse(C2Number);

                if ((C1No + C2No) == 13)
                {
                    // Matches near the end of the list are shown last. A pair at holder 7 appears
                    // only after every earlier pair has finished its half-second flash.
                    if (CardHolder18.transform.childCount == 0) yield break;
                    CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.grey;
                    CardHolder7.transform.GetChild(0).GetComponent<Image>().color = Color.grey;
                    yield return new WaitForSeconds(0.5f);
                    if (CardHolder18.transform.childCount > 0)
                        CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                    if (CardHolder7.transform.childCount > 0)
                        CardHolder7.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                }

            }

        // Holder 6 is gated on CardLock6.
        if (CardHolder6.transform.childCount > 0 && CardLock6.active == false)
        {
            string C2N1 = CardHolder6.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder6.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = int.Parse(C2Number);

            if ((C1No + C2No) == 13)
            {
                // Each block's C2 variables are scoped to that block, so the same names are
                // redeclared in every branch without clashing.
                if (CardHolder18.transform.childCount == 0) yield break;
                CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.grey;
                CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.grey;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder18.transform.childCount > 0)
                    CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder6.transform.childCount > 0)
                    CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }

        }
        // Holder 5 is gated on CardLock5.
        if (CardHolder5.transform.childCount > 0 && CardLock5.active == false)
            {
                string C2N1 = CardHolder5.transform.GetChild(0).name[0].ToString();
                string C2N2 = CardHolder5.transform.GetChild(0).name[1].ToString();

                string C2Number = C2N1 + C2N2;

                int C2No = int.Parse(C2Number);

                if ((C1No + C2No) == 13)
                {
                    // Greying runs only while CardHolder18 still has a card, which keeps both
                    // tints paired on screen.
                    if (CardHolder18.transform.childCount == 0) yield break;
                    CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.grey;
                    CardHolder5.transform.GetChild(0).GetComponent<Image>().color = Color.grey;
                    yield return new WaitForSeconds(0.5f);
                    if (CardHolder18.transform.childCount > 0)
                        CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                    if (CardHolder5.transform.childCount > 0)
                        CardHolder5.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                }

            }
        // Holder 4 is gated on CardLock4.
        if (CardHolder4.transform.childCount > 0 && CardLock4.active == false)
            {
                string C2N1 = CardHolder4.transform.GetChild(0).name[0].ToString();
                string C2N2 = CardHolder4.transform.GetChild(0).name[1].ToString();

                string C2Number = C2N1 + C2N2;

                int C2No = int.Parse(C2Number);

                if ((C1No + C2No) == 13)
                {
                    // Example: 9 in CardHolder18 and "04..." here give 9 + 4 = 13, so both flash.
                    if (CardHolder18.transform.childCount == 0) yield break;
                    CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.grey;
                    CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.grey;
                    yield return new WaitForSeconds(0.5f);
                    if (CardHolder18.transform.childCount > 0)
                        CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                    if (CardHolder4.transform.childCount > 0)
                        CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                }

            }
        // Holder 3 is gated on CardLock3.
        if (CardHolder3.transform.childCount > 0 && CardLock3.active == false)
            {
                string C2N1 = CardHolder3.transform.GetChild(0).name[0].ToString();
                string C2N2 = CardHolder3.transform.GetChild(0).name[1].ToString();

                string C2Number = C2N1 + C2N2;

                int C2No = int.Parse(C2Number);

                if ((C1No + C2No) == 13)
                {
                    // The early exit here skips only holders 2 and 1, the last blocks left.
                    if (CardHolder18.transform.childCount == 0) yield break;
                    CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.grey;
                    CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.grey;
                    yield return new WaitForSeconds(0.5f);
                    if (CardHolder18.transform.childCount > 0)
                        CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                    if (CardHolder3.transform.childCount > 0)
                        CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                }

            }
        // Holder 2 is gated on CardLock2.
        if (CardHolder2.transform.childCount > 0 && CardLock2.active == false)
            {
                string C2N1 = CardHolder2.transform.GetChild(0).name[0].ToString();
                string C2N2 = CardHolder2.transform.GetChild(0).name[1].ToString();

                string C2Number = C2N1 + C2N2;

                int C2No = int.Parse(C2Number);

                if ((C1No + C2No) == 13)
                {
                    // This guard follows the same rule as the others, ending the whole hint rather
                    // than skipping just this holder.
                    if (CardHolder18.transform.childCount == 0) yield break;
                    CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.grey;
                    CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.grey;
                    yield return new WaitForSeconds(0.5f);
                    if (CardHolder18.transform.childCount > 0)
                        CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                    if (CardHolder2.transform.childCount > 0)
                        CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                }

            }
        // Holder 1 is the final candidate, and after this block the coroutine ends on its own.
        if (CardHolder1.transform.childCount > 0 && CardLock1.active == false)
            {
                string C2N1 = CardHolder1.transform.GetChild(0).name[0].ToString();
                string C2N2 = CardHolder1.transform.GetChild(0).name[1].ToString();

                string C2Number = C2N1 + C2N2;

                // This is the last parse in the method, so a malformed name on holder 1 can only
                // stop this final check.
                int C2No = int.Parse(C2Number);

                if ((C1No + C2No) == 13)
                {
                    // Nothing is returned or recorded about matches, so callers see the hint only
                    // through the grey tints shown on screen.
                    if (CardHolder18.transform.childCount == 0) yield break;
                    CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.grey;
                    CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.grey;
                    // When holder 1 matches, this half-second wait is the last one, and the
                    // coroutine ends right after the two restores below.
                    yield return new WaitForSeconds(0.5f);
                    if (CardHolder18.transform.childCount > 0)
                        CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                    // No cleanup follows, so a card removed during the final wait is simply left
                    // alone, and one that remains is set back to white.
                    if (CardHolder1.transform.childCount > 0)
                        CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                }

            }
    }
}
