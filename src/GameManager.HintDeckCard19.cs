/*
 * Flashes a hint on the top card of holder 19 and on any other holder's top card whose value adds
 * up to 13 with it. A card's value comes from the first two characters of its GameObject name,
 * read as an integer. Holders are visited in a fixed order, and each match turns both Images grey,
 * waits half a second, then sets them white, so matches play one after another rather than
 * together. Holders 27, 28 and 25 to 22 are compared directly; the rest are skipped while a lock
 * object tested beside them is active. Because it runs as a Unity coroutine, each wait returns
 * control to the engine, and other game code can change the holders before the next comparison.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.Runtime.CompilerServices;
using UnityEngine.SceneManagement;


public partial class GameManager : MonoBehaviour
{


    /// <summary>
    /// Needs at least one child under holder 19 when the coroutine starts, because that child's
    /// name is read before any emptiness test, and GetChild(0) on an empty transform throws. Every
    /// name that gets read must have at least two characters that int.Parse accepts. Otherwise an
    /// exception ends the coroutine at that point.
    /// </summary>
    IEnumerator HintDeckCard19()
    {
        // Only characters 0 and 1 are used: a name starting "07" yields the string "07", parsed to
        // 7, and one starting "12" yields 12; the rest of the name is ignored.
        string C1N1 = CardHolder19.transform.GetChild(0).name[0].ToString();
        // A one-character name fails here on the index, before int.Parse is reached.
        string C1N2 = CardHolder19.transform.GetChild(0).name[1].ToString();
        string C1Number = C1N1 + C1N2;
        // This value is read once. Once the card in holder 19 is gone after a wait, the hint stops.
        int C1No = int.Parse(C1Number);

        // Holder 27 is checked first and needs no guard on holder 19 before greying, since nothing
        // has yielded since holder 19 was read above.
        if (CardHolder27.transform.childCount > 0)
        {
            // Only the first child of the candidate holder is parsed, the same way as holder 19;
            // any further children are never compared.
            string C2N1 = CardHolder27.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder27.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            // For example, if holder 19's card starts "05", C1No is 5; a card here starting "08"
            // gives 5 + 8 = 13 and the pair flashes, while "07" gives 12 and nothing changes. The
            // sum of 13 is the only condition tested.
            if (C1No + C2No == 13)
            {
                // Both colour changes happen in the same frame before the yield, so they appear
                // together on screen and their order has no visible effect.
                CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                // WaitForSeconds counts scaled time. If Time.timeScale is 0 the coroutine stays
                // here and both cards remain grey until time runs again. Other code runs during the
                // wait; a holder emptied in the meantime is skipped afterwards.
                yield return new WaitForSeconds(.5f);
                // Restoring sets plain white instead of a saved colour, so any tint a card had
                // before the hint is replaced.
                if (CardHolder19.transform.childCount > 0)
                    CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder27.transform.childCount > 0)
                    CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 28 is examined only after the holder 27 flash, if any, has finished, so two
        // flashes never overlap.
        if (CardHolder28.transform.childCount > 0)
        {
            string C2N1 = CardHolder28.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder28.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            // The holder 28 emptiness test above ran after the previous wait, so it reflects
            // current state; holder 19 is the one that may have changed unseen.
            if (C1No + C2No == 13)
            {
                // This guard runs only when a match is found. If holder 19 was emptied during an
                // earlier wait, non-matching holders are still parsed against the first value, and
                // the coroutine ends only at the next match. Without the guard, GetChild(0) below
                // would throw.
                if (CardHolder19.transform.childCount == 0) yield break;
                // Here the candidate card is greyed before holder 19's card; blocks for other
                // holders start with holder 19, which makes no visible difference.
                CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                // Each match waits on its own: three matching holders make the hint last about 1.5
                // seconds of scaled time in total.
                yield return new WaitForSeconds(.5f);
                if (CardHolder28.transform.childCount > 0)
                    CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder19.transform.childCount > 0)
                    CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holders 25 down to 22 follow in descending order and, like 27 and 28, are compared
        // without consulting any lock object.
        if (CardHolder25.transform.childCount > 0)
        {
            string C2N1 = CardHolder25.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder25.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            // With C1No at 1, a card here starting "12" matches (1 + 12 = 13), while one starting
            // "11" gives 12 and is passed over.
            if (C1No + C2No == 13)
            {
                if (CardHolder19.transform.childCount == 0) yield break;
                CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder25.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(.5f);
                if (CardHolder19.transform.childCount > 0)
                    CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder25.transform.childCount > 0)
                    CardHolder25.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 24 repeats the same read, compare, grey, wait and restore steps. Changing the
        // flash length or colours means editing the literals in every block, since each block has
        // its own.
        if (CardHolder24.transform.childCount > 0)
        {
            string C2N1 = CardHolder24.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder24.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            // With C1No at 10, a card starting "03" matches here, and "3x" would parse to a value
            // in the thirties and not match.
            if (C1No + C2No == 13)
            {
                if (CardHolder19.transform.childCount == 0) yield break;
                CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(.5f);
                if (CardHolder19.transform.childCount > 0)
                    CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder24.transform.childCount > 0)
                    CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 23 is compared in the same way; finding a match here does not stop the later
        // holders from being checked.
        if (CardHolder23.transform.childCount > 0)
        {
            string C2N1 = CardHolder23.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder23.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder19.transform.childCount == 0) yield break;
                CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(.5f);
                if (CardHolder19.transform.childCount > 0)
                    CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder23.transform.childCount > 0)
                    CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 22 is the last holder compared without any lock test.
        if (CardHolder22.transform.childCount > 0)
        {
            string C2N1 = CardHolder22.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder22.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder19.transform.childCount == 0) yield break;
                CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(.5f);
                if (CardHolder19.transform.childCount > 0)
                    CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder22.transform.childCount > 0)
                    CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // From here the && short-circuits: an empty holder never reads its lock, and a holder
        // whose lock is active is skipped without parsing its card name. So a locked card's name
        // cannot raise a parse error. activeInHierarchy is false when the lock or any of its
        // parents is inactive.
        if (CardHolder21.transform.childCount > 0 && !CardLock21.activeInHierarchy)
        {
            string C2N1 = CardHolder21.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder21.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder19.transform.childCount == 0) yield break;
                CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(.5f);
                if (CardHolder19.transform.childCount > 0)
                    CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder21.transform.childCount > 0)
                    CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 20 uses the same pattern, paired with CardLock20, and comes after holder 21 in
        // the order.
        if (CardHolder20.transform.childCount > 0 && !CardLock20.activeInHierarchy)
        {
            string C2N1 = CardHolder20.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder20.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder19.transform.childCount == 0) yield break;
                CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(.5f);
                if (CardHolder19.transform.childCount > 0)
                    CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder20.transform.childCount > 0)
                    CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 26 is gated by CardLock19 rather than a lock of its own number, and it is visited
        // after holder 20 instead of among 27 to 22. While CardLock19 is active, a matching card
        // here gets no flash.
        if (CardHolder26.transform.childCount > 0 && !CardLock19.activeInHierarchy)
        {
            string C2N1 = CardHolder26.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder26.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder19.transform.childCount == 0) yield break;
                // As in the holder 28 block, this block greys and restores the candidate card
                // first.
                CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(.5f);
                if (CardHolder26.transform.childCount > 0)
                    CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder19.transform.childCount > 0)
                    CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holders 18 down to 1 follow in strictly descending order, each tested against the lock
        // with the same number.
        if (CardHolder18.transform.childCount > 0 && !CardLock18.activeInHierarchy)
        {
            string C2N1 = CardHolder18.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder18.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder19.transform.childCount == 0) yield break;
                CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(.5f);
                if (CardHolder19.transform.childCount > 0)
                    CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder18.transform.childCount > 0)
                    CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        if (CardHolder17.transform.childCount > 0 && !CardLock17.activeInHierarchy)
        {
            // C2N1, C2N2, C2Number and C2No are declared inside each if block, so every block has
            // its own copies and reusing the names does not clash.
            string C2N1 = CardHolder17.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder17.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            // If holder 19's card starts "13", only a card starting "00" can match anywhere in
            // this coroutine, since 13 + 0 = 13.
            if (C1No + C2No == 13)
            {
                if (CardHolder19.transform.childCount == 0) yield break;
                CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(.5f);
                if (CardHolder19.transform.childCount > 0)
                    CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder17.transform.childCount > 0)
                    CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        if (CardHolder16.transform.childCount > 0 && !CardLock16.activeInHierarchy)
        {
            string C2N1 = CardHolder16.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder16.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            // Two-digit values work the same as single ones: holder 19 at 2 matches a card here
            // starting "11", since 2 + 11 = 13.
            if (C1No + C2No == 13)
            {
                if (CardHolder19.transform.childCount == 0) yield break;
                CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(.5f);
                if (CardHolder19.transform.childCount > 0)
                    CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder16.transform.childCount > 0)
                    CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 15 is only parsed when its lock is inactive. A locked holder therefore never adds
        // a flash, even if its card would sum to 13.
        if (CardHolder15.transform.childCount > 0 && !CardLock15.activeInHierarchy)
        {
            string C2N1 = CardHolder15.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder15.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                // Reaching this guard already means holder 15's card matched; if holder 19 is
                // empty now, the coroutine ends with no grey left on either card.
                if (CardHolder19.transform.childCount == 0) yield break;
                CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder15.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(.5f);
                if (CardHolder19.transform.childCount > 0)
                    CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder15.transform.childCount > 0)
                    CardHolder15.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 14 follows the same steps; the lock test happens before the name is read, not
        // after a match.
        if (CardHolder14.transform.childCount > 0 && !CardLock14.activeInHierarchy)
        {
            string C2N1 = CardHolder14.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder14.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder19.transform.childCount == 0) yield break;
                CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(.5f);
                if (CardHolder19.transform.childCount > 0)
                    CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder14.transform.childCount > 0)
                    CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // If a name here fails to parse, the exception stops the coroutine between blocks. Earlier
        // flashes have already been restored to white, but holders later in the order go
        // unchecked.
        if (CardHolder13.transform.childCount > 0 && !CardLock13.activeInHierarchy)
        {
            string C2N1 = CardHolder13.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder13.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder19.transform.childCount == 0) yield break;
                CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(.5f);
                if (CardHolder19.transform.childCount > 0)
                    CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder13.transform.childCount > 0)
                    CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // With holder 19 at 9, a card here starting "04" gives 9 + 4 = 13 and flashes both cards
        // for half a second.
        if (CardHolder12.transform.childCount > 0 && !CardLock12.activeInHierarchy)
        {
            string C2N1 = CardHolder12.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder12.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder19.transform.childCount == 0) yield break;
                CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(.5f);
                if (CardHolder19.transform.childCount > 0)
                    CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder12.transform.childCount > 0)
                    CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 11's card is compared only against holder 19's; a pair in which neither card sits
        // in holder 19 is never flashed by this coroutine.
        if (CardHolder11.transform.childCount > 0 && !CardLock11.activeInHierarchy)
        {
            string C2N1 = CardHolder11.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder11.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder19.transform.childCount == 0) yield break;
                CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(.5f);
                if (CardHolder19.transform.childCount > 0)
                    CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder11.transform.childCount > 0)
                    CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 10 is tested against CardLock10; an active lock skips the holder entirely,
        // whatever its card value.
        if (CardHolder10.transform.childCount > 0 && !CardLock10.activeInHierarchy)
        {
            string C2N1 = CardHolder10.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder10.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder19.transform.childCount == 0) yield break;
                CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(.5f);
                if (CardHolder19.transform.childCount > 0)
                    CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder10.transform.childCount > 0)
                    CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Every card object must carry an Image component, because its colour is set through
        // GetComponent<Image>() with no null test.
        if (CardHolder9.transform.childCount > 0 && !CardLock9.activeInHierarchy)
        {
            string C2N1 = CardHolder9.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder9.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder19.transform.childCount == 0) yield break;
                CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(.5f);
                if (CardHolder19.transform.childCount > 0)
                    CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder9.transform.childCount > 0)
                    CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 8 is checked only after every flash for the holders before it has finished its
        // wait.
        if (CardHolder8.transform.childCount > 0 && !CardLock8.activeInHierarchy)
        {
            string C2N1 = CardHolder8.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder8.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder19.transform.childCount == 0) yield break;
                CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder8.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(.5f);
                if (CardHolder19.transform.childCount > 0)
                    CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder8.transform.childCount > 0)
                    CardHolder8.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // A holder emptied by other code during an earlier wait simply fails childCount > 0 here
        // and is skipped.
        if (CardHolder7.transform.childCount > 0 && !CardLock7.activeInHierarchy)
        {
            string C2N1 = CardHolder7.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder7.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder19.transform.childCount == 0) yield break;
                CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder7.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(.5f);
                if (CardHolder19.transform.childCount > 0)
                    CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder7.transform.childCount > 0)
                    CardHolder7.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // When holder 19 matches several holders, the restore from one match and the grey from the
        // next happen in the same frame with no yield between. So holder 19's card stays grey on
        // screen while the partner card changes.
        if (CardHolder6.transform.childCount > 0 && !CardLock6.activeInHierarchy)
        {
            string C2N1 = CardHolder6.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder6.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder19.transform.childCount == 0) yield break;
                CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(.5f);
                if (CardHolder19.transform.childCount > 0)
                    CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder6.transform.childCount > 0)
                    CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // With holder 19 at 8, a card here starting "05" matches; "06" gives 14 and does not.
        if (CardHolder5.transform.childCount > 0 && !CardLock5.activeInHierarchy)
        {
            string C2N1 = CardHolder5.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder5.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder19.transform.childCount == 0) yield break;
                CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder5.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(.5f);
                if (CardHolder19.transform.childCount > 0)
                    CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder5.transform.childCount > 0)
                    CardHolder5.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 4 is tested against CardLock4, with the same read and compare steps as above.
        if (CardHolder4.transform.childCount > 0 && !CardLock4.activeInHierarchy)
        {
            string C2N1 = CardHolder4.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder4.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder19.transform.childCount == 0) yield break;
                CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(.5f);
                if (CardHolder19.transform.childCount > 0)
                    CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder4.transform.childCount > 0)
                    CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 3 is only reached if no earlier parse failed and no guard on holder 19 ended the
        // coroutine.
        if (CardHolder3.transform.childCount > 0 && !CardLock3.activeInHierarchy)
        {
            string C2N1 = CardHolder3.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder3.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder19.transform.childCount == 0) yield break;
                CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(.5f);
                if (CardHolder19.transform.childCount > 0)
                    CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder3.transform.childCount > 0)
                    CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // With holder 19 at 11, a card here starting "02" matches.
        if (CardHolder2.transform.childCount > 0 && !CardLock2.activeInHierarchy)
        {
            string C2N1 = CardHolder2.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder2.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder19.transform.childCount == 0) yield break;
                CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(.5f);
                if (CardHolder19.transform.childCount > 0)
                    CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder2.transform.childCount > 0)
                    CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 1 is the last holder visited; after its block the coroutine ends, and every card
        // it greyed is white again unless its holder was emptied.
        if (CardHolder1.transform.childCount > 0 && !CardLock1.activeInHierarchy)
        {
            string C2N1 = CardHolder1.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder1.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder19.transform.childCount == 0) yield break;
                CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                // This last wait still delays the end of the coroutine by half a second of scaled
                // time, so anything waiting on the coroutine to finish sees that delay.
                yield return new WaitForSeconds(.5f);
                if (CardHolder19.transform.childCount > 0)
                    CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                // Holder 1 is rechecked because the card may have been taken during the final
                // wait; only a remaining card is set back to white.
                if (CardHolder1.transform.childCount > 0)
                    CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
    }
}
