/*
 * Flashes a hint for the card on CardHolder16 by finding other piles whose top card's number adds
 * up to 13 with it. The number for each card comes from the first two characters of the top card's
 * name. The piles are scanned in a fixed order: 27, 28, 25 down to 22, then 21 down to 17, then
 * 26, then 15 down to 1. Each match greys both cards for half a second and then sets them back to
 * white before the scan moves on. Several matches therefore play one after another, and only Image
 * colours are changed.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// As an iterator, calling this only builds the coroutine; nothing runs until it is driven, for
    /// example by StartCoroutine. It runs synchronously up to its first yield, so everything before
    /// the first WaitForSeconds happens within the frame it was started in.
    /// </summary>
    IEnumerator HintDeckCard16()
    {

        // Needs CardHolder16 to hold at least one child, whose name has at least two characters.
        // GetChild(0) on an empty holder throws, and a one-character name fails on name[1]. Only
        // child 0, the top card, is ever looked at.
        string C1N1 = CardHolder16.transform.GetChild(0).name[0].ToString();
        string C1N2 = CardHolder16.transform.GetChild(0).name[1].ToString();
        // Only the first two characters count, so a name starting "12" gives 12 and one starting
        // "05" gives 5. int.Parse allows surrounding white space, so a name starting with a digit
        // and a space, such as "7 ", gives 7.
        string C1Number = C1N1 + C1N2;
        // int.Parse needs the two characters to form a number. A name starting with a digit
        // followed by a letter throws FormatException, which ends the coroutine. C1No is read only
        // once here and reused for every pile below; once the card on CardHolder16 is gone after a
        // wait, the hint stops.
        int C1No = int.Parse(C1Number);

        // Piles 27, 28 and 25 down to 22 are considered whenever they hold a card. No lock object
        // is consulted for them, unlike the piles further down.
        if (CardHolder27.transform.childCount > 0)
        {
            // The other pile's number is built the same way as C1No. The same two-character and
            // Image requirements apply to every top card that is read.
            string C2N1 = CardHolder27.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder27.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            // The match is an exact sum. For example, with C1No 5, a top card named "08" gives 5 +
            // 8 = 13 and flashes, while "07" gives 12 and nothing happens. No single card is ever
            // compared with itself or checked against 13 alone.
            if (C1No + C2No == 13)
            {
                CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                // While the coroutine waits, other code and input keep running. A pile emptied
                // during this half second is skipped after the wait, and the hint stops once pile
                // 16 is empty. If the coroutine is stopped during the wait, both cards stay grey.
                yield return new WaitForSeconds(0.5f);
                // Restoring sets plain white, not the colour the cards had before the flash. A
                // pile's card is never replaced, only removed, so the white goes to the card that
                // was greyed if it is still there.
                if (CardHolder16.transform.childCount > 0)
                    CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                // Each pile is restored on its own check, so a card that is still present gets
                // white even if its partner has gone.
                if (CardHolder27.transform.childCount > 0)
                    CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Each block runs whether or not an earlier block matched, so every matching pile gets its
        // own flash. For example, matches in 28 and 22 give two half-second flashes in turn, about
        // one second in all.
        if (CardHolder28.transform.childCount > 0)
        {
            // This name is read only after any earlier waits. It therefore reflects whichever card
            // is on top of pile 28 at this moment, not at the start of the coroutine.
            string C2N1 = CardHolder28.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder28.transform.GetChild(0).name[1].ToString();
              string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                // An earlier wait may have let pile 16 empty, and GetChild(0) would then throw.
                // yield break ends the whole coroutine and skips every pile after this one. Piles
                // already flashed were set back to white before reaching here.
                if (CardHolder16.transform.childCount == 0) yield break;
                // The order in which the two cards are greyed makes no visible difference. Both
                // changes happen in the same frame, before the yield.
                CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder28.transform.childCount > 0)
                    CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder16.transform.childCount > 0)
                    CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // The scan order decides which pair flashes first. Pile 25 comes before 24 here, and the
        // lock-gated piles 21 to 17 and 26 and 15 to 1 follow.
        if (CardHolder25.transform.childCount > 0)
        {
            string C2N1 = CardHolder25.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder25.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                // The guard sits only inside a match. If pile 16 empties and no later pile sums to
                // 13, the remaining piles are still parsed and the coroutine ends normally, with
                // nothing greyed.
                if (CardHolder16.transform.childCount == 0) yield break;
                CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder25.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder16.transform.childCount > 0)
                    CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder25.transform.childCount > 0)
                    CardHolder25.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        if (CardHolder24.transform.childCount > 0)
        {
            string C2N1 = CardHolder24.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder24.transform.GetChild(0).name[1].ToString();
              string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder16.transform.childCount == 0) yield break;
                CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder16.transform.childCount > 0)
                    CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder24.transform.childCount > 0)
                    CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // The parse for pile 23 runs before any colour change in this block. A FormatException
        // here ends the coroutine without leaving a grey card behind from this block.
        if (CardHolder23.transform.childCount > 0)
        {
            string C2N1 = CardHolder23.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder23.transform.GetChild(0).name[1].ToString();
              string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder16.transform.childCount == 0) yield break;
                CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder16.transform.childCount > 0)
                    CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder23.transform.childCount > 0)
                    CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Pile 22 is the last pile that is checked without a lock condition. From pile 21 on, each
        // pile is also skipped while its lock object reports active.
        if (CardHolder22.transform.childCount > 0)
        {
            string C2N1 = CardHolder22.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder22.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder16.transform.childCount == 0) yield break;
                CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder16.transform.childCount > 0)
                    CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder22.transform.childCount > 0)
                    CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // A pile is considered only when it has a card and its lock's active is false. Because &&
        // short-circuits, an empty pile never has its lock read. A locked pile's name is never
        // parsed, so its format does not matter while the lock is active.
        if (CardHolder21.transform.childCount > 0 && CardLock21.active == false)
        {
            string C2N1 = CardHolder21.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder21.transform.GetChild(0).name[1].ToString();
              string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder16.transform.childCount == 0) yield break;
                CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder16.transform.childCount > 0)
                    CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder21.transform.childCount > 0)
                    CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // This block follows the same gate with CardLock20. While that lock is active, pile 20
        // contributes no hint even if its top card would sum to 13.
        if (CardHolder20.transform.childCount > 0 && CardLock20.active == false)
        {
            string C2N1 = CardHolder20.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder20.transform.GetChild(0).name[1].ToString();
              string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder16.transform.childCount == 0) yield break;
                CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder16.transform.childCount > 0)
                    CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder20.transform.childCount > 0)
                    CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        if (CardHolder19.transform.childCount > 0 && CardLock19.active == false)
        {
            string C2N1 = CardHolder19.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder19.transform.GetChild(0).name[1].ToString();
              string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder16.transform.childCount == 0) yield break;
                CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder16.transform.childCount > 0)
                    CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder19.transform.childCount > 0)
                    CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // The wait uses scaled time. While Time.timeScale is zero, WaitForSeconds does not finish,
        // so the grey pair stays grey until time resumes.
        if (CardHolder18.transform.childCount > 0 && CardLock18.active == false)
        {
            string C2N1 = CardHolder18.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder18.transform.GetChild(0).name[1].ToString();
              string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder16.transform.childCount == 0) yield break;
                CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder16.transform.childCount > 0)
                    CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder18.transform.childCount > 0)
                    CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Pile 17 closes the run from 21 down to 17. Pile 26 is checked next, out of numeric
        // order, before the scan continues at 15.
        if (CardHolder17.transform.childCount > 0 && CardLock17.active == false)
        {
            string C2N1 = CardHolder17.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder17.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder16.transform.childCount == 0) yield break;
                CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder16.transform.childCount > 0)
                    CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder17.transform.childCount > 0)
                    CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Whether pile 26 is considered depends on CardLock16, which is the lock this block reads,
        // together with pile 26 having a card.
        if (CardHolder26.transform.childCount > 0 && CardLock16.active == false)
        {
            string C2N1 = CardHolder26.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder26.transform.GetChild(0).name[1].ToString();
              string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder16.transform.childCount == 0) yield break;
                // The first greyed card here is pile 26's, and the restore below also handles 26
                // before 16. This matches the order used in the pile 28 block.
                CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder26.transform.childCount > 0)
                    CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder16.transform.childCount > 0)
                    CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Piles 15 down to 1 each read their own numbered lock. A match anywhere in this run still
        // needs pile 16 to have a card, which the guard inside checks.
        if (CardHolder15.transform.childCount > 0 && CardLock15.active == false)
        {
            string C2N1 = CardHolder15.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder15.transform.GetChild(0).name[1].ToString();
              string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder16.transform.childCount == 0) yield break;
                CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder15.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder16.transform.childCount > 0)
                    CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder15.transform.childCount > 0)
                    CardHolder15.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        if (CardHolder14.transform.childCount > 0 && CardLock14.active == false)
        {
            string C2N1 = CardHolder14.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder14.transform.GetChild(0).name[1].ToString();
              string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder16.transform.childCount == 0) yield break;
                CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder16.transform.childCount > 0)
                    CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder14.transform.childCount > 0)
                    CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Since the test is an exact sum, a C1No of 13 could pair only with a card whose two
        // characters parse to 0. A C1No above 13 would need a negative value, which "-" followed
        // by a digit would give.
        if (CardHolder13.transform.childCount > 0 && CardLock13.active == false)
        {
            string C2N1 = CardHolder13.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder13.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder16.transform.childCount == 0) yield break;
                CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder16.transform.childCount > 0)
                    CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder13.transform.childCount > 0)
                    CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // An exception thrown anywhere in this coroutine ends it at that point. Later piles are
        // not checked, and nothing is rolled back.
        if (CardHolder12.transform.childCount > 0 && CardLock12.active == false)
        {
            string C2N1 = CardHolder12.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder12.transform.GetChild(0).name[1].ToString();
              string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder16.transform.childCount == 0) yield break;
                // GetComponent<Image>() must find an Image on each top card. Without one, setting
                // color throws, and if that happens after pile 16 was greyed, pile 16 keeps the
                // grey.
                CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder16.transform.childCount > 0)
                    CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder12.transform.childCount > 0)
                    CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        if (CardHolder11.transform.childCount > 0 && CardLock11.active == false)
        {
            string C2N1 = CardHolder11.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder11.transform.GetChild(0).name[1].ToString();
              string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder16.transform.childCount == 0) yield break;
                CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                // The half-second wait is per match, not for the whole scan. Its length sets how
                // long each pair stays grey and how far apart successive flashes are.
                yield return new WaitForSeconds(0.5f);
                if (CardHolder16.transform.childCount > 0)
                    CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.white;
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
                if (CardHolder16.transform.childCount == 0) yield break;
                CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder16.transform.childCount > 0)
                    CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder10.transform.childCount > 0)
                    CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        if (CardHolder9.transform.childCount > 0 && CardLock9.active == false)
        {
            string C2N1 = CardHolder9.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder9.transform.GetChild(0).name[1].ToString();
              string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder16.transform.childCount == 0) yield break;
                CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                // Image.color tints the sprite by multiplication. Color.gray (0.5 per channel,
                // alpha 1) darkens the card, and Color.white leaves the sprite's own colours
                // showing.
                yield return new WaitForSeconds(0.5f);
                if (CardHolder16.transform.childCount > 0)
                    CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.white;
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
                if (CardHolder16.transform.childCount == 0) yield break;
                CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder8.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder16.transform.childCount > 0)
                    CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder8.transform.childCount > 0)
                    CardHolder8.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        if (CardHolder7.transform.childCount > 0 && CardLock7.active == false)
        {
            string C2N1 = CardHolder7.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder7.transform.GetChild(0).name[1].ToString();
              string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder16.transform.childCount == 0) yield break;
                CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder7.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder16.transform.childCount > 0)
                    CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder7.transform.childCount > 0)
                    CardHolder7.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // The piles from 6 down continue the same pattern. Each can add one more flash and one
        // more half-second delay before the coroutine reaches its end.
        if (CardHolder6.transform.childCount > 0 && CardLock6.active == false)
        {
            string C2N1 = CardHolder6.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder6.transform.GetChild(0).name[1].ToString();
              string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder16.transform.childCount == 0) yield break;
                CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder16.transform.childCount > 0)
                    CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.white;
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
                if (CardHolder16.transform.childCount == 0) yield break;
                CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder5.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder16.transform.childCount > 0)
                    CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder5.transform.childCount > 0)
                    CardHolder5.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Because C1No is fixed at the start, a pile matching here is compared with the value pile
        // 16 had when the coroutine began.
        if (CardHolder4.transform.childCount > 0 && CardLock4.active == false)
        {
            string C2N1 = CardHolder4.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder4.transform.GetChild(0).name[1].ToString();
              string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder16.transform.childCount == 0) yield break;
                CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder16.transform.childCount > 0)
                    CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder4.transform.childCount > 0)
                    CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        if (CardHolder3.transform.childCount > 0 && CardLock3.active == false)
        {
            string C2N1 = CardHolder3.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder3.transform.GetChild(0).name[1].ToString();
              string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder16.transform.childCount == 0) yield break;
                CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder16.transform.childCount > 0)
                    CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder3.transform.childCount > 0)
                    CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Pile 2 is checked with CardLock2 in the same way as the other locked piles.
        if (CardHolder2.transform.childCount > 0 && CardLock2.active == false)
        {
            string C2N1 = CardHolder2.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder2.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                if (CardHolder16.transform.childCount == 0) yield break;
                CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder16.transform.childCount > 0)
                    CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder2.transform.childCount > 0)
                    CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Pile 1 is the last pile scanned. After this block the coroutine ends on its own and
        // yields nothing more, so a match here is the final flash of this hint.
        if (CardHolder1.transform.childCount > 0 && CardLock1.active == false)
        {
            string C2N1 = CardHolder1.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder1.transform.GetChild(0).name[1].ToString();
              string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {
                // The same emptiness guard applies to the last pile. It stops the coroutine before
                // GetChild(0) is called on an empty pile 16.
                if (CardHolder16.transform.childCount == 0) yield break;
                CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder16.transform.childCount > 0)
                    CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder1.transform.childCount > 0)
                    CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }




    }

}
