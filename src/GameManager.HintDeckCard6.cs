/*
 * Flashes hints for the card in slot 6. It reads that card's number from the first two characters
 * of its name, then walks a fixed list of other holders. For each holder whose top card adds up to
 * 13 with it, both cards turn grey for half a second and then white again. Holders are checked one
 * after another, so several matches show as separate flashes in sequence, each starting after the
 * previous one ends. Holders 21 down to 1 and 26 are read only while their CardLock object is
 * inactive, while holders 27, 28, 25, 24, 23 and 22 have no lock test. Slot 6 is not in the list,
 * so its card is never paired with itself.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Calling this returns an IEnumerator and runs nothing until it is passed to StartCoroutine.
    /// Each yield waits 0.5 s of scaled game time, so while Time.timeScale is 0 a flash never ends
    /// and the pair stays grey.
    /// </summary>
    private IEnumerator HintDeckCard6()
    {

        //1

        string C1N1 = CardHolder6.transform.GetChild(0).name[0].ToString();
        // GetChild(0) throws when slot 6 has no children, so the caller must start this only while
        // slot 6 holds a card. Only characters 0 and 1 of the name are used, and a name shorter
        // than two characters throws IndexOutOfRangeException.
        string C1N2 = CardHolder6.transform.GetChild(0).name[1].ToString();
        // Joining the two characters and then parsing turns a name starting "09" into 9 and one
        // starting "12" into 12. If either character is not a digit, int.Parse throws
        // FormatException and the coroutine ends there. The default parse style also accepts a
        // leading sign or leading whitespace, so a name starting " 7" gives 7.
        string C1Number = C1N1 + C1N2;
        // This value is read once, before any wait. Once the card in slot 6 is gone after a pause,
        // the hint stops.
        int C1No = int.Parse(C1Number);

        //2

        if (CardHolder27.transform.childCount > 0)
        {
            // Slot 27 is compared first and has no lock test. No wait has happened yet, so slot 6
            // still holds the card read above. That is why this block, unlike the later ones, does
            // not re-check slot 6 before tinting it.
            string C2N1 = CardHolder27.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder27.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            // The partner's number is read when its block is reached, not at the start, so it
            // reflects the holder as it stands after any earlier flashes.
            int C2No = int.Parse(C2Number);
            // Example: a slot 6 card named "05..." gives 5 and a slot 27 card named "08..." gives
            // 8. Since 5 + 8 = 13, both are flashed. A 6 and a 6 sum to 12 and are skipped.
            if (C1No + C2No == 13)
            {
                // Grey halves each colour channel of the Image tint and keeps alpha at 1. The card
                // shows darkened but still opaque.
                CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                // The coroutine pauses here for the flash. Meanwhile other code can move or remove
                // either card, which the checks after the wait account for.
                yield return new WaitForSeconds(0.5f);
                // A holder emptied during the wait is skipped; otherwise its card is set to white.
                // White is a fixed colour, not a saved one, so any tint set elsewhere before the
                // hint is replaced. If the coroutine is stopped during the wait, this line never
                // runs and both cards stay grey.
                if (CardHolder6.transform.childCount > 0)
                    CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                // Each holder is tested on its own, so if only one of the two cards was removed,
                // the other still goes back to white.
                if (CardHolder27.transform.childCount > 0)
                    CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        //3

        if (CardHolder28.transform.childCount > 0)
        {
            // Slot 28 is the second partner and also has no lock test. Its number is read only
            // after any slot 27 flash has ended.
            string C2N1 = CardHolder28.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder28.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            // Example: if slot 6 is 3 and both slot 27 and slot 28 hold a 10, slot 27 flashes
            // first and slot 28 flashes about half a second later.
            if (C1No + C2No == 13)
            {
                // From here on, slot 6 may have been emptied during an earlier wait. This test
                // sits inside the match branch, so a missing slot 6 card stops the coroutine only
                // when another match is found. Holders that do not sum to 13 are still read and
                // parsed, but nothing is tinted for them.
                if (CardHolder6.transform.childCount == 0) yield break;
                // Here the partner is greyed before slot 6. Both colour changes land in the same
                // frame, so the order is not visible.
                CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                // Each match adds its own 0.5 s wait, so two matches make the whole hint last at
                // least one second.
                yield return new WaitForSeconds(0.5f);
                // The restore order mirrors the tint order. Each holder's childCount check is
                // independent of the other.
                if (CardHolder28.transform.childCount > 0)
                    CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder6.transform.childCount > 0)
                    CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        //4

        if (CardHolder25.transform.childCount > 0)
        {
            // Slots 25, 24, 23 and 22 follow the same unlocked pattern as 27 and 28, checked in
            // that order.
            string C2N1 = CardHolder25.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder25.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            // Example: with slot 6 at 1, only a slot 25 card that parses to 12 passes this test.
            if (C1No + C2No == 13)
            {
                // yield break ends the whole coroutine, not just this block. Every holder after
                // this point is left unchecked and keeps its current colour.
                if (CardHolder6.transform.childCount == 0) yield break;
                CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder25.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder6.transform.childCount > 0)
                    CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder25.transform.childCount > 0)
                    CardHolder25.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        //5

        if (CardHolder24.transform.childCount > 0)
        {
            // Like every partner block, this one sits inside a childCount test, so an empty holder
            // is skipped without GetChild or parsing.
            string C2N1 = CardHolder24.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder24.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            // Example: slot 6 at 9 and slot 24 at 4 sum to 13 and flash. Slot 24 at 5 gives 14 and
            // is passed over.
            if (C1No + C2No == 13)
            {
                if (CardHolder6.transform.childCount == 0) yield break;
                CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder6.transform.childCount > 0)
                    CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder24.transform.childCount > 0)
                    CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        //6

        if (CardHolder23.transform.childCount > 0)
        {
            // A card whose number equals slot 6's never lights. No whole number added to itself
            // gives 13, so two sevens, for example, sum to 14.
            string C2N1 = CardHolder23.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder23.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder6.transform.childCount == 0) yield break;
                CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder6.transform.childCount > 0)
                    CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder23.transform.childCount > 0)
                    CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        //7

        if (CardHolder22.transform.childCount > 0)
        {
            // Slot 22 is the last holder without a lock test. Every holder checked after it is
            // gated by a CardLock object.
            string C2N1 = CardHolder22.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder22.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder6.transform.childCount == 0) yield break;
                CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder6.transform.childCount > 0)
                    CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder22.transform.childCount > 0)
                    CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        //8

        if (CardHolder21.transform.childCount > 0)
        {
            // From slot 21 on, a holder is read only while its CardLock object is inactive. While
            // the lock is active the holder is passed over, even if its card would sum to 13, and
            // its name is never parsed, so it cannot throw.
            if (!CardLock21.active)
            {
                string C2N1 = CardHolder21.transform.GetChild(0).name[0].ToString();
                string C2N2 = CardHolder21.transform.GetChild(0).name[1].ToString();
                string C2Number = C2N1 + C2N2;
                int C2No = int.Parse(C2Number);
                // Apart from the lock test, the parse, match, tint, wait and restore steps are the
                // same as in the unlocked blocks.
                if (C1No + C2No == 13)
                {
                    if (CardHolder6.transform.childCount == 0) yield break;
                    CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    yield return new WaitForSeconds(0.5f);
                    if (CardHolder6.transform.childCount > 0)
                        CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                    if (CardHolder21.transform.childCount > 0)
                        CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                }
            }
        }

        //9

        if (CardHolder20.transform.childCount > 0)
        {
            // CardLock20 gates slot 20 the same way. Each holder from 21 down to 7 is paired with
            // the lock of the same number.
            if (!CardLock20.active)
            {
                string C2N1 = CardHolder20.transform.GetChild(0).name[0].ToString();
                string C2N2 = CardHolder20.transform.GetChild(0).name[1].ToString();
                string C2Number = C2N1 + C2N2;
                int C2No = int.Parse(C2Number);
                // Example: slot 6 at 4 matches slot 20 at 9. With CardLock20 active, the same 9 is
                // ignored.
                if (C1No + C2No == 13)
                {
                    if (CardHolder6.transform.childCount == 0) yield break;
                    CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    yield return new WaitForSeconds(0.5f);
                    if (CardHolder6.transform.childCount > 0)
                        CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                    if (CardHolder20.transform.childCount > 0)
                        CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                }
            }
        }

        //10

        if (CardHolder19.transform.childCount > 0)
        {
            // Slot 19 is reached only after every earlier block has finished, including the full
            // 0.5 s of each earlier match.
            if (!CardLock19.active)
            {
                string C2N1 = CardHolder19.transform.GetChild(0).name[0].ToString();
                string C2N2 = CardHolder19.transform.GetChild(0).name[1].ToString();
                string C2Number = C2N1 + C2N2;
                int C2No = int.Parse(C2Number);
                // Example: slot 6 at 2 and slot 19 at 11 give 13 and flash together.
                if (C1No + C2No == 13)
                {
                    if (CardHolder6.transform.childCount == 0) yield break;
                    CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    yield return new WaitForSeconds(0.5f);
                    if (CardHolder6.transform.childCount > 0)
                        CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                    if (CardHolder19.transform.childCount > 0)
                        CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                }
            }
        }

        //11

        if (CardHolder18.transform.childCount > 0)
        {
            // Slot 18 follows the same lock and match steps. A holder whose lock is active costs
            // no time and produces no flash.
            if (!CardLock18.active)
            {
                string C2N1 = CardHolder18.transform.GetChild(0).name[0].ToString();
                string C2N2 = CardHolder18.transform.GetChild(0).name[1].ToString();
                string C2Number = C2N1 + C2N2;
                int C2No = int.Parse(C2Number);
                // Example: slot 6 at 10 and slot 18 at 3 sum to 13.
                if (C1No + C2No == 13)
                {
                    if (CardHolder6.transform.childCount == 0) yield break;
                    CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    yield return new WaitForSeconds(0.5f);
                    if (CardHolder6.transform.childCount > 0)
                        CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                    if (CardHolder18.transform.childCount > 0)
                        CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                }
            }
        }

        //12

        if (CardHolder17.transform.childCount > 0)
        {
            // Slot 17's card is read fresh when this block is reached, so a card moved into slot
            // 17 during an earlier wait is the one compared.
            if (!CardLock17.active)
            {
                string C2N1 = CardHolder17.transform.GetChild(0).name[0].ToString();
                string C2N2 = CardHolder17.transform.GetChild(0).name[1].ToString();
                string C2Number = C2N1 + C2N2;
                int C2No = int.Parse(C2Number);
                if (C1No + C2No == 13)
                {
                    if (CardHolder6.transform.childCount == 0) yield break;
                    CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    yield return new WaitForSeconds(0.5f);
                    if (CardHolder6.transform.childCount > 0)
                        CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                    if (CardHolder17.transform.childCount > 0)
                        CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                }
            }
        }

        //13

        if (CardHolder16.transform.childCount > 0)
        {
            // Slot 16 is compared against the slot 6 number read at the start, not against
            // whatever card slot 6 holds now.
            if (!CardLock16.active)
            {
                string C2N1 = CardHolder16.transform.GetChild(0).name[0].ToString();
                string C2N2 = CardHolder16.transform.GetChild(0).name[1].ToString();
                string C2Number = C2N1 + C2N2;
                int C2No = int.Parse(C2Number);
                if (C1No + C2No == 13)
                {
                    if (CardHolder6.transform.childCount == 0) yield break;
                    CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    yield return new WaitForSeconds(0.5f);
                    if (CardHolder6.transform.childCount > 0)
                        CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                    if (CardHolder16.transform.childCount > 0)
                        CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                }
            }
        }

        //14

        if (CardHolder15.transform.childCount > 0)
        {
            // Slot 15 is checked after slot 16. The holders are visited in descending order
            // between 21 and 7.
            if (!CardLock15.active)
            {
                string C2N1 = CardHolder15.transform.GetChild(0).name[0].ToString();
                string C2N2 = CardHolder15.transform.GetChild(0).name[1].ToString();
                string C2Number = C2N1 + C2N2;
                int C2No = int.Parse(C2Number);
                if (C1No + C2No == 13)
                {
                    if (CardHolder6.transform.childCount == 0) yield break;
                    CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    CardHolder15.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    yield return new WaitForSeconds(0.5f);
                    if (CardHolder6.transform.childCount > 0)
                        CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                    if (CardHolder15.transform.childCount > 0)
                        CardHolder15.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                }
            }
        }

        //15

        if (CardHolder14.transform.childCount > 0)
        {
            if (!CardLock14.active)
            {
                string C2N1 = CardHolder14.transform.GetChild(0).name[0].ToString();
                string C2N2 = CardHolder14.transform.GetChild(0).name[1].ToString();
                string C2Number = C2N1 + C2N2;
                int C2No = int.Parse(C2Number);
                // Example: slot 6 at 6 matches only a slot 14 card that parses to 7.
                if (C1No + C2No == 13)
                {
                    if (CardHolder6.transform.childCount == 0) yield break;
                    CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    yield return new WaitForSeconds(0.5f);
                    if (CardHolder6.transform.childCount > 0)
                        CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                    if (CardHolder14.transform.childCount > 0)
                        CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                }
            }
        }

        //16

        if (CardHolder13.transform.childCount > 0)
        {
            if (!CardLock13.active)
            {
                string C2N1 = CardHolder13.transform.GetChild(0).name[0].ToString();
                string C2N2 = CardHolder13.transform.GetChild(0).name[1].ToString();
                string C2Number = C2N1 + C2N2;
                int C2No = int.Parse(C2Number);
                // If this pair is flashed, the grey lasts exactly one 0.5 s wait before both cards
                // are restored, as in every other block.
                if (C1No + C2No == 13)
                {
                    if (CardHolder6.transform.childCount == 0) yield break;
                    CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    yield return new WaitForSeconds(0.5f);
                    if (CardHolder6.transform.childCount > 0)
                        CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                    if (CardHolder13.transform.childCount > 0)
                        CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                }
            }
        }

        //17

        if (CardHolder12.transform.childCount > 0)
        {
            if (!CardLock12.active)
            {
                string C2N1 = CardHolder12.transform.GetChild(0).name[0].ToString();
                string C2N2 = CardHolder12.transform.GetChild(0).name[1].ToString();
                string C2Number = C2N1 + C2N2;
                int C2No = int.Parse(C2Number);
                // Example: slot 6 at 12 pairs with a slot 12 card that parses to 1.
                if (C1No + C2No == 13)
                {
                    if (CardHolder6.transform.childCount == 0) yield break;
                    CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    yield return new WaitForSeconds(0.5f);
                    if (CardHolder6.transform.childCount > 0)
                        CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                    if (CardHolder12.transform.childCount > 0)
                        CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                }
            }
        }

        //18

        if (CardHolder11.transform.childCount > 0)
        {
            if (!CardLock11.active)
            {
                string C2N1 = CardHolder11.transform.GetChild(0).name[0].ToString();
                string C2N2 = CardHolder11.transform.GetChild(0).name[1].ToString();
                string C2Number = C2N1 + C2N2;
                int C2No = int.Parse(C2Number);
                // If several holders qualify, say slots 18 and 11, each gets its own flash. The
                // slot 11 flash starts only after the slot 18 cards are white again.
                if (C1No + C2No == 13)
                {
                    if (CardHolder6.transform.childCount == 0) yield break;
                    CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    yield return new WaitForSeconds(0.5f);
                    if (CardHolder6.transform.childCount > 0)
                        CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                    if (CardHolder11.transform.childCount > 0)
                        CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                }
            }
        }

        //19

        if (CardHolder10.transform.childCount > 0)
        {
            // Slot 10 is read and compared only while CardLock10 is inactive.
            if (!CardLock10.active)
            {
                string C2N1 = CardHolder10.transform.GetChild(0).name[0].ToString();
                string C2N2 = CardHolder10.transform.GetChild(0).name[1].ToString();
                string C2Number = C2N1 + C2N2;
                int C2No = int.Parse(C2Number);
                if (C1No + C2No == 13)
                {
                    if (CardHolder6.transform.childCount == 0) yield break;
                    CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    yield return new WaitForSeconds(0.5f);
                    if (CardHolder6.transform.childCount > 0)
                        CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                    if (CardHolder10.transform.childCount > 0)
                        CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                }
            }
        }

        //20

        if (CardHolder9.transform.childCount > 0)
        {
            // Slot 9 is visited after slot 10 and before slot 8.
            if (!CardLock9.active)
            {
                string C2N1 = CardHolder9.transform.GetChild(0).name[0].ToString();
                string C2N2 = CardHolder9.transform.GetChild(0).name[1].ToString();
                string C2Number = C2N1 + C2N2;
                int C2No = int.Parse(C2Number);
                if (C1No + C2No == 13)
                {
                    if (CardHolder6.transform.childCount == 0) yield break;
                    CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    yield return new WaitForSeconds(0.5f);
                    if (CardHolder6.transform.childCount > 0)
                        CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                    if (CardHolder9.transform.childCount > 0)
                        CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                }
            }
        }

        //21

        if (CardHolder8.transform.childCount > 0)
        {
            // Slot 8 uses the same lock-gated test. An empty holder or an active lock skips
            // straight to the next block.
            if (!CardLock8.active)
            {
                string C2N1 = CardHolder8.transform.GetChild(0).name[0].ToString();
                string C2N2 = CardHolder8.transform.GetChild(0).name[1].ToString();
                string C2Number = C2N1 + C2N2;
                int C2No = int.Parse(C2Number);
                if (C1No + C2No == 13)
                {
                    if (CardHolder6.transform.childCount == 0) yield break;
                    CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    CardHolder8.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    yield return new WaitForSeconds(0.5f);
                    if (CardHolder6.transform.childCount > 0)
                        CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                    if (CardHolder8.transform.childCount > 0)
                        CardHolder8.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                }
            }
        }

        //22

        if (CardHolder7.transform.childCount > 0)
        {
            // Slot 7 ends the run that descends from 21. Slot 26 is checked next, before slot 5.
            if (!CardLock7.active)
            {
                string C2N1 = CardHolder7.transform.GetChild(0).name[0].ToString();
                string C2N2 = CardHolder7.transform.GetChild(0).name[1].ToString();
                string C2Number = C2N1 + C2N2;
                int C2No = int.Parse(C2Number);
                if (C1No + C2No == 13)
                {
                    if (CardHolder6.transform.childCount == 0) yield break;
                    CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    CardHolder7.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    yield return new WaitForSeconds(0.5f);
                    if (CardHolder6.transform.childCount > 0)
                        CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                    if (CardHolder7.transform.childCount > 0)
                        CardHolder7.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                }
            }
        }

        //23

        if (CardHolder26.transform.childCount > 0)
        {
            // Slot 26 is checked between slots 7 and 5 and is gated by CardLock6, not by a lock
            // with its own number. Its card is read only while CardLock6 is inactive.
            if (!CardLock6.active)
            {
                string C2N1 = CardHolder26.transform.GetChild(0).name[0].ToString();
                string C2N2 = CardHolder26.transform.GetChild(0).name[1].ToString();
                string C2Number = C2N1 + C2N2;
                int C2No = int.Parse(C2Number);
                if (C1No + C2No == 13)
                {
                    if (CardHolder6.transform.childCount == 0) yield break;
                    // As in the slot 28 block, the partner is greyed before slot 6, which makes no
                    // visible difference within one frame.
                    CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    yield return new WaitForSeconds(0.5f);                    
                    if (CardHolder26.transform.childCount > 0)
                        CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                    if (CardHolder6.transform.childCount > 0)
                        CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                }
            }
        }

        //24

        if (CardHolder5.transform.childCount > 0)
        {
            // Slots 5 down to 1 go back to pairing each holder with the lock of the same number.
            if (!CardLock5.active)
            {
                string C2N1 = CardHolder5.transform.GetChild(0).name[0].ToString();
                string C2N2 = CardHolder5.transform.GetChild(0).name[1].ToString();
                string C2Number = C2N1 + C2N2;
                int C2No = int.Parse(C2Number);
                // Example: slot 6 at 8 pairs with a slot 5 card that parses to 5.
                if (C1No + C2No == 13)
                {
                    if (CardHolder6.transform.childCount == 0) yield break;
                    CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    CardHolder5.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    yield return new WaitForSeconds(0.5f);
                    if (CardHolder6.transform.childCount > 0)
                        CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                    if (CardHolder5.transform.childCount > 0)
                        CardHolder5.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                }
            }
        }

        //25

        if (CardHolder4.transform.childCount > 0)
        {
            if (!CardLock4.active)
            {
                string C2N1 = CardHolder4.transform.GetChild(0).name[0].ToString();
                string C2N2 = CardHolder4.transform.GetChild(0).name[1].ToString();
                string C2Number = C2N1 + C2N2;
                int C2No = int.Parse(C2Number);
                if (C1No + C2No == 13)
                {
                    if (CardHolder6.transform.childCount == 0) yield break;
                    CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    // With matches in, say, slots 27, 19 and 4, this is the third wait, so these
                    // cards grey about one second after the hint began.
                    yield return new WaitForSeconds(0.5f);
                    if (CardHolder6.transform.childCount > 0)
                        CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                    if (CardHolder4.transform.childCount > 0)
                        CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                }
            }
        }

        //26

        if (CardHolder3.transform.childCount > 0)
        {
            if (!CardLock3.active)
            {
                string C2N1 = CardHolder3.transform.GetChild(0).name[0].ToString();
                string C2N2 = CardHolder3.transform.GetChild(0).name[1].ToString();
                string C2Number = C2N1 + C2N2;
                int C2No = int.Parse(C2Number);
                // Example: slot 6 at 11 matches a slot 3 card that parses to 2.
                if (C1No + C2No == 13)
                {
                    if (CardHolder6.transform.childCount == 0) yield break;
                    CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    yield return new WaitForSeconds(0.5f);
                    if (CardHolder6.transform.childCount > 0)
                        CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                    if (CardHolder3.transform.childCount > 0)
                        CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                }
            }
        }

        //27

        if (CardHolder2.transform.childCount > 0)
        {
            if (!CardLock2.active)
            {
                string C2N1 = CardHolder2.transform.GetChild(0).name[0].ToString();
                string C2N2 = CardHolder2.transform.GetChild(0).name[1].ToString();
                string C2Number = C2N1 + C2N2;
                int C2No = int.Parse(C2Number);
                if (C1No + C2No == 13)
                {
                    // If slot 6 was cleared during any earlier flash, a match here ends the
                    // coroutine before anything is tinted. The slot 2 card then keeps its colour.
                    if (CardHolder6.transform.childCount == 0) yield break;
                    CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    yield return new WaitForSeconds(0.5f);
                    if (CardHolder6.transform.childCount > 0)
                        CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                    if (CardHolder2.transform.childCount > 0)
                        CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                }
            }
        }

        //28

        if (CardHolder1.transform.childCount > 0)
        {
            // Slot 1 is the last holder checked. If no block matched, the coroutine never yields
            // and finishes within the same StartCoroutine call that began it.
            if (!CardLock1.active)
            {
                string C2N1 = CardHolder1.transform.GetChild(0).name[0].ToString();
                string C2N2 = CardHolder1.transform.GetChild(0).name[1].ToString();
                string C2Number = C2N1 + C2N2;
                int C2No = int.Parse(C2Number);
                if (C1No + C2No == 13)
                {
                    if (CardHolder6.transform.childCount == 0) yield break;
                    CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                    yield return new WaitForSeconds(0.5f);
                    if (CardHolder6.transform.childCount > 0)
                        CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                    // After this restore the method ends. Every card it greyed has been set back
                    // to white if still present, and cards it never matched are left untouched.
                    if (CardHolder1.transform.childCount > 0)
                        CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                }
            }
        }

    }
}
