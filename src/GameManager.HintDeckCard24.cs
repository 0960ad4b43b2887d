/*
 * Flashes hint highlights for the card in holder 24. It takes the number in the first two
 * characters of that card's name, adds it to the same number from the top card of each other
 * holder, and tints every pair summing to 13 gray for half a second before setting it white. The
 * partners are checked in a fixed order: 27, 28, 25, 26, 23, 22, then 21 down to 1. Holders 1 to
 * 21 count only while their CardLock object is inactive. Matches flash one after another in this
 * one coroutine, and if holder 24 is emptied during a wait, the coroutine ends at the next match
 * it finds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Is a coroutine so it can pause between highlights; its only effect in the shown code is on
    /// Image colours. It needs CardHolder24 to hold at least one child when it starts, because that
    /// child is read before any check. Every child name it reads must start with two characters
    /// that int.Parse accepts, or the coroutine stops with an exception.
    /// </summary>
    IEnumerator HintDeckCard24()
    {

        // Only the first two characters of the name count. A card named "07..." gives C1N1 "0" and
        // C1N2 "7", which join into "07" and int.Parse reads as 7. A name shorter than two
        // characters throws IndexOutOfRangeException. Two characters that do not form an integer,
        // such as letters, make int.Parse throw FormatException.
        string C1N1 = CardHolder24.transform.GetChild(0).name[0].ToString();
        string C1N2 = CardHolder24.transform.GetChild(0).name[1].ToString();
        string C1Number = C1N1 + C1N2;
        // C1No is parsed once here and never reassigned, so every comparison below uses the number
        // the holder-24 card had when the coroutine began, even after the waits.
        int C1No = int.Parse(C1Number);



        // Holder 27 is checked first. Like 28, 25, 26, 23 and 22, it has no lock test. An empty
        // holder is skipped so GetChild(0) is never called on it.
        if (CardHolder27.transform.childCount > 0)
        {
            // The partner card is parsed the same way as C1No, so a name starting "06" gives C2No
            // 6 and a name starting "12" gives 12.
            string C2N1 = CardHolder27.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder27.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            // Worked case: holder 24 holding 07 and holder 27 holding 06 gives 7 + 6 = 13, so both
            // are highlighted. With 07 and 05 the sum is 12 and the block does nothing. Only an
            // exact sum of 13 counts.
            if (C1No + C2No == 13)
            {

                // No empty check on holder 24 is needed before this first highlight. No wait has
                // happened yet, and holder 24 already had a child when C1No was read.
                CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                // Suspends the coroutine for half a second of scaled game time, so with
                // Time.timeScale at 0 the wait does not end and both cards stay gray. Other code
                // can move or remove cards during the pause, which is why the resets below check
                // each holder again.
                yield return new WaitForSeconds(0.5f);
                // The colour is reset to plain white, not to whatever colour the card had before
                // the hint. A holder emptied during the wait is skipped.
                if (CardHolder24.transform.childCount > 0)
                    CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder27.transform.childCount > 0)
                    CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Runs whether or not holder 27 matched. If both match, the holder-24 card is set white
        // and then gray again in the same frame, so it stays gray through both flashes.
        if (CardHolder28.transform.childCount > 0)
        {
            string C2N1 = CardHolder28.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder28.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            // The C2 locals are declared inside each block's braces, so every block can reuse the
            // same names without clashing.
            int C2No = int.Parse(C2Number);

            // Worked case: 03 in holder 24 and 10 in holder 28 give 3 + 10 = 13 and flash.
            if (C1No + C2No == 13)
            {
                // This guard first matters here. During the wait in the holder-27 block, holder 24
                // may have been emptied, and GetChild(0) on an empty holder would throw. yield
                // break ends the whole coroutine, so no later holder is checked. The guard runs
                // only after a match, so the non-matching holders before it are still read.
                if (CardHolder24.transform.childCount == 0) yield break;

                CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                // Each match adds its own half-second, so n matches make the hint last about n ×
                // 0.5 s; three matches take about 1.5 s.
                yield return new WaitForSeconds(0.5f);
                if (CardHolder28.transform.childCount > 0)
                    CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder24.transform.childCount > 0)
                    CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 25 is checked after 27 and 28 because the order follows the blocks, not the
        // holder numbers. Moving a block changes the order in which its flash appears.
        if (CardHolder25.transform.childCount > 0)
        {
            string C2N1 = CardHolder25.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder25.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            // Worked case: 02 in holder 24 and 11 in holder 25 give 2 + 11 = 13.
            if (C1No + C2No == 13)
            {
                // Same guard as above. Without it, a holder 24 emptied during the flash of 27 or
                // 28 would make the next line throw.
                if (CardHolder24.transform.childCount == 0) yield break;

                CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder25.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder24.transform.childCount > 0)
                    CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder25.transform.childCount > 0)
                    CardHolder25.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 26 follows 25. With no lock test, its top card is compared whenever the holder
        // has one.
        if (CardHolder26.transform.childCount > 0)
        {
            string C2N1 = CardHolder26.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder26.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            // Worked case: 08 in holder 24 and 05 in holder 26 give 13, while 08 and 04 give 12
            // and are skipped.
            if (C1No + C2No == 13)
            {
                if (CardHolder24.transform.childCount == 0) yield break;

                CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder26.transform.childCount > 0)
                    CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder24.transform.childCount > 0)
                    CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 23 is compared like the holders above. Its number is read only now, so a card
        // placed there during an earlier wait is the one compared.
        if (CardHolder23.transform.childCount > 0)
        {
            string C2N1 = CardHolder23.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder23.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            // Both orders of a pair match the same way. 09 with 04 and 04 with 09 both sum to 13,
            // because only the sum is tested.
            if (C1No + C2No == 13)
            {
                if (CardHolder24.transform.childCount == 0) yield break;

                CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder24.transform.childCount > 0)
                    CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder23.transform.childCount > 0)
                    CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 22 is the last holder checked without a lock test.
        if (CardHolder22.transform.childCount > 0)
        {
            string C2N1 = CardHolder22.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder22.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder24.transform.childCount == 0) yield break;

                CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder24.transform.childCount > 0)
                    CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder22.transform.childCount > 0)
                    CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // From holder 21 down, a second condition applies. The top card counts only while
        // CardLock21 is inactive, so a card under an active lock is never parsed or highlighted,
        // even if it would sum to 13. The && stops early, so the lock is looked at only when the
        // holder has a child.
        if (CardHolder21.transform.childCount > 0 && CardLock21.active == false)
        {
            string C2N1 = CardHolder21.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder21.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            // If the lock is active, this parse is skipped entirely, so a locked card with an
            // unparsable name does not throw here.
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder24.transform.childCount == 0) yield break;

                CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder24.transform.childCount > 0)
                    CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder21.transform.childCount > 0)
                    CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // CardLock20 is read once, when the block starts. A lock that turns active during this
        // block's own wait does not stop the reset below.
        if (CardHolder20.transform.childCount > 0 && CardLock20.active == false)
        {
            string C2N1 = CardHolder20.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder20.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            // Worked case: 01 in holder 24 and 12 in holder 20 give 1 + 12 = 13.
            if (C1No + C2No == 13)
            {
                if (CardHolder24.transform.childCount == 0) yield break;

                CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                // Only this coroutine's own waits pause it. Other scripts keep running and may
                // change holders 24 or 20 before the lines below run.
                yield return new WaitForSeconds(0.5f);
                if (CardHolder24.transform.childCount > 0)
                    CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder20.transform.childCount > 0)
                    CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Each lock gates only its own holder, so CardLock19 affects holder 19 alone. Holders 18
        // and below are still checked when it is active.
        if (CardHolder19.transform.childCount > 0 && CardLock19.active == false)
        {
            string C2N1 = CardHolder19.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder19.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                // A return here also skips holders 18 to 1, even ones that would have matched.
                if (CardHolder24.transform.childCount == 0) yield break;

                CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder24.transform.childCount > 0)
                    CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder19.transform.childCount > 0)
                    CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 18 is checked only after every earlier match has finished flashing, so its flash
        // can begin seconds after the coroutine started.
        if (CardHolder18.transform.childCount > 0 && CardLock18.active == false)
        {
            string C2N1 = CardHolder18.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder18.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            // Worked case: 04 in holder 24 and 09 in holder 18 give 13.
            if (C1No + C2No == 13)
            {
                if (CardHolder24.transform.childCount == 0) yield break;

                CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder24.transform.childCount > 0)
                    CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder18.transform.childCount > 0)
                    CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 17 uses the same lock test, with CardLock17.
        if (CardHolder17.transform.childCount > 0 && CardLock17.active == false)
        {
            string C2N1 = CardHolder17.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder17.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder24.transform.childCount == 0) yield break;

                CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                // The reset below acts on the holder's first child as it is after the wait.
                yield return new WaitForSeconds(0.5f);
                if (CardHolder24.transform.childCount > 0)
                    CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder17.transform.childCount > 0)
                    CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 16 is skipped while CardLock16 is active or the holder is empty.
        if (CardHolder16.transform.childCount > 0 && CardLock16.active == false)
        {
            string C2N1 = CardHolder16.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder16.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            // Worked case: 06 and 07 sum to 13, while 06 and 06 sum to 12, so two cards with equal
            // numbers never match here.
            if (C1No + C2No == 13)
            {
                if (CardHolder24.transform.childCount == 0) yield break;

                CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder24.transform.childCount > 0)
                    CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder16.transform.childCount > 0)
                    CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 15 follows the same pattern, gated by CardLock15.
        if (CardHolder15.transform.childCount > 0 && CardLock15.active == false)
        {
            string C2N1 = CardHolder15.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder15.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                // Checked only on a match. A non-matching holder 15 lets the coroutine go on even
                // if holder 24 is already empty.
                if (CardHolder24.transform.childCount == 0) yield break;

                CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder15.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder24.transform.childCount > 0)
                    CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder15.transform.childCount > 0)
                    CardHolder15.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 14, gated by CardLock14.
        if (CardHolder14.transform.childCount > 0 && CardLock14.active == false)
        {
            string C2N1 = CardHolder14.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder14.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            // The leading zero drops out in parsing: "09" becomes 9, while "12" stays 12.
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder24.transform.childCount == 0) yield break;

                CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder24.transform.childCount > 0)
                    CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder14.transform.childCount > 0)
                    CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 13, gated by CardLock13.
        if (CardHolder13.transform.childCount > 0 && CardLock13.active == false)
        {
            string C2N1 = CardHolder13.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder13.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            // Worked case: 10 in holder 24 and 03 in holder 13 give 13.
            if (C1No + C2No == 13)
            {
                if (CardHolder24.transform.childCount == 0) yield break;

                CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder24.transform.childCount > 0)
                    CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder13.transform.childCount > 0)
                    CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 12, gated by CardLock12.
        if (CardHolder12.transform.childCount > 0 && CardLock12.active == false)
        {
            string C2N1 = CardHolder12.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder12.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                // Without this guard, the gray tint on the next line would throw if holder 24 was
                // emptied during any earlier flash.
                if (CardHolder24.transform.childCount == 0) yield break;

                CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder24.transform.childCount > 0)
                    CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder12.transform.childCount > 0)
                    CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 11, gated by CardLock11.
        if (CardHolder11.transform.childCount > 0 && CardLock11.active == false)
        {
            string C2N1 = CardHolder11.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder11.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            // Worked case: 11 and 02 give 13.
            if (C1No + C2No == 13)
            {
                if (CardHolder24.transform.childCount == 0) yield break;

                CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder24.transform.childCount > 0)
                    CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder11.transform.childCount > 0)
                    CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 10, gated by CardLock10.
        if (CardHolder10.transform.childCount > 0 && CardLock10.active == false)
        {
            string C2N1 = CardHolder10.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder10.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder24.transform.childCount == 0) yield break;

                CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                // The same half-second as every other match, so each flash looks the same.
                yield return new WaitForSeconds(0.5f);
                if (CardHolder24.transform.childCount > 0)
                    CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder10.transform.childCount > 0)
                    CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 9, gated by CardLock9.
        if (CardHolder9.transform.childCount > 0 && CardLock9.active == false)
        {
            string C2N1 = CardHolder9.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder9.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            // Worked case: 05 in holder 24 and 08 in holder 9 give 13.
            if (C1No + C2No == 13)
            {
                if (CardHolder24.transform.childCount == 0) yield break;

                CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder24.transform.childCount > 0)
                    CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder9.transform.childCount > 0)
                    CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 8, gated by CardLock8.
        if (CardHolder8.transform.childCount > 0 && CardLock8.active == false)
        {
            string C2N1 = CardHolder8.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder8.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder24.transform.childCount == 0) yield break;

                CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder8.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder24.transform.childCount > 0)
                    CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder8.transform.childCount > 0)
                    CardHolder8.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 7, gated by CardLock7.
        if (CardHolder7.transform.childCount > 0 && CardLock7.active == false)
        {
            string C2N1 = CardHolder7.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder7.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            // Worked case: 12 in holder 24 and 01 in holder 7 give 13.
            if (C1No + C2No == 13)
            {
                if (CardHolder24.transform.childCount == 0) yield break;

                CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder7.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder24.transform.childCount > 0)
                    CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder7.transform.childCount > 0)
                    CardHolder7.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 6, gated by CardLock6.
        if (CardHolder6.transform.childCount > 0 && CardLock6.active == false)
        {
            string C2N1 = CardHolder6.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder6.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder24.transform.childCount == 0) yield break;

                CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder24.transform.childCount > 0)
                    CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder6.transform.childCount > 0)
                    CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 5, gated by CardLock5.
        if (CardHolder5.transform.childCount > 0 && CardLock5.active == false)
        {
            string C2N1 = CardHolder5.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder5.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder24.transform.childCount == 0) yield break;

                CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder5.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder24.transform.childCount > 0)
                    CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder5.transform.childCount > 0)
                    CardHolder5.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 4, gated by CardLock4.
        if (CardHolder4.transform.childCount > 0 && CardLock4.active == false)
        {
            string C2N1 = CardHolder4.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder4.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder24.transform.childCount == 0) yield break;

                CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder24.transform.childCount > 0)
                    CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder4.transform.childCount > 0)
                    CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 3, gated by CardLock3.
        if (CardHolder3.transform.childCount > 0 && CardLock3.active == false)
        {
            string C2N1 = CardHolder3.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder3.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder24.transform.childCount == 0) yield break;

                CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder24.transform.childCount > 0)
                    CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder3.transform.childCount > 0)
                    CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 2, gated by CardLock2.
        if (CardHolder2.transform.childCount > 0 && CardLock2.active == false)
        {

            string C2N1 = CardHolder2.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder2.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder24.transform.childCount == 0) yield break;

                CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder24.transform.childCount > 0)
                    CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder2.transform.childCount > 0)
                    CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 1 is the last partner checked. When this block ends, the coroutine finishes with
        // no further wait, and every highlighted card still in its holder has been set white
        // again.
        if (CardHolder1.transform.childCount > 0 && CardLock1.active == false)
        {
            string C2N1 = CardHolder1.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder1.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder24.transform.childCount == 0) yield break;

                CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder24.transform.childCount > 0)
                    CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                // The last reset. After it, the coroutine ends.
                if (CardHolder1.transform.childCount > 0)
                    CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
    }



}
