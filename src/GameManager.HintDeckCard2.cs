/*
 * Runs as a Unity coroutine over GameManager's CardHolder and CardLock fields. It reads the value
 * of holder 2's first card once, then walks the other holders in a fixed order and compares each
 * holder's first card with it. On a match, both cards turn grey and the coroutine waits half a
 * second while frames keep running. It then sets whatever cards are now first in the two holders
 * back to white before the walk goes on, so matches are shown one at a time. Because cards can
 * move during a wait, each later match re-checks holder 2, and each restore checks its holder
 * first.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Coroutine that checks the card under CardHolder2 against each other holder in the same
    /// order as its siblings, with 26 in its own place: 27, 28, 25 to 22, 21 to 3, 26, then 1.
    /// Holders 21 to 3 and 1 count only while their lock is hidden. Each pair whose values sum to
    /// 13 is greyed for half a second, one pair after another.
    /// </summary>
    IEnumerator HintDeckCard2()
    {
        // This first read has no childCount check, so the coroutine expects holder 2 to hold a
        // card when it starts.
        string C1N1 = CardHolder2.transform.GetChild(0).name[0].ToString();
        string C1N2 = CardHolder2.transform.GetChild(0).name[1].ToString();
        // Joining the first two characters gives the value: 07H gives "07" and then 7, and 12D
        // gives 12. The suit letter at index 2 plays no part, and int.Parse throws if the two
        // characters are not digits.
        string C1Number = C1N1 + C1N2;
        // C1No is fixed here. If holder 2's card changes during a later wait, the comparisons
        // still use this value, while the grey tint falls on whatever card holder 2 then shows
        // first.
        int C1No = int.Parse(C1Number);
        // Holder 27 is checked first and has no lock condition. An empty holder is skipped rather
        // than read.
        if (CardHolder27.transform.childCount > 0)
        {
            // The other card's value is read the same way, from the first two characters of its
            // name, so 06C gives 6.
            string C2N1 = CardHolder27.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder27.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            // A hint needs a sum of exactly 13, such as 6 and 7 or 1 and 12. With the values 1 to
            // 13 that Host's cards carry, a 13 in holder 2 matches nothing, and the walk ends
            // without a single wait.
            if (C1No + C2No == 13)
            {
                // This first pair needs no emptiness check: nothing has yielded since holder 2 was
                // read, so its card is still in place.
                CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                // The coroutine pauses here for half a second of game time while the engine runs
                // frames, so clicks during that span can move or remove either card.
                yield return new WaitForSeconds(0.5f);
                // Each restore checks its holder first, since a card taken away during the wait
                // leaves nothing at index 0. If another card has moved in, that card is the one
                // set to white, and a card moved out keeps its grey tint.
                if (CardHolder2.transform.childCount > 0)
                    CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder27.transform.childCount > 0)
                    CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 28 is next. Like 27, it has no lock condition and is read only if it holds a
        // card.
        if (CardHolder28.transform.childCount > 0)
        {
            string C2N1 = CardHolder28.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder28.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                // From this pair on, a match first confirms that holder 2 still has a card. If an
                // earlier wait emptied it, the coroutine stops here and no later holder is
                // checked.
                if (CardHolder2.transform.childCount == 0) yield break;
                CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                // Every match adds half a second, so three matches spread the walk over 1.5
                // seconds before it reaches the later holders.
                yield return new WaitForSeconds(0.5f);
                if (CardHolder2.transform.childCount > 0)
                    CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder28.transform.childCount > 0)
                    CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holders 25 down to 22 follow in descending order and skip 26, which is checked near the
        // end. None of these four has a lock condition.
        if (CardHolder25.transform.childCount > 0)
        {
            string C2N1 = CardHolder25.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder25.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            // Example: holder 2 at 03 and holder 25 at 10 give 3 + 10 = 13, so both cards turn
            // grey.
            if (C1No + C2No == 13)
            {
                if (CardHolder2.transform.childCount == 0) yield break;
                CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder25.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder2.transform.childCount > 0)
                    CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder25.transform.childCount > 0)
                    CardHolder25.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 24 is compared only after any earlier pair has been restored, so this coroutine
        // has at most one pair grey at a time.
        if (CardHolder24.transform.childCount > 0)
        {
            string C2N1 = CardHolder24.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder24.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            // If holder 2 shows 06 and holder 24 shows 07, the sum is 13 and the pair is shown. 06
            // against 08 sums to 14 and is passed over.
            if (C1No + C2No == 13)
            {
                if (CardHolder2.transform.childCount == 0) yield break;
                CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder2.transform.childCount > 0)
                    CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder24.transform.childCount > 0)
                    CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 23 is read fresh when the walk reaches it, so a card that arrived during an
        // earlier wait is the one compared.
        if (CardHolder23.transform.childCount > 0)
        {
            string C2N1 = CardHolder23.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder23.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder2.transform.childCount == 0) yield break;
                // Color.gray is the tint the Host screen prints as (grey). Any other tint would be
                // printed as its colour value.
                CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder2.transform.childCount > 0)
                    CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder23.transform.childCount > 0)
                    CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Only the first child of a holder takes part, and cards below it in the same holder are
        // never compared.
        if (CardHolder22.transform.childCount > 0)
        {
            string C2N1 = CardHolder22.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder22.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder2.transform.childCount == 0) yield break;
                CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder2.transform.childCount > 0)
                    CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder22.transform.childCount > 0)
                    CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // From holder 21 down, a holder counts only while its CardLock object is inactive. Host
        // creates lock objects only for holders 1 to 21.
        if (CardHolder21.transform.childCount > 0 && !CardLock21.active)
        {
            string C2N1 = CardHolder21.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder21.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            // Example: holder 21 at 11 would pair with a 02 in holder 2, since 2 + 11 = 13.
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder2.transform.childCount == 0) yield break;
                CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder2.transform.childCount > 0)
                    CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder21.transform.childCount > 0)
                    CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // The && tests the holder's cards before its lock, so an empty holder is skipped even when
        // its lock is hidden.
        if (CardHolder20.transform.childCount > 0 && !CardLock20.active)
        {
            string C2N1 = CardHolder20.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder20.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder2.transform.childCount == 0) yield break;
                CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder2.transform.childCount > 0)
                    CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder20.transform.childCount > 0)
                    CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // A lock is read when the walk reaches its holder, so a lock hidden during an earlier wait
        // lets this holder count.
        if (CardHolder19.transform.childCount > 0 && !CardLock19.active)
        {
            string C2N1 = CardHolder19.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder19.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder2.transform.childCount == 0) yield break;
                CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder2.transform.childCount > 0)
                    CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder19.transform.childCount > 0)
                    CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Blocks without a match take no time, because the coroutine yields only on a match. A
        // walk that finds no match completes within the frame it starts in.
        if (CardHolder18.transform.childCount > 0 && !CardLock18.active)
        {
            string C2N1 = CardHolder18.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder18.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder2.transform.childCount == 0) yield break;
                CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder2.transform.childCount > 0)
                    CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder18.transform.childCount > 0)
                    CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // A covered holder is passed over even when its card would sum to 13 with holder 2's card.
        if (CardHolder17.transform.childCount > 0 && !CardLock17.active)
        {
            string C2N1 = CardHolder17.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder17.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder2.transform.childCount == 0) yield break;
                CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder2.transform.childCount > 0)
                    CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder17.transform.childCount > 0)
                    CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 16 at 04 with holder 2 at 09 gives 13 and a hint when lock 16 is hidden, and
        // nothing when the lock is active.
        if (CardHolder16.transform.childCount > 0 && !CardLock16.active)
        {
            string C2N1 = CardHolder16.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder16.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder2.transform.childCount == 0) yield break;
                CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder2.transform.childCount > 0)
                    CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder16.transform.childCount > 0)
                    CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        if (CardHolder15.transform.childCount > 0 && !CardLock15.active)
        {
            string C2N1 = CardHolder15.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder15.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                // Ending with yield break stops the coroutine quietly, and earlier pairs have
                // already been restored to white by then.
                if (CardHolder2.transform.childCount == 0) yield break;
                CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder15.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder2.transform.childCount > 0)
                    CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder15.transform.childCount > 0)
                    CardHolder15.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // A card at 12 in holder 14 pairs only with an ace, 01, in holder 2.
        if (CardHolder14.transform.childCount > 0 && !CardLock14.active)
        {
            string C2N1 = CardHolder14.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder14.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder2.transform.childCount == 0) yield break;
                CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder2.transform.childCount > 0)
                    CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                // The restore always sets white rather than the colour the card had before, so a
                // card tinted some other way before the hint ends up white.
                if (CardHolder14.transform.childCount > 0)
                    CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // A king, 13, in holder 13 can never be part of a hint, since no card has the value 0.
        if (CardHolder13.transform.childCount > 0 && !CardLock13.active)
        {
            string C2N1 = CardHolder13.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder13.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder2.transform.childCount == 0) yield break;
                CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder2.transform.childCount > 0)
                    CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder13.transform.childCount > 0)
                    CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 2's card is greyed again for each pair it forms, so one card can flash several
        // times in a single walk.
        if (CardHolder12.transform.childCount > 0 && !CardLock12.active)
        {
            string C2N1 = CardHolder12.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder12.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder2.transform.childCount == 0) yield break;
                CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder2.transform.childCount > 0)
                    CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder12.transform.childCount > 0)
                    CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // If holder 11 empties during its wait, the restore below is skipped for it, while holder
        // 2's card is still set back to white.
        if (CardHolder11.transform.childCount > 0 && !CardLock11.active)
        {
            string C2N1 = CardHolder11.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder11.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder2.transform.childCount == 0) yield break;
                CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder2.transform.childCount > 0)
                    CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder11.transform.childCount > 0)
                    CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Example: holder 10 at 05 and holder 2 at 08 give 5 + 8 = 13, shown for half a second
        // when lock 10 is hidden.
        if (CardHolder10.transform.childCount > 0 && !CardLock10.active)
        {
            string C2N1 = CardHolder10.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder10.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder2.transform.childCount == 0) yield break;
                CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder2.transform.childCount > 0)
                    CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder10.transform.childCount > 0)
                    CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 9 is reached only after holders 27 to 10 have been passed, so its hint can come
        // seconds after the coroutine starts if earlier pairs matched.
        if (CardHolder9.transform.childCount > 0 && !CardLock9.active)
        {
            string C2N1 = CardHolder9.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder9.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder2.transform.childCount == 0) yield break;
                CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder2.transform.childCount > 0)
                    CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder9.transform.childCount > 0)
                    CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Repeated values count as separate pairs: two holders both at 07, against a 06 in holder
        // 2, give two hints in turn.
        if (CardHolder8.transform.childCount > 0 && !CardLock8.active)
        {
            string C2N1 = CardHolder8.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder8.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder2.transform.childCount == 0) yield break;
                CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder8.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder2.transform.childCount > 0)
                    CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder8.transform.childCount > 0)
                    CardHolder8.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // The walk keeps going downward: 7, 6, 5, 4 and 3 come before the two late holders.
        if (CardHolder7.transform.childCount > 0 && !CardLock7.active)
        {
            string C2N1 = CardHolder7.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder7.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder2.transform.childCount == 0) yield break;
                CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder7.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder2.transform.childCount > 0)
                    CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder7.transform.childCount > 0)
                    CardHolder7.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Example: holder 6 at 01, an ace, pairs with a queen, 12, in holder 2.
        if (CardHolder6.transform.childCount > 0 && !CardLock6.active)
        {
            string C2N1 = CardHolder6.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder6.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder2.transform.childCount == 0) yield break;
                CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder2.transform.childCount > 0)
                    CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder6.transform.childCount > 0)
                    CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 5 counts only while CardLock5 is inactive; Host names that object
        // CardHolder5Lock.
        if (CardHolder5.transform.childCount > 0 && !CardLock5.active)
        {
            string C2N1 = CardHolder5.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder5.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder2.transform.childCount == 0) yield break;
                CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder5.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder2.transform.childCount > 0)
                    CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder5.transform.childCount > 0)
                    CardHolder5.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Example: holder 4 at 09 and holder 2 at 04 sum to 13 and are shown when lock 4 is
        // hidden.
        if (CardHolder4.transform.childCount > 0 && !CardLock4.active)
        {
            string C2N1 = CardHolder4.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder4.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder2.transform.childCount == 0) yield break;
                CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder2.transform.childCount > 0)
                    CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder4.transform.childCount > 0)
                    CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 3 is the last locked holder before the walk turns to 26 and then to 1.
        if (CardHolder3.transform.childCount > 0 && !CardLock3.active)
        {
            string C2N1 = CardHolder3.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder3.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder2.transform.childCount == 0) yield break;
                CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder2.transform.childCount > 0)
                    CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder3.transform.childCount > 0)
                    CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 26 is checked late, after holder 3, and like the other holders above 21 it has no
        // lock condition.
        if (CardHolder26.transform.childCount > 0)
        {
            string C2N1 = CardHolder26.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder26.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder2.transform.childCount == 0) yield break;
                CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                // Only holder 1 can add another pause after this wait.
                yield return new WaitForSeconds(0.5f);
                if (CardHolder2.transform.childCount > 0)
                    CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder26.transform.childCount > 0)
                    CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 1 is checked last and counts only while CardLock1 is inactive. After this block
        // the coroutine simply ends, with each pair it showed set back to white through the
        // holders' current first cards.
        if (CardHolder1.transform.childCount > 0 && !CardLock1.active)
        {
            string C2N1 = CardHolder1.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder1.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder2.transform.childCount == 0) yield break;
                CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder2.transform.childCount > 0)
                    CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder1.transform.childCount > 0)
                    CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
    }
}
