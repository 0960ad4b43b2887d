/*
 * Runs a hint coroutine that flashes each card whose value, added to the top card of CardHolder28,
 * makes exactly 13. A card's value comes from the first two characters of its GameObject name,
 * parsed as an integer, and only child 0 of each holder is looked at. The partner holders are
 * tried in a fixed order from CardHolder27 down to CardHolder1. Holders 27 to 22 need only to hold
 * a card, while 21 to 1 must also have their CardLock object inactive. Each match turns both cards
 * gray for half a second and then white, and the checks run one after another, so a later match
 * waits until every earlier flash has ended.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Being an iterator, it does nothing unless Unity steps it, for example through
    /// StartCoroutine. Each WaitForSeconds(0.5f) pauses it for half a second of scaled game time.
    /// It ends after the CardHolder1 block or at a yield break that finds CardHolder28 empty. With
    /// no matching pair it finishes in the first step without waiting at all. If every one of the
    /// 27 partners matched, it would run 27 × 0.5 = 13.5 seconds.
    /// </summary>
    IEnumerator HintDeckCard28()
    {
        // Precondition: CardHolder28 holds a child whose name has at least two characters when the
        // coroutine starts. Otherwise GetChild(0) or name[1] throws before any holder is checked.
        string C1N1 = (CardHolder28.transform.GetChild(0).name[0]).ToString();
        // Only characters 0 and 1 are used, so anything after the first two characters of the name
        // plays no part in the value.
        string C1N2 = (CardHolder28.transform.GetChild(0).name[1]).ToString();
        // The two single-character strings are joined, not added as numbers. A name starting "08"
        // gives "08", which int.Parse reads as 8, and "12" gives 12.
        string C1Number = C1N1 + C1N2;
        // This value is read once and reused for every holder below. Once the card in CardHolder28
        // is gone after a wait, the hint stops.
        int C1No = int.Parse(C1Number);

        // CardHolder27 is tried first and has no lock condition. No CardHolder28 guard is needed
        // before its highlight, because nothing has waited yet, so the card read above is still in
        // place.
        if (CardHolder27.transform.childCount > 0)
        {
            // Reading the name is safe here only because the childCount test just above ensured
            // that GetChild(0) exists.
            string C2N1 = (CardHolder27.transform.GetChild(0).name[0]).ToString();
            string C2N2 = (CardHolder27.transform.GetChild(0).name[1]).ToString();
            string C2Number = C2N1 + C2N2;
            // Same two-character parse as for CardHolder28. A name starting with letters makes
            // int.Parse throw a FormatException, which ends the coroutine at this point.
            int C2No = int.Parse(C2Number);
            // Worked example: "05…" in CardHolder28 and "08…" here give 5 + 8 = 13, so both cards
            // flash. "05" with "07" gives 12, and nothing happens. Only an exact sum of 13 counts.
            if (C1No + C2No == 13)
            {
                // Gray marks the pair. Both cards must carry a UI Image component, because the
                // colour is written through GetComponent<Image>().
                CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                // Only this coroutine is suspended for the half second. The rest of the game keeps
                // running, so either card can be moved or removed before the next line runs.
                yield return new WaitForSeconds(0.5f);
                // The colour is set back to plain white rather than to whatever it was before the
                // flash. A holder emptied during the wait is skipped.
                if (CardHolder28.transform.childCount > 0)
                    CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                // This is checked independently of CardHolder28, so a holder emptied on one side
                // does not stop the other card from being reset.
                if (CardHolder27.transform.childCount > 0)
                    CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // CardHolder26 is examined only after any CardHolder27 flash has finished, up to 0.5 s
        // later. Its childCount therefore reflects the board at that later moment, not at the
        // start.
        if (CardHolder26.transform.childCount > 0)
        {
            string C2N1 = (CardHolder26.transform.GetChild(0).name[0]).ToString();
            string C2N2 = (CardHolder26.transform.GetChild(0).name[1]).ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                // This guard appears from the second partner on. If an earlier match waited and
                // CardHolder28 was emptied meanwhile, the whole hint ends here instead of calling
                // GetChild(0) on an empty holder. It runs only on a match, so partners that do not
                // match are still walked past harmlessly.
                if (CardHolder28.transform.childCount == 0) yield break;
                CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                // Each match adds its own half second. Two matches in a row keep the hint alive
                // for 1 s and never show two pairs gray at the same time.
                yield return new WaitForSeconds(0.5f);
                if (CardHolder28.transform.childCount > 0)
                    CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder26.transform.childCount > 0)
                    CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Third partner tried. Up to 1.0 s of earlier flashes may already have passed when this
        // holder is read.
        if (CardHolder25.transform.childCount > 0)
        {
            string C2N1 = (CardHolder25.transform.GetChild(0).name[0]).ToString();
            string C2N2 = (CardHolder25.transform.GetChild(0).name[1]).ToString();
            string C2Number = C2N1 + C2N2;
            // C1No is not refreshed here. It still holds the value parsed at the start, even
            // though this check may run after earlier waits.
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder28.transform.childCount == 0) yield break;
                CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder25.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder28.transform.childCount > 0)
                    CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder25.transform.childCount > 0)
                    CardHolder25.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Fourth partner, reached after at most 1.5 s of earlier flashes.
        if (CardHolder24.transform.childCount > 0)
        {
            string C2N1 = (CardHolder24.transform.GetChild(0).name[0]).ToString();
            string C2N2 = (CardHolder24.transform.GetChild(0).name[1]).ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                // The guard only tests that CardHolder28 has some child. Whatever card is child 0
                // at this moment is the one turned gray.
                if (CardHolder28.transform.childCount == 0) yield break;
                CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder28.transform.childCount > 0)
                    CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder24.transform.childCount > 0)
                    CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Fifth partner, reached after at most 2.0 s.
        if (CardHolder23.transform.childCount > 0)
        {
            string C2N1 = (CardHolder23.transform.GetChild(0).name[0]).ToString();
            string C2N2 = (CardHolder23.transform.GetChild(0).name[1]).ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder28.transform.childCount == 0) yield break;
                CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder28.transform.childCount > 0)
                    CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder23.transform.childCount > 0)
                    CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Sixth partner, reached after at most 2.5 s. It is the last holder tested without a lock
        // condition.
        if (CardHolder22.transform.childCount > 0)
        {
            string C2N1 = (CardHolder22.transform.GetChild(0).name[0]).ToString();
            string C2N2 = (CardHolder22.transform.GetChild(0).name[1]).ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            // If several holders hold cards of the needed value, for example two eights against a
            // five, each of them flashes in turn with the CardHolder28 card.
            if (C1No + C2No == 13)
            {
                if (CardHolder28.transform.childCount == 0) yield break;
                CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder28.transform.childCount > 0)
                    CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder22.transform.childCount > 0)
                    CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // From CardHolder21 down, a holder is also passed over while CardLock21 reports active,
        // even if its card would sum to 13. Because && short-circuits, the name of a locked card
        // is never parsed.
        if (CardHolder21.transform.childCount > 0 && CardLock21.active == false)
        {
            string C2N1 = (CardHolder21.transform.GetChild(0).name[0]).ToString();
            string C2N2 = (CardHolder21.transform.GetChild(0).name[1]).ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                // Up to 3.0 s of earlier flashes may lie before this point, so CardHolder28 is
                // checked again before any colour is set.
                if (CardHolder28.transform.childCount == 0) yield break;
                CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder28.transform.childCount > 0)
                    CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder21.transform.childCount > 0)
                    CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // CardHolder20 follows the same pattern with its own CardLock20. It is reached after at
        // most 3.5 s.
        if (CardHolder20.transform.childCount > 0 && CardLock20.active == false)
        {
            string C2N1 = (CardHolder20.transform.GetChild(0).name[0]).ToString();
            string C2N2 = (CardHolder20.transform.GetChild(0).name[1]).ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                // The yield break ends the coroutine for every remaining holder, not just this
                // one, so nothing after it is flashed.
                if (CardHolder28.transform.childCount == 0) yield break;
                CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder28.transform.childCount > 0)
                    CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder20.transform.childCount > 0)
                    CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // CardHolder19 is gated by CardLock19 and reached after at most 4.0 s.
        if (CardHolder19.transform.childCount > 0 && CardLock19.active == false)
        {
            string C2N1 = (CardHolder19.transform.GetChild(0).name[0]).ToString();
            string C2N2 = (CardHolder19.transform.GetChild(0).name[1]).ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder28.transform.childCount == 0) yield break;
                CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder28.transform.childCount > 0)
                    CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder19.transform.childCount > 0)
                    CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // CardHolder18 is gated by CardLock18 and reached after at most 4.5 s.
        if (CardHolder18.transform.childCount > 0 && CardLock18.active == false)
        {
            string C2N1 = (CardHolder18.transform.GetChild(0).name[0]).ToString();
            string C2N2 = (CardHolder18.transform.GetChild(0).name[1]).ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder28.transform.childCount == 0) yield break;
                CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder28.transform.childCount > 0)
                    CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder18.transform.childCount > 0)
                    CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // CardHolder17 is gated by CardLock17 and reached after at most 5.0 s.
        if (CardHolder17.transform.childCount > 0 && CardLock17.active == false)
        {
            string C2N1 = (CardHolder17.transform.GetChild(0).name[0]).ToString();
            string C2N2 = (CardHolder17.transform.GetChild(0).name[1]).ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder28.transform.childCount == 0) yield break;
                CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder28.transform.childCount > 0)
                    CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder17.transform.childCount > 0)
                    CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // CardHolder16 is gated by CardLock16 and reached after at most 5.5 s.
        if (CardHolder16.transform.childCount > 0 && CardLock16.active == false)
        {
            string C2N1 = (CardHolder16.transform.GetChild(0).name[0]).ToString();
            string C2N2 = (CardHolder16.transform.GetChild(0).name[1]).ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder28.transform.childCount == 0) yield break;
                CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder28.transform.childCount > 0)
                    CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder16.transform.childCount > 0)
                    CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // CardHolder15 is gated by CardLock15 and reached after at most 6.0 s.
        if (CardHolder15.transform.childCount > 0 && CardLock15.active == false)
        {
            string C2N1 = (CardHolder15.transform.GetChild(0).name[0]).ToString();
            string C2N2 = (CardHolder15.transform.GetChild(0).name[1]).ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            // Worked example: a CardHolder28 value of 13 would need a partner value of 0, that is
            // a name starting "00", to ever produce a flash.
            if (C1No + C2No == 13)
            {
                if (CardHolder28.transform.childCount == 0) yield break;
                CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder15.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder28.transform.childCount > 0)
                    CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder15.transform.childCount > 0)
                    CardHolder15.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // CardHolder14 is gated by CardLock14 and reached after at most 6.5 s.
        if (CardHolder14.transform.childCount > 0 && CardLock14.active == false)
        {
            string C2N1 = (CardHolder14.transform.GetChild(0).name[0]).ToString();
            string C2N2 = (CardHolder14.transform.GetChild(0).name[1]).ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder28.transform.childCount == 0) yield break;
                CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder28.transform.childCount > 0)
                    CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder14.transform.childCount > 0)
                    CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // CardHolder13 is gated by CardLock13 and reached after at most 7.0 s.
        if (CardHolder13.transform.childCount > 0 && CardLock13.active == false)
        {
            string C2N1 = (CardHolder13.transform.GetChild(0).name[0]).ToString();
            string C2N2 = (CardHolder13.transform.GetChild(0).name[1]).ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder28.transform.childCount == 0) yield break;
                CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder28.transform.childCount > 0)
                    CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder13.transform.childCount > 0)
                    CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // CardHolder12 is gated by CardLock12 and reached after at most 7.5 s.
        if (CardHolder12.transform.childCount > 0 && CardLock12.active == false)
        {
            string C2N1 = (CardHolder12.transform.GetChild(0).name[0]).ToString();
            string C2N2 = (CardHolder12.transform.GetChild(0).name[1]).ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder28.transform.childCount == 0) yield break;
                CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder28.transform.childCount > 0)
                    CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder12.transform.childCount > 0)
                    CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // CardHolder11 is gated by CardLock11 and reached after at most 8.0 s.
        if (CardHolder11.transform.childCount > 0 && CardLock11.active == false)
        {
            string C2N1 = (CardHolder11.transform.GetChild(0).name[0]).ToString();
            string C2N2 = (CardHolder11.transform.GetChild(0).name[1]).ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder28.transform.childCount == 0) yield break;
                CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder28.transform.childCount > 0)
                    CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder11.transform.childCount > 0)
                    CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // CardHolder10 is gated by CardLock10 and reached after at most 8.5 s.
        if (CardHolder10.transform.childCount > 0 && CardLock10.active == false)
        {
            string C2N1 = (CardHolder10.transform.GetChild(0).name[0]).ToString();
            string C2N2 = (CardHolder10.transform.GetChild(0).name[1]).ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder28.transform.childCount == 0) yield break;
                CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder28.transform.childCount > 0)
                    CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder10.transform.childCount > 0)
                    CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // CardHolder9 is gated by CardLock9 and reached after at most 9.0 s.
        if (CardHolder9.transform.childCount > 0 && CardLock9.active == false)
        {
            string C2N1 = (CardHolder9.transform.GetChild(0).name[0]).ToString();
            string C2N2 = (CardHolder9.transform.GetChild(0).name[1]).ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder28.transform.childCount == 0) yield break;
                CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder28.transform.childCount > 0)
                    CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder9.transform.childCount > 0)
                    CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // CardHolder8 is gated by CardLock8 and reached after at most 9.5 s.
        if (CardHolder8.transform.childCount > 0 && CardLock8.active == false)
        {
            string C2N1 = (CardHolder8.transform.GetChild(0).name[0]).ToString();
            string C2N2 = (CardHolder8.transform.GetChild(0).name[1]).ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder28.transform.childCount == 0) yield break;
                CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder8.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder28.transform.childCount > 0)
                    CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder8.transform.childCount > 0)
                    CardHolder8.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // CardHolder7 is gated by CardLock7 and reached after at most 10.0 s.
        if (CardHolder7.transform.childCount > 0 && CardLock7.active == false)
        {
            string C2N1 = (CardHolder7.transform.GetChild(0).name[0]).ToString();
            string C2N2 = (CardHolder7.transform.GetChild(0).name[1]).ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder28.transform.childCount == 0) yield break;
                CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder7.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder28.transform.childCount > 0)
                    CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder7.transform.childCount > 0)
                    CardHolder7.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // CardHolder6 is gated by CardLock6 and reached after at most 10.5 s.
        if (CardHolder6.transform.childCount > 0 && CardLock6.active == false)
        {
            string C2N1 = (CardHolder6.transform.GetChild(0).name[0]).ToString();
            string C2N2 = (CardHolder6.transform.GetChild(0).name[1]).ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder28.transform.childCount == 0) yield break;
                CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder28.transform.childCount > 0)
                    CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder6.transform.childCount > 0)
                    CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // CardHolder5 is gated by CardLock5 and reached after at most 11.0 s.
        if (CardHolder5.transform.childCount > 0 && CardLock5.active == false)
        {
            string C2N1 = (CardHolder5.transform.GetChild(0).name[0]).ToString();
            string C2N2 = (CardHolder5.transform.GetChild(0).name[1]).ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder28.transform.childCount == 0) yield break;
                CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder5.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder28.transform.childCount > 0)
                    CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder5.transform.childCount > 0)
                    CardHolder5.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // CardHolder4 is gated by CardLock4 and reached after at most 11.5 s.
        if (CardHolder4.transform.childCount > 0 && CardLock4.active == false)
        {
            string C2N1 = (CardHolder4.transform.GetChild(0).name[0]).ToString();
            string C2N2 = (CardHolder4.transform.GetChild(0).name[1]).ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder28.transform.childCount == 0) yield break;
                CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder28.transform.childCount > 0)
                    CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder4.transform.childCount > 0)
                    CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // CardHolder3 is gated by CardLock3 and reached after at most 12.0 s.
        if (CardHolder3.transform.childCount > 0 && CardLock3.active == false)
        {
            string C2N1 = (CardHolder3.transform.GetChild(0).name[0]).ToString();
            string C2N2 = (CardHolder3.transform.GetChild(0).name[1]).ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder28.transform.childCount == 0) yield break;
                CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder28.transform.childCount > 0)
                    CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder3.transform.childCount > 0)
                    CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // CardHolder2 is gated by CardLock2 and reached after at most 12.5 s.
        if (CardHolder2.transform.childCount > 0 && CardLock2.active == false)
        {
            string C2N1 = (CardHolder2.transform.GetChild(0).name[0]).ToString();
            string C2N2 = (CardHolder2.transform.GetChild(0).name[1]).ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder28.transform.childCount == 0) yield break;
                CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder28.transform.childCount > 0)
                    CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder2.transform.childCount > 0)
                    CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // CardHolder1 is the last partner, reached after at most 13.0 s. After its block the
        // iterator simply ends.
        if (CardHolder1.transform.childCount > 0 && CardLock1.active == false)
        {
            string C2N1 = (CardHolder1.transform.GetChild(0).name[0]).ToString();
            string C2N2 = (CardHolder1.transform.GetChild(0).name[1]).ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                // Even this late, after up to 13 s of earlier flashes, CardHolder28 may well have
                // been emptied, so the guard is kept here too.
                if (CardHolder28.transform.childCount == 0) yield break;
                CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder28.transform.childCount > 0)
                    CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                // No cleanup follows this reset. Each flash has already been undone inside its own
                // block, so no card is left gray when the coroutine finishes.
                if (CardHolder1.transform.childCount > 0)
                    CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

    }
}
