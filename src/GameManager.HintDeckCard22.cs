/*
 * Flashes a hint for the card in holder 22 by finding other holders whose top card adds up to 13
 * with it. A card's value is the integer parsed from the first two characters of its GameObject
 * name, so names must start with two digits, such as "07". Holders 27, 28, 25, 24, 23 and 26 are
 * tried first, then holders 21 down to 1, each of which is skipped while its CardLock of the same
 * number is active. Each match tints both cards' UI Image gray, waits half a second and resets
 * them to white, so several matches flash one after another.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Runs as a Unity coroutine started through StartCoroutine, because it yields WaitForSeconds.
    /// Holder 22 must have a child when it starts, since its card is read before any check. The
    /// method ends after the last holder, or early through yield break when holder 22 is found
    /// empty at a later match. It returns nothing; its only effect is the temporary color of card
    /// Images.
    /// </summary>
    IEnumerator HintDeckCard22()
    {
        // GetChild(0) takes the first child of the holder as its current card. Indexing name[0]
        // and name[1] needs a name of at least two characters; a shorter name throws
        // IndexOutOfRangeException and stops the coroutine before anything is tinted.
        string C1N1 = CardHolder22.transform.GetChild(0).name[0].ToString();
        string C1N2 = CardHolder22.transform.GetChild(0).name[1].ToString();
        // Joining the two characters as text keeps a leading zero. For example, "0" and "7" give
        // "07", which int.Parse turns into 7, and "1" and "2" give "12", which becomes 12.
        string C1Number = C1N1 + C1N2;
        // This is read once, before any wait. Once holder 22's card is gone after a flash, the hint
        // stops.
        int C1No = int.Parse(C1Number);

        // Holder 27 is the first candidate. Like 28, 25, 24, 23 and 26, it has no lock check. An
        // empty holder is skipped because GetChild(0) would throw on it.
        if (CardHolder27.transform.childCount > 0)
        {
            string C2N1 = CardHolder27.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder27.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            // int.Parse throws FormatException if the two characters are not a number, and that
            // ends the coroutine. The name is parsed before the sum is tested, so a badly named
            // card stops the search even when it would not have matched.
            int C2No = int.Parse(C2Number);

            // Worked example: holder 22 holds "06" and holder 27 holds "07", so 6 + 7 = 13 and
            // both flash. With "06" and "08" the sum is 14 and nothing changes. A value of 0 pairs
            // only with 13.
            if (C1No + C2No == 13)
            {
                // Image.color multiplies the sprite's colors, so gray darkens both cards to mark
                // the pair. This line and the next run in the same frame, so the two cards turn
                // gray together.
                CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                // Suspends for half a second of scaled game time. Other game code keeps running
                // meanwhile and may move or remove either card, which is why each holder is tested
                // again before it is reset.
                yield return new WaitForSeconds(0.5f);

                // White is the neutral tint that shows the sprite unchanged. The childCount test
                // avoids calling GetChild(0) on a holder that emptied during the wait. Whatever
                // card is child 0 at that moment is the one reset.
                if (CardHolder22.transform.childCount > 0)
                    CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                // Each holder is reset under its own test, so one card being gone does not stop
                // the other from returning to white.
                if (CardHolder27.transform.childCount > 0)
                    CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }

        }
        // Reached only after the holder 27 flash, if any, has finished, so the hint shows pairs
        // one by one. With three matching holders, the coroutine lasts about 1.5 seconds.
        if (CardHolder28.transform.childCount > 0)
        {
            string C2N1 = CardHolder28.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder28.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                // From this pair onward, holder 22 is tested again before tinting, because an
                // earlier wait may have taken its card away. When it is empty, the whole coroutine
                // stops and no later holder is examined.
                if (CardHolder22.transform.childCount == 0) yield break;
                // Holder 28 is tinted before holder 22 here, unlike most pairs. Both changes land
                // in the same frame, so the order is not visible.
                CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                // Each match costs its own half-second wait, and the next holder's check does not
                // start until that wait ends.
                yield return new WaitForSeconds(0.5f);

                if (CardHolder28.transform.childCount > 0)
                    CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder22.transform.childCount > 0)
                    CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 25 comes after 28 in the fixed search order. That order decides which pair
        // flashes first when several add up to 13.
        if (CardHolder25.transform.childCount > 0)
        {
            string C2N1 = CardHolder25.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder25.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                // As in the block above, an empty holder 22 ends the search outright rather than
                // skipping only this holder.
                if (CardHolder22.transform.childCount == 0) yield break;
                CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder25.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder22.transform.childCount > 0)
                    CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder25.transform.childCount > 0)
                    CardHolder25.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 24 is checked whether or not earlier holders matched. Holder 22's card may
        // therefore flash with many partners in turn, once per matching holder.
        if (CardHolder24.transform.childCount > 0)
        {
            string C2N1 = CardHolder24.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder24.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                // The test comes before the two gray assignments, because GetChild(0) on an empty
                // holder 22 would throw.
                if (CardHolder22.transform.childCount == 0) yield break;
                CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder22.transform.childCount > 0)
                    CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder24.transform.childCount > 0)
                    CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 23 is another holder tried without a lock test, so a card here can take part in a
        // hint at any time.
        if (CardHolder23.transform.childCount > 0)
        {
            string C2N1 = CardHolder23.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder23.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder22.transform.childCount == 0) yield break;
                CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder22.transform.childCount > 0)
                    CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder23.transform.childCount > 0)
                    CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 26 closes the group of holders without locks. As with holder 28, its card is
        // tinted before holder 22's, in the same frame.
        if (CardHolder26.transform.childCount > 0)
        {
            string C2N1 = CardHolder26.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder26.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder22.transform.childCount == 0) yield break;
                CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder26.transform.childCount > 0)
                    CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder22.transform.childCount > 0)
                    CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // From holder 21 down to holder 1, a card counts only while the lock with the same number
        // has active false. The && stops evaluation at an empty holder, and a locked card is never
        // read or tinted, even if it would make 13.
        if (CardHolder21.transform.childCount > 0 && !CardLock21.active)
        {
            string C2N1 = CardHolder21.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder21.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            // Example: holder 22 holds "10" and holder 21 holds "03". Since 10 + 3 = 13, both
            // flash if CardLock21 is inactive; if it is active, holder 21 is passed over.
            if (C1No + C2No == 13)
            {
                if (CardHolder22.transform.childCount == 0) yield break;
                CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder22.transform.childCount > 0)
                    CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder21.transform.childCount > 0)
                    CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // From here the holders are visited in descending number. Each block mirrors the one
        // above, using its own holder and the lock with the same number.
        if (CardHolder20.transform.childCount > 0 && !CardLock20.active)
        {
            string C2N1 = CardHolder20.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder20.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder22.transform.childCount == 0) yield break;
                CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                // The wait inside each matching block is what spaces out the flashes; a holder
                // that does not match adds no delay.
                yield return new WaitForSeconds(0.5f);

                if (CardHolder22.transform.childCount > 0)
                    CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder20.transform.childCount > 0)
                    CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 19 is read only when it holds a card and CardLock19 is not active. Otherwise the
        // search moves straight on to holder 18 with no wait.
        if (CardHolder19.transform.childCount > 0 && !CardLock19.active)
        {
            string C2N1 = CardHolder19.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder19.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder22.transform.childCount == 0) yield break;
                CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder22.transform.childCount > 0)
                    CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder19.transform.childCount > 0)
                    CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 18's name is parsed before its sum is tested, so its first two characters must
        // form a number even when it cannot pair with holder 22.
        if (CardHolder18.transform.childCount > 0 && !CardLock18.active)
        {
            string C2N1 = CardHolder18.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder18.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder22.transform.childCount == 0) yield break;
                CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder22.transform.childCount > 0)
                    CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder18.transform.childCount > 0)
                    CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Duplicate values need no special case. Two holders with the same value both pair with
        // holder 22 and flash in turn, each with its own half second.
        if (CardHolder17.transform.childCount > 0 && !CardLock17.active)
        {
            string C2N1 = CardHolder17.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder17.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder22.transform.childCount == 0) yield break;
                CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder22.transform.childCount > 0)
                    CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder17.transform.childCount > 0)
                    CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 16 follows the same rule. Only its lock and its place in the order set it apart.
        if (CardHolder16.transform.childCount > 0 && !CardLock16.active)
        {
            string C2N1 = CardHolder16.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder16.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder22.transform.childCount == 0) yield break;
                CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder22.transform.childCount > 0)
                    CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder16.transform.childCount > 0)
                    CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 15 checks only CardLock15. Each lock is tied to one holder, so a lock on another
        // holder has no effect here.
        if (CardHolder15.transform.childCount > 0 && !CardLock15.active)
        {
            string C2N1 = CardHolder15.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder15.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder22.transform.childCount == 0) yield break;
                CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder15.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder22.transform.childCount > 0)
                    CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder15.transform.childCount > 0)
                    CardHolder15.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // The sum is plain int addition of two values of at most two characters each, so it cannot
        // overflow.
        if (CardHolder14.transform.childCount > 0 && !CardLock14.active)
        {
            string C2N1 = CardHolder14.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder14.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder22.transform.childCount == 0) yield break;
                CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder22.transform.childCount > 0)
                    CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder14.transform.childCount > 0)
                    CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 13 is reached only if holder 22 still had its card at every earlier match.
        // Otherwise a yield break has already ended the coroutine.
        if (CardHolder13.transform.childCount > 0 && !CardLock13.active)
        {
            string C2N1 = CardHolder13.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder13.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder22.transform.childCount == 0) yield break;
                CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder22.transform.childCount > 0)
                    CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder13.transform.childCount > 0)
                    CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 12's card is compared against the same holder 22 value used for every earlier
        // holder.
        if (CardHolder12.transform.childCount > 0 && !CardLock12.active)
        {
            string C2N1 = CardHolder12.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder12.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder22.transform.childCount == 0) yield break;
                CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder22.transform.childCount > 0)
                    CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder12.transform.childCount > 0)
                    CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 11 pairs with a 2 in holder 22. For example, "11" and "02" give 11 + 2 = 13.
        if (CardHolder11.transform.childCount > 0 && !CardLock11.active)
        {
            string C2N1 = CardHolder11.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder11.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder22.transform.childCount == 0) yield break;
                CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder22.transform.childCount > 0)
                    CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder11.transform.childCount > 0)
                    CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 10's name such as "03" still parses to 3. Such a card here pairs with a 10 in
        // holder 22.
        if (CardHolder10.transform.childCount > 0 && !CardLock10.active)
        {
            string C2N1 = CardHolder10.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder10.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder22.transform.childCount == 0) yield break;
                CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder22.transform.childCount > 0)
                    CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder10.transform.childCount > 0)
                    CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 9 is skipped with no delay when it is empty or its lock is active.
        if (CardHolder9.transform.childCount > 0 && !CardLock9.active)
        {
            string C2N1 = CardHolder9.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder9.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder22.transform.childCount == 0) yield break;
                CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder22.transform.childCount > 0)
                    CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder9.transform.childCount > 0)
                    CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 8: a card removed during an earlier wait simply leaves this holder empty, and the
        // block is skipped.
        if (CardHolder8.transform.childCount > 0 && !CardLock8.active)
        {
            string C2N1 = CardHolder8.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder8.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder22.transform.childCount == 0) yield break;
                CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder8.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder22.transform.childCount > 0)
                    CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder8.transform.childCount > 0)
                    CardHolder8.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 7 pairs with a 6 in holder 22, for example "07" and "06".
        if (CardHolder7.transform.childCount > 0 && !CardLock7.active)
        {
            string C2N1 = CardHolder7.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder7.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder22.transform.childCount == 0) yield break;
                CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder7.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder22.transform.childCount > 0)
                    CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder7.transform.childCount > 0)
                    CardHolder7.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 6 uses the same gray-wait-white sequence, and holder 22's card is darkened again
        // even if it flashed just before.
        if (CardHolder6.transform.childCount > 0 && !CardLock6.active)
        {
            string C2N1 = CardHolder6.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder6.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder22.transform.childCount == 0) yield break;
                CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder22.transform.childCount > 0)
                    CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder6.transform.childCount > 0)
                    CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 5 is checked against CardLock5 before its name is read, so a locked card with any
        // name is ignored.
        if (CardHolder5.transform.childCount > 0 && !CardLock5.active)
        {
            string C2N1 = CardHolder5.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder5.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder22.transform.childCount == 0) yield break;
                CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder5.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder22.transform.childCount > 0)
                    CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder5.transform.childCount > 0)
                    CardHolder5.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 4 is near the end of the order, so its pair flashes after every earlier match has
        // finished.
        if (CardHolder4.transform.childCount > 0 && !CardLock4.active)
        {
            string C2N1 = CardHolder4.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder4.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder22.transform.childCount == 0) yield break;
                CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder22.transform.childCount > 0)
                    CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder4.transform.childCount > 0)
                    CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 3 pairs with a 10 in holder 22.
        if (CardHolder3.transform.childCount > 0 && !CardLock3.active)
        {
            string C2N1 = CardHolder3.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder3.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder22.transform.childCount == 0) yield break;
                CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder22.transform.childCount > 0)
                    CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder3.transform.childCount > 0)
                    CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 2's block differs from the others only in its holder and lock fields.
        if (CardHolder2.transform.childCount > 0 && !CardLock2.active)
        {
            string C2N1 = CardHolder2.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder2.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder22.transform.childCount == 0) yield break;
                CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder22.transform.childCount > 0)
                    CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder2.transform.childCount > 0)
                    CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 1 is the last candidate. After its block the method returns and the coroutine
        // finishes.
        if (CardHolder1.transform.childCount > 0 && !CardLock1.active)
        {
            string C2N1 = CardHolder1.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder1.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                // Even at the last holder, an empty holder 22 ends the coroutine here rather than
                // tinting a missing card.
                if (CardHolder22.transform.childCount == 0) yield break;
                CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                // This is the last possible wait. The total running time is half a second times
                // the number of matches shown.
                yield return new WaitForSeconds(0.5f);

                if (CardHolder22.transform.childCount > 0)
                    CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                // After this reset, each holder that was grayed has had its first child set back
                // to white, unless it was empty at reset time.
                if (CardHolder1.transform.childCount > 0)
                    CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }

        }
    }
}
