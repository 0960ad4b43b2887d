/*
 * Runs as a Unity coroutine hint that flashes every card that pairs with the card in CardHolder4
 * to make a total of 13. It reads a value from the first two characters of the name of
 * CardHolder4's first child, then walks a fixed list of other holders and parses their first child
 * the same way. For each match, both cards turn gray, the coroutine waits half a second, and then
 * any card still present turns white, so matches flash one after another and the run lasts 0.5 s
 * per match. Holders 1 to 21 are considered only while their CardLock object is inactive, and
 * holders 22 to 28 are checked with no lock test. A later match that finds CardHolder4 empty ends
 * the coroutine.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
    private IEnumerator HintDeckCard4()
    {
        // The card name must have at least two characters, or name[1] throws
        // IndexOutOfRangeException. Only the first child counts, so any later children of
        // CardHolder4 are ignored.
        String C1N1 = CardHolder4.transform.GetChild(0).name[0].ToString();
        String C1N2 = CardHolder4.transform.GetChild(0).name[1].ToString();
        // The two characters are joined and parsed as a decimal number. For example, a name
        // starting "07" gives "0" + "7" = "07", which parses to 7, and "12" parses to 12. A
        // one-digit value needs a leading zero: a name such as "7a..." gives "7a", and int.Parse
        // throws FormatException.
        String C1Number = C1N1 + C1N2;
        // C1No is read once, before any wait. Once the CardHolder4 card is gone after a flash, the
        // hint stops.
        int C1No = int.Parse(C1Number);
        // Holders are visited in a fixed order: 27, 28, 25, 24, 23, 22, then 21 down to 5, then
        // 26, then 3, 2, 1. This order decides which pair flashes first. Holder 27 has no CardLock
        // test, so its card is always considered when present.
        if (CardHolder27.transform.childCount > 0)
        {
            String C2N1 = CardHolder27.transform.GetChild(0).name[0].ToString();
            String C2N2 = CardHolder27.transform.GetChild(0).name[1].ToString();
            String C2Number = C2N1 + C2N2;
            // The other card is parsed the same way. A name whose first two characters are not
            // digits throws here, and that exception ends the coroutine, so no later holder is
            // checked.
            int C2No = int.Parse(C2Number);
            // Example: C1No 5 with a C2No of 8 gives 13, so the pair flashes. 5 with 7 gives 12,
            // so the block is skipped without waiting. A C1No of 13 matches only a card whose
            // first two characters parse to 0.
            if (C1No + C2No == 13)
            {
                CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                // After this wait, a holder whose card was removed during the 0.5 s is skipped.
                yield return new WaitForSeconds(0.5f);
                if (CardHolder4.transform.childCount > 0)
                    CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                // The partner holder is tested on its own, because either card can be removed
                // during the wait independently of the other.
                if (CardHolder27.transform.childCount > 0)
                    CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // This block runs only after the holder 27 flash (if any) has finished its half-second
        // wait. Two matches therefore flash in sequence, never at the same time.
        if (CardHolder28.transform.childCount > 0)
        {
            String C2N1 = CardHolder28.transform.GetChild(0).name[0].ToString();
            String C2N2 = CardHolder28.transform.GetChild(0).name[1].ToString();
            String C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder4.transform.childCount == 0) yield break;
                // Here the partner is grayed before CardHolder4. Both colors are set within the
                // same frame before the wait, so the two cards appear to change together.
                CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder28.transform.childCount > 0)
                    CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder4.transform.childCount > 0)
                    CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Same test for holder 25. Locals such as C2N1 are redeclared in each if-block because
        // each block has its own scope.
        if (CardHolder25.transform.childCount > 0)
        {
            String C2N1 = CardHolder25.transform.GetChild(0).name[0].ToString();
            String C2N2 = CardHolder25.transform.GetChild(0).name[1].ToString();
            String C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                // A different card placed into CardHolder4 during an earlier wait still passes
                // this count check and gets grayed. The sum, however, still uses the C1No read at
                // the start.
                if (CardHolder4.transform.childCount == 0) yield break;
                CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder25.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                // Each match adds another half second. With three matching holders, the coroutine
                // runs about 1.5 s in total.
                yield return new WaitForSeconds(0.5f);
                if (CardHolder4.transform.childCount > 0)
                    CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder25.transform.childCount > 0)
                    CardHolder25.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 24, like 22 to 28, is compared without any CardLock test.
        if (CardHolder24.transform.childCount > 0)
        {
            String C2N1 = CardHolder24.transform.GetChild(0).name[0].ToString();
            String C2N2 = CardHolder24.transform.GetChild(0).name[1].ToString();
            String C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder4.transform.childCount == 0) yield break;
                CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);

                // After the wait, each side is whitened only if its holder still has a child, so
                // an emptied holder is left untouched.
                if (CardHolder4.transform.childCount > 0)
                    CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder24.transform.childCount > 0)
                    CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 23 follows the same gray, wait, restore pattern as the blocks above.
        if (CardHolder23.transform.childCount > 0)
        {
            String C2N1 = CardHolder23.transform.GetChild(0).name[0].ToString();
            String C2N2 = CardHolder23.transform.GetChild(0).name[1].ToString();
            String C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder4.transform.childCount == 0) yield break;
                CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder4.transform.childCount > 0)
                    CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder23.transform.childCount > 0)
                    CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 22 is the last lock-free holder before the locked range 21 to 5.
        if (CardHolder22.transform.childCount > 0)
        {
            String C2N1 = CardHolder22.transform.GetChild(0).name[0].ToString();
            String C2N2 = CardHolder22.transform.GetChild(0).name[1].ToString();
            String C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder4.transform.childCount == 0) yield break;
                CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder4.transform.childCount > 0)
                    CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder22.transform.childCount > 0)
                    CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // From holder 21 downward, the card is considered only while its CardLock object is
        // inactive. Because && short-circuits, a locked holder's card name is never parsed and
        // never flashes, even if its value would sum to 13.
        if (CardHolder21.transform.childCount > 0 && CardLock21.active == false)
        {
            String C2N1 = CardHolder21.transform.GetChild(0).name[0].ToString();
            String C2N2 = CardHolder21.transform.GetChild(0).name[1].ToString();
            String C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                // If CardHolder4 is empty here, holders 20 down to 1 and 26 are not examined at
                // all.
                if (CardHolder4.transform.childCount == 0) yield break;
                CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder4.transform.childCount > 0)
                    CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder21.transform.childCount > 0)
                    CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // The lock and the card are both read at the time this block is reached, which is after
        // any earlier waits, so a lock that opens during an earlier flash is already seen here.
        if (CardHolder20.transform.childCount > 0 && CardLock20.active == false)
        {
            String C2N1 = CardHolder20.transform.GetChild(0).name[0].ToString();
            String C2N2 = CardHolder20.transform.GetChild(0).name[1].ToString();
            String C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder4.transform.childCount == 0) yield break;
                CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder4.transform.childCount > 0)
                    CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder20.transform.childCount > 0)
                    CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 19 uses CardLock19. Each locked holder is paired with the lock of the same
        // number.
        if (CardHolder19.transform.childCount > 0 && CardLock19.active == false)
        {
            String C2N1 = CardHolder19.transform.GetChild(0).name[0].ToString();
            String C2N2 = CardHolder19.transform.GetChild(0).name[1].ToString();
            String C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder4.transform.childCount == 0) yield break;
                CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder4.transform.childCount > 0)
                    CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder19.transform.childCount > 0)
                    CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 18 is checked only after every earlier match has finished its half-second flash.
        if (CardHolder18.transform.childCount > 0 && CardLock18.active == false)
        {
            String C2N1 = CardHolder18.transform.GetChild(0).name[0].ToString();
            String C2N2 = CardHolder18.transform.GetChild(0).name[1].ToString();
            String C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder4.transform.childCount == 0) yield break;
                CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder4.transform.childCount > 0)
                    CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder18.transform.childCount > 0)
                    CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 17 repeats the locked pattern: lock test, parse, sum test, CardHolder4 guard,
        // gray both, wait, conditional whiten.
        if (CardHolder17.transform.childCount > 0 && CardLock17.active == false)
        {
            String C2N1 = CardHolder17.transform.GetChild(0).name[0].ToString();
            String C2N2 = CardHolder17.transform.GetChild(0).name[1].ToString();
            String C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder4.transform.childCount == 0) yield break;
                CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder4.transform.childCount > 0)
                    CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder17.transform.childCount > 0)
                    CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 16: an active CardLock16 hides this card from the hint, whatever its name.
        if (CardHolder16.transform.childCount > 0 && CardLock16.active == false)
        {
            String C2N1 = CardHolder16.transform.GetChild(0).name[0].ToString();
            String C2N2 = CardHolder16.transform.GetChild(0).name[1].ToString();
            String C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder4.transform.childCount == 0) yield break;
                CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder4.transform.childCount > 0)
                    CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder16.transform.childCount > 0)
                    CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 15 follows the same steps as holder 16.
        if (CardHolder15.transform.childCount > 0 && CardLock15.active == false)
        {
            String C2N1 = CardHolder15.transform.GetChild(0).name[0].ToString();
            String C2N2 = CardHolder15.transform.GetChild(0).name[1].ToString();
            String C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder4.transform.childCount == 0) yield break;
                CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder15.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder4.transform.childCount > 0)
                    CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder15.transform.childCount > 0)
                    CardHolder15.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 14 follows the same steps as holder 15.
        if (CardHolder14.transform.childCount > 0 && CardLock14.active == false)
        {
            String C2N1 = CardHolder14.transform.GetChild(0).name[0].ToString();
            String C2N2 = CardHolder14.transform.GetChild(0).name[1].ToString();
            String C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder4.transform.childCount == 0) yield break;
                CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder4.transform.childCount > 0)
                    CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder14.transform.childCount > 0)
                    CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 13 follows the same steps as holder 14.
        if (CardHolder13.transform.childCount > 0 && CardLock13.active == false)
        {
            String C2N1 = CardHolder13.transform.GetChild(0).name[0].ToString();
            String C2N2 = CardHolder13.transform.GetChild(0).name[1].ToString();
            String C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder4.transform.childCount == 0) yield break;
                CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder4.transform.childCount > 0)
                    CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder13.transform.childCount > 0)
                    CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 12 follows the same steps as holder 13.
        if (CardHolder12.transform.childCount > 0 && CardLock12.active == false)
        {
            String C2N1 = CardHolder12.transform.GetChild(0).name[0].ToString();
            String C2N2 = CardHolder12.transform.GetChild(0).name[1].ToString();
            String C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder4.transform.childCount == 0) yield break;
                CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder4.transform.childCount > 0)
                    CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder12.transform.childCount > 0)
                    CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 11 follows the same steps as holder 12.
        if (CardHolder11.transform.childCount > 0 && CardLock11.active == false)
        {
            String C2N1 = CardHolder11.transform.GetChild(0).name[0].ToString();
            String C2N2 = CardHolder11.transform.GetChild(0).name[1].ToString();
            String C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            // Example: with C1No 2, a holder 11 card named "11..." parses to 11, the sum is 2 + 11
            // = 13, and both cards flash.
            if (C1No + C2No == 13)
            {
                if (CardHolder4.transform.childCount == 0) yield break;
                CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder4.transform.childCount > 0)
                    CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder11.transform.childCount > 0)
                    CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 10 follows the same steps as holder 11.
        if (CardHolder10.transform.childCount > 0 && CardLock10.active == false)
        {
            String C2N1 = CardHolder10.transform.GetChild(0).name[0].ToString();
            String C2N2 = CardHolder10.transform.GetChild(0).name[1].ToString();
            String C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder4.transform.childCount == 0) yield break;
                CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder4.transform.childCount > 0)
                    CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder10.transform.childCount > 0)
                    CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 9 follows the same steps as holder 10.
        if (CardHolder9.transform.childCount > 0 && CardLock9.active == false)
        {
            String C2N1 = CardHolder9.transform.GetChild(0).name[0].ToString();
            String C2N2 = CardHolder9.transform.GetChild(0).name[1].ToString();
            String C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder4.transform.childCount == 0) yield break;
                CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder4.transform.childCount > 0)
                    CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder9.transform.childCount > 0)
                    CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 8 follows the same steps as holder 9.
        if (CardHolder8.transform.childCount > 0 && CardLock8.active == false)
        {
            String C2N1 = CardHolder8.transform.GetChild(0).name[0].ToString();
            String C2N2 = CardHolder8.transform.GetChild(0).name[1].ToString();
            String C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder4.transform.childCount == 0) yield break;
                CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder8.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder4.transform.childCount > 0)
                    CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder8.transform.childCount > 0)
                    CardHolder8.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 7 follows the same steps as holder 8.
        if (CardHolder7.transform.childCount > 0 && CardLock7.active == false)
        {
            String C2N1 = CardHolder7.transform.GetChild(0).name[0].ToString();
            String C2N2 = CardHolder7.transform.GetChild(0).name[1].ToString();
            String C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder4.transform.childCount == 0) yield break;
                CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder7.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder4.transform.childCount > 0)
                    CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder7.transform.childCount > 0)
                    CardHolder7.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 6 follows the same steps as holder 7.
        if (CardHolder6.transform.childCount > 0 && CardLock6.active == false)
        {
            String C2N1 = CardHolder6.transform.GetChild(0).name[0].ToString();
            String C2N2 = CardHolder6.transform.GetChild(0).name[1].ToString();
            String C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder4.transform.childCount == 0) yield break;
                CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder4.transform.childCount > 0)
                    CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder6.transform.childCount > 0)
                    CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 5 closes the descending run. Holder 4 is never compared with itself, since it is
        // the source card.
        if (CardHolder5.transform.childCount > 0 && CardLock5.active == false)
        {
            String C2N1 = CardHolder5.transform.GetChild(0).name[0].ToString();
            String C2N2 = CardHolder5.transform.GetChild(0).name[1].ToString();
            String C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder4.transform.childCount == 0) yield break;
                CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder5.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder4.transform.childCount > 0)
                    CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder5.transform.childCount > 0)
                    CardHolder5.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 26 is checked out of numeric order, after holder 5 and before holders 3, 2 and 1,
        // and it has no CardLock test.
        if (CardHolder26.transform.childCount > 0)
        {
            String C2N1 = CardHolder26.transform.GetChild(0).name[0].ToString();
            String C2N2 = CardHolder26.transform.GetChild(0).name[1].ToString();
            String C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder4.transform.childCount == 0) yield break;
                // As with holder 28, the partner is grayed first. Both colors change before the
                // wait.
                CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder26.transform.childCount > 0)
                    CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder4.transform.childCount > 0)
                    CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holders 3, 2 and 1 come last. Like holders 5 to 21, each is gated by its own CardLock
        // object being inactive.
        if (CardHolder3.transform.childCount > 0 && CardLock3.active == false)
        {
            String C2N1 = CardHolder3.transform.GetChild(0).name[0].ToString();
            String C2N2 = CardHolder3.transform.GetChild(0).name[1].ToString();
            String C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder4.transform.childCount == 0) yield break;
                CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder4.transform.childCount > 0)
                    CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder3.transform.childCount > 0)
                    CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 2 follows the same steps as holder 3.
        if (CardHolder2.transform.childCount > 0 && CardLock2.active == false)
        {
            String C2N1 = CardHolder2.transform.GetChild(0).name[0].ToString();
            String C2N2 = CardHolder2.transform.GetChild(0).name[1].ToString();
            String C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder4.transform.childCount == 0) yield break;
                CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder4.transform.childCount > 0)
                    CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder2.transform.childCount > 0)
                    CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 1 is the final check. After its flash, or right away if it does not match, the
        // coroutine ends.
        if (CardHolder1.transform.childCount > 0 && CardLock1.active == false)
        {
            String C2N1 = CardHolder1.transform.GetChild(0).name[0].ToString();
            String C2N2 = CardHolder1.transform.GetChild(0).name[1].ToString();
            String C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder4.transform.childCount == 0) yield break;
                CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder4.transform.childCount > 0)
                    CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                // If CardHolder1 was emptied during the last wait, nothing is whitened for it, and
                // the coroutine finishes.
                if (CardHolder1.transform.childCount > 0)
                    CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
    }
}
