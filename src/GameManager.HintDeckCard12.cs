/*
 * Runs a Unity coroutine that flashes hints for the card in CardHolder12. It reads a two-digit
 * number from the start of that card's name, then visits the other holders one at a time in a
 * fixed order and finds each top card whose number adds with it to 13. Each matching pair is
 * tinted gray, held for half a second, then tinted white again, so matches flash one after
 * another. Holders 1 to 11 and 13 to 21 are checked only while their CardLock object is not
 * active; holders 22 to 28 are always checked.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour

{

    /// <summary>
    /// Must be started with StartCoroutine so the WaitForSeconds yields pause it; called as a plain
    /// method it only returns an iterator and none of the body runs. It needs CardHolder12 to hold
    /// at least one child when it starts, because GetChild(0) on an empty transform throws. Every
    /// card name it reads must have at least two characters.
    /// </summary>
    IEnumerator HintDeckCard12()//Hilights possible moves

    {

        // Only the first two characters of the child's name count and the rest is ignored, so the
        // name must begin with the card's number written as two digits.
        string C1N1 = CardHolder12.transform.GetChild(0).name[0].ToString();

        string C1N2 = CardHolder12.transform.GetChild(0).name[1].ToString();

        // Joining the two one-character strings rebuilds the two-character prefix, for example '0'
        // and '7' give "07".
        string C1Number = C1N1 + C1N2;

        // int.Parse throws a FormatException if the two characters don't form an integer. A leading
        // zero is accepted, so a name starting "05" gives 5 and one starting "10" gives 10. This
        // value is read once; once CardHolder12's card is gone after a wait, the hint stops.
        int C1No = (int.Parse(C1Number));

        // CardHolder27 is visited first. Unlike the later blocks, it does not re-check
        // CardHolder12 before tinting, because no wait has happened yet and CardHolder12 still
        // holds the card read at the top.
        if (CardHolder27.transform.childCount > 0)

        {

            string C2N1 = CardHolder27.transform.GetChild(0).name[0].ToString();

            string C2N2 = CardHolder27.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            // A partner name that does not start with a number throws here, which stops the
            // coroutine and skips every holder after this one.
            int C2No = (int.Parse(C2Number));

            // This is the hint rule: the two numbers must total exactly 13. For example 05 and 08
            // give 13, so both cards are highlighted, while 05 and 07 give 12 and nothing happens
            // for this holder.
            if (C1No + C2No == 13)

            {

                // Both cards are grayed in the same frame, before the wait, so they appear tinted
                // together.
                CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                // Control returns to Unity here for half a second, and other code can move or
                // destroy cards meanwhile. Every later step therefore re-reads childCount instead
                // of relying on the earlier check.
                yield return new WaitForSeconds(0.5f);

                // Each holder's restore has its own guard because either card may have been
                // removed during the wait, and GetChild(0) on an empty holder would throw.
                if (CardHolder12.transform.childCount > 0)
                    CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.white;

                // White leaves a UI Image untinted, so this puts the card back to its plain look.
                // It does not bring back any earlier tint.
                if (CardHolder27.transform.childCount > 0)
                    CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.white;

            }

        }

        // CardHolder28 comes second. Like CardHolder27, it has no lock condition and is checked
        // whenever it holds a card.
        if (CardHolder28.transform.childCount > 0)

        {

            string C2N1 = CardHolder28.transform.GetChild(0).name[0].ToString();

            string C2N2 = CardHolder28.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = (int.Parse(C2Number));

            if (C1No + C2No == 13)

            {
                // From here on, a wait in an earlier match may have emptied CardHolder12. If so,
                // yield break ends the whole coroutine, not just this block, so no later holder is
                // highlighted even if it would have matched the number read at the top.
                if (CardHolder12.transform.childCount == 0) yield break;

                // The partner is grayed before CardHolder12 here. The order makes no visible
                // difference, because both changes land in the same frame.
                CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                // Each match adds its own 0.5 second pause. With three matches, about 1.5 seconds
                // pass from the first gray to the last white.
                yield return new WaitForSeconds(0.5f);

                if (CardHolder28.transform.childCount > 0)
                    CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.white;

                if (CardHolder12.transform.childCount > 0)
                    CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.white;

            }

        }

        // Holders 25, 24, 23 and 22 follow in descending order, each without a lock condition.
        if (CardHolder25.transform.childCount > 0)

        {

            string C2N1 = CardHolder25.transform.GetChild(0).name[0].ToString();

            string C2N2 = CardHolder25.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            // The partner's number is parsed before the sum test, so a name that can't be parsed
            // ends the coroutine here even when that card would not have matched.
            int C2No = (int.Parse(C2Number));

            // Because 13 is odd, two cards with the same number never match; 6 needs 7 and 1 needs
            // 12.
            if (C1No + C2No == 13)

            {
                // This guard runs only after a match is found. Holders that don't match are still
                // read and parsed even after CardHolder12 has emptied.
                if (CardHolder12.transform.childCount == 0) yield break;

                CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                CardHolder25.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                // While this wait runs the scan is paused, and holders later in the order are read
                // only afterwards, so they reflect the board as it is then.
                yield return new WaitForSeconds(0.5f);

                if (CardHolder12.transform.childCount > 0)
                    CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.white;

                if (CardHolder25.transform.childCount > 0)
                    CardHolder25.transform.GetChild(0).GetComponent<Image>().color = Color.white;

            }

        }

        // Only the first child of a holder, at index 0, is compared; any other children are never
        // looked at.
        if (CardHolder24.transform.childCount > 0)

        {

            string C2N1 = CardHolder24.transform.GetChild(0).name[0].ToString();

            string C2N2 = CardHolder24.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            // Each block declares its own C2N1, C2N2, C2Number and C2No inside its braces, so the
            // names repeat without clashing. C1No is the only value every block shares.
            int C2No = (int.Parse(C2Number));

            // For example, if CardHolder12's card reads 04 and CardHolder24's reads 09, the sum is
            // 13 and this pair flashes.
            if (C1No + C2No == 13)

            {
                if (CardHolder12.transform.childCount == 0) yield break;

                CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder12.transform.childCount > 0)
                    CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.white;

                if (CardHolder24.transform.childCount > 0)
                    CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.white;

            }

        }

        // CardHolder23 is handled exactly like the holders before it; only the holder being
        // compared changes.
        if (CardHolder23.transform.childCount > 0)

        {

            string C2N1 = CardHolder23.transform.GetChild(0).name[0].ToString();

            string C2N2 = CardHolder23.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = (int.Parse(C2Number));

            if (C1No + C2No == 13)

            {
                // The early exit skips every holder not yet visited, including those in the locked
                // runs below.
                if (CardHolder12.transform.childCount == 0) yield break;

                CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder12.transform.childCount > 0)
                    CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.white;

                if (CardHolder23.transform.childCount > 0)
                    CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.white;

            }

        }

        // CardHolder22 ends this run of holders without locks. CardHolder26, which has no lock
        // either, is visited later, between 13 and 11.
        if (CardHolder22.transform.childCount > 0)

        {

            string C2N1 = CardHolder22.transform.GetChild(0).name[0].ToString();

            string C2N2 = CardHolder22.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = (int.Parse(C2Number));

            if (C1No + C2No == 13)

            {
                if (CardHolder12.transform.childCount == 0) yield break;

                CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder12.transform.childCount > 0)
                    CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.white;

                if (CardHolder22.transform.childCount > 0)
                    CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.white;

            }

        }

        // From CardHolder21 down to CardHolder13, a holder is compared only when it has a child
        // and its CardLock object is not active. A holder whose lock object is active is skipped
        // before its name is read, so its name is never parsed.
        if (CardHolder21.transform.childCount > 0 && !CardLock21.active)

        {

            string C2N1 = CardHolder21.transform.GetChild(0).name[0].ToString();

            string C2N2 = CardHolder21.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = (int.Parse(C2Number));

            // For example, a card reading 03 in CardHolder12 matches a card reading 10 here.
            if (C1No + C2No == 13)

            {
                if (CardHolder12.transform.childCount == 0) yield break;

                CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder12.transform.childCount > 0)
                    CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.white;

                if (CardHolder21.transform.childCount > 0)
                    CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.white;

            }

        }

        // The && stops early: childCount is tested first, then CardLock20.active, and the name is
        // read only when both checks pass.
        if (CardHolder20.transform.childCount > 0 && !CardLock20.active)

        {

            string C2N1 = CardHolder20.transform.GetChild(0).name[0].ToString();

            string C2N2 = CardHolder20.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = (int.Parse(C2Number));

            if (C1No + C2No == 13)

            {
                if (CardHolder12.transform.childCount == 0) yield break;

                CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                // The gray tint stays for this half second only if nothing else recolors these
                // cards during the wait.
                yield return new WaitForSeconds(0.5f);

                if (CardHolder12.transform.childCount > 0)
                    CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.white;

                if (CardHolder20.transform.childCount > 0)
                    CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.white;

            }

        }

        // CardHolder19 uses the same lock rule with its own CardLock19.
        if (CardHolder19.transform.childCount > 0 && !CardLock19.active)

        {

            string C2N1 = CardHolder19.transform.GetChild(0).name[0].ToString();

            string C2N2 = CardHolder19.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = (int.Parse(C2Number));

            if (C1No + C2No == 13)

            {
                if (CardHolder12.transform.childCount == 0) yield break;

                CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder12.transform.childCount > 0)
                    CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.white;

                if (CardHolder19.transform.childCount > 0)
                    CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.white;

            }

        }

        // CardHolder18 is read and compared only while CardLock18 is not active.
        if (CardHolder18.transform.childCount > 0 && !CardLock18.active)

        {

            string C2N1 = CardHolder18.transform.GetChild(0).name[0].ToString();

            string C2N2 = CardHolder18.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = (int.Parse(C2Number));

            if (C1No + C2No == 13)

            {
                if (CardHolder12.transform.childCount == 0) yield break;

                CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                // Like every wait here, this happens only when a match is found, so holders
                // without a match pass in the same frame.
                yield return new WaitForSeconds(0.5f);

                if (CardHolder12.transform.childCount > 0)
                    CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.white;

                if (CardHolder18.transform.childCount > 0)
                    CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.white;

            }

        }

        // CardHolder17 follows the same pattern of lock test, parse, sum check, guard, tint, wait
        // and restore.
        if (CardHolder17.transform.childCount > 0 && !CardLock17.active)

        {

            string C2N1 = CardHolder17.transform.GetChild(0).name[0].ToString();

            string C2N2 = CardHolder17.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = (int.Parse(C2Number));

            if (C1No + C2No == 13)

            {
                if (CardHolder12.transform.childCount == 0) yield break;

                CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder12.transform.childCount > 0)
                    CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.white;

                if (CardHolder17.transform.childCount > 0)
                    CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.white;

            }

        }

        // CardHolder16 is checked under CardLock16.
        if (CardHolder16.transform.childCount > 0 && !CardLock16.active)

        {

            string C2N1 = CardHolder16.transform.GetChild(0).name[0].ToString();

            string C2N2 = CardHolder16.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = (int.Parse(C2Number));

            if (C1No + C2No == 13)

            {
                if (CardHolder12.transform.childCount == 0) yield break;

                CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder12.transform.childCount > 0)
                    CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.white;

                if (CardHolder16.transform.childCount > 0)
                    CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.white;

            }

        }

        // CardHolder15 is checked under CardLock15.
        if (CardHolder15.transform.childCount > 0 && !CardLock15.active)

        {

            string C2N1 = CardHolder15.transform.GetChild(0).name[0].ToString();

            string C2N2 = CardHolder15.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = (int.Parse(C2Number));

            // For example, 02 in CardHolder12 matches 11 in CardHolder15.
            if (C1No + C2No == 13)

            {
                if (CardHolder12.transform.childCount == 0) yield break;

                CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                CardHolder15.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder12.transform.childCount > 0)
                    CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.white;

                if (CardHolder15.transform.childCount > 0)
                    CardHolder15.transform.GetChild(0).GetComponent<Image>().color = Color.white;

            }

        }

        // CardHolder14 is checked under CardLock14.
        if (CardHolder14.transform.childCount > 0 && !CardLock14.active)

        {

            string C2N1 = CardHolder14.transform.GetChild(0).name[0].ToString();

            string C2N2 = CardHolder14.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = (int.Parse(C2Number));

            if (C1No + C2No == 13)

            {
                if (CardHolder12.transform.childCount == 0) yield break;

                CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder12.transform.childCount > 0)
                    CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.white;

                if (CardHolder14.transform.childCount > 0)
                    CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.white;

            }

        }

        // CardHolder13 ends the locked run above CardHolder12. This method never reads a
        // CardLock12, and it never compares CardHolder12 with itself.
        if (CardHolder13.transform.childCount > 0 && !CardLock13.active)

        {

            string C2N1 = CardHolder13.transform.GetChild(0).name[0].ToString();

            string C2N2 = CardHolder13.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = (int.Parse(C2Number));

            if (C1No + C2No == 13)

            {
                if (CardHolder12.transform.childCount == 0) yield break;

                CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder12.transform.childCount > 0)
                    CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.white;

                if (CardHolder13.transform.childCount > 0)
                    CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.white;

            }

        }

        // CardHolder26 is visited out of numeric order, after CardHolder13 and before
        // CardHolder11, and has no lock condition. Moving any block changes which pairs flash
        // first and which are skipped after a yield break.
        if (CardHolder26.transform.childCount > 0)

        {

            string C2N1 = CardHolder26.transform.GetChild(0).name[0].ToString();

            string C2N2 = CardHolder26.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = (int.Parse(C2Number));

            if (C1No + C2No == 13)

            {
                if (CardHolder12.transform.childCount == 0) yield break;

                // As with CardHolder28, the partner is grayed first; both tints show in the same
                // frame.
                CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder26.transform.childCount > 0)
                    CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.white;

                if (CardHolder12.transform.childCount > 0)
                    CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.white;

            }

        }

        // CardHolder11 starts the second locked run, which goes down to CardHolder1 with the same
        // rule as holders 21 to 13.
        if (CardHolder11.transform.childCount > 0 && !CardLock11.active)

        {

            string C2N1 = CardHolder11.transform.GetChild(0).name[0].ToString();

            string C2N2 = CardHolder11.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = (int.Parse(C2Number));

            if (C1No + C2No == 13)

            {
                if (CardHolder12.transform.childCount == 0) yield break;

                CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder12.transform.childCount > 0)
                    CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.white;

                if (CardHolder11.transform.childCount > 0)
                    CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.white;

            }

        }

        // CardHolder10 is checked under CardLock10.
        if (CardHolder10.transform.childCount > 0 && !CardLock10.active)

        {

            string C2N1 = CardHolder10.transform.GetChild(0).name[0].ToString();

            string C2N2 = CardHolder10.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = (int.Parse(C2Number));

            // For example, 01 in CardHolder12 matches 12 in CardHolder10.
            if (C1No + C2No == 13)

            {
                if (CardHolder12.transform.childCount == 0) yield break;

                CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder12.transform.childCount > 0)
                    CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.white;

                if (CardHolder10.transform.childCount > 0)
                    CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.white;

            }

        }

        // CardHolder9 is checked under CardLock9.
        if (CardHolder9.transform.childCount > 0 && !CardLock9.active)

        {

            string C2N1 = CardHolder9.transform.GetChild(0).name[0].ToString();

            string C2N2 = CardHolder9.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = (int.Parse(C2Number));

            if (C1No + C2No == 13)

            {
                if (CardHolder12.transform.childCount == 0) yield break;

                CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder12.transform.childCount > 0)
                    CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.white;

                if (CardHolder9.transform.childCount > 0)
                    CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.white;

            }

        }

        // CardHolder8 is checked under CardLock8.
        if (CardHolder8.transform.childCount > 0 && !CardLock8.active)

        {

            string C2N1 = CardHolder8.transform.GetChild(0).name[0].ToString();

            string C2N2 = CardHolder8.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = (int.Parse(C2Number));

            if (C1No + C2No == 13)

            {
                if (CardHolder12.transform.childCount == 0) yield break;

                CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                CardHolder8.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder12.transform.childCount > 0)
                    CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.white;

                if (CardHolder8.transform.childCount > 0)
                    CardHolder8.transform.GetChild(0).GetComponent<Image>().color = Color.white;

            }

        }

        // CardHolder7 is checked under CardLock7.
        if (CardHolder7.transform.childCount > 0 && !CardLock7.active)

        {

            string C2N1 = CardHolder7.transform.GetChild(0).name[0].ToString();

            string C2N2 = CardHolder7.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = (int.Parse(C2Number));

            if (C1No + C2No == 13)

            {
                if (CardHolder12.transform.childCount == 0) yield break;

                CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                CardHolder7.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder12.transform.childCount > 0)
                    CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.white;

                if (CardHolder7.transform.childCount > 0)
                    CardHolder7.transform.GetChild(0).GetComponent<Image>().color = Color.white;

            }

        }

        // CardHolder6 is checked under CardLock6.
        if (CardHolder6.transform.childCount > 0 && !CardLock6.active)

        {

            string C2N1 = CardHolder6.transform.GetChild(0).name[0].ToString();

            string C2N2 = CardHolder6.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = (int.Parse(C2Number));

            if (C1No + C2No == 13)

            {
                if (CardHolder12.transform.childCount == 0) yield break;

                CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder12.transform.childCount > 0)
                    CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.white;

                if (CardHolder6.transform.childCount > 0)
                    CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.white;

            }

        }

        // CardHolder5 is checked under CardLock5.
        if (CardHolder5.transform.childCount > 0 && !CardLock5.active)

        {

            string C2N1 = CardHolder5.transform.GetChild(0).name[0].ToString();

            string C2N2 = CardHolder5.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = (int.Parse(C2Number));

            if (C1No + C2No == 13)

            {
                if (CardHolder12.transform.childCount == 0) yield break;

                CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                CardHolder5.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder12.transform.childCount > 0)
                    CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.white;

                if (CardHolder5.transform.childCount > 0)
                    CardHolder5.transform.GetChild(0).GetComponent<Image>().color = Color.white;

            }

        }

        // CardHolder4 is checked under CardLock4.
        if (CardHolder4.transform.childCount > 0 && !CardLock4.active)

        {

            string C2N1 = CardHolder4.transform.GetChild(0).name[0].ToString();

            string C2N2 = CardHolder4.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = (int.Parse(C2Number));

            if (C1No + C2No == 13)

            {
                if (CardHolder12.transform.childCount == 0) yield break;

                CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder12.transform.childCount > 0)
                    CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.white;

                if (CardHolder4.transform.childCount > 0)
                    CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.white;

            }

        }

        // CardHolder3 is checked under CardLock3.
        if (CardHolder3.transform.childCount > 0 && !CardLock3.active)

        {

            string C2N1 = CardHolder3.transform.GetChild(0).name[0].ToString();

            string C2N2 = CardHolder3.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = (int.Parse(C2Number));

            if (C1No + C2No == 13)

            {
                if (CardHolder12.transform.childCount == 0) yield break;

                CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder12.transform.childCount > 0)
                    CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.white;

                if (CardHolder3.transform.childCount > 0)
                    CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.white;

            }

        }

        // CardHolder2 is checked under CardLock2.
        if (CardHolder2.transform.childCount > 0 && !CardLock2.active)

        {

            string C2N1 = CardHolder2.transform.GetChild(0).name[0].ToString();

            string C2N2 = CardHolder2.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = (int.Parse(C2Number));

            if (C1No + C2No == 13)

            {
                if (CardHolder12.transform.childCount == 0) yield break;

                CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder12.transform.childCount > 0)
                    CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.white;

                if (CardHolder2.transform.childCount > 0)
                    CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.white;

            }

        }

        // CardHolder1 is the last holder visited. Once its block finishes or is skipped, the
        // method reaches its end and the coroutine completes.
        if (CardHolder1.transform.childCount > 0 && !CardLock1.active)

        {

            string C2N1 = CardHolder1.transform.GetChild(0).name[0].ToString();

            string C2N2 = CardHolder1.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = (int.Parse(C2Number));

            if (C1No + C2No == 13)

            {
                if (CardHolder12.transform.childCount == 0) yield break;

                CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                // This is the last possible wait. Nothing in this method pauses between holders
                // that don't match, so a scan that finds no match finishes within a single frame.
                yield return new WaitForSeconds(0.5f);

                if (CardHolder12.transform.childCount > 0)
                    CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.white;

                if (CardHolder1.transform.childCount > 0)
                    CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.white;

            }

        }

    }

}
