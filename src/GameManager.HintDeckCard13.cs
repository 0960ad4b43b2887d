/*
 * Flashes, as a hint, each card that adds up to 13 with the card in CardHolder13. The coroutine
 * reads the first two characters of that card's name as a number. It then visits holders 27, 28,
 * 25, 24, 23, 22, 21 down to 14, 26, and 12 down to 1, in that fixed order, and reads each
 * occupied holder's card the same way. Holders 21 to 14, 26 and 12 to 1 are skipped while their
 * CardLock object is active. Each matching pair turns grey for half a second and is then restored,
 * one pair after another. All reads and tints go through the GameManager's holder and lock fields,
 * so a change made to them during a pause is seen by the later steps.
 */
using Random = UnityEngine.Random;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System;
public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Must be run with StartCoroutine; called directly, it only builds an enumerator and nothing
    /// happens. CardHolder13 must hold a card when the coroutine starts, because its first child is
    /// read without a count check and GetChild(0) throws on an empty holder. With no match, the
    /// whole scan finishes in the same frame. Each match adds a 0.5 second wait before the scan
    /// goes on.
    /// </summary>
    IEnumerator HintDeckCard13()
    {
        // A card's value is stored in the first two characters of its GameObject name. A name
        // shorter than two characters throws IndexOutOfRangeException here.
        string Card13Num1 = CardHolder13.transform.GetChild(0).name[0].ToString();
        string Card13Num2 = CardHolder13.transform.GetChild(0).name[1].ToString();
        // The two characters are joined, not added. A card named "07..." gives "07", which
        // int.Parse turns into 7. A non-digit character in either place makes int.Parse throw
        // FormatException.
        string Card13Digit = Card13Num1 + Card13Num2;
        // Read once, before any wait. Once the card in CardHolder13 is gone after a pause, the hint
        // stops.
        int Card13No = int.Parse(Card13Digit);

        // Holder 27 is checked first. Like 28, 25, 24, 23 and 22 after it, it has no lock test, so
        // its card counts whenever one is present. An empty holder is skipped, not read.
        if (CardHolder27.transform.childCount > 0) //27 1
        {
            // The partner's value follows the same two-character rule as holder 13 and is read
            // fresh at the moment this block runs.
            string Card27Num1 = CardHolder27.transform.GetChild(0).name[0].ToString();
            string Card27Num2 = CardHolder27.transform.GetChild(0).name[1].ToString();
            string Card27Digit = Card27Num1 + Card27Num2;
            int Card27No = int.Parse(Card27Digit);


            // Only an exact total of 13 counts. For example, 7 in holder 13 with 6 here flashes,
            // while 7 with 5 or 8 shows nothing, and the scan moves on at once with no wait.
            if (Card13No + Card27No == 13)
            {
                // This first block needs no holder-13 count check. Nothing has yielded since that
                // holder was read at the start, so its card is still there.
                CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                // Yielding hands control back to Unity for half a second of scaled time; with
                // Time.timeScale at 0 the wait does not end. Cards can be moved or removed before
                // execution resumes, which is why the count checks follow.
                yield return new WaitForSeconds(0.5f);
                // A holder emptied during the pause is skipped; otherwise its card is the one
                // greyed. White is Image's untinted colour, so the sprite shows as drawn.
                if (CardHolder13.transform.childCount > 0)
                    CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                // Each holder is restored on its own, so one emptied holder does not stop the
                // other card from being untinted.
                if (CardHolder27.transform.childCount > 0)
                    CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // This count is tested only after any earlier pause. A card put into or taken out of
        // holder 28 during that pause is therefore reflected here.
        if (CardHolder28.transform.childCount > 0) //28 2
        {
            string Card28Num1 = CardHolder28.transform.GetChild(0).name[0].ToString();
            string Card28Num2 = CardHolder28.transform.GetChild(0).name[1].ToString();
            string Card28Digit = Card28Num1 + Card28Num2;
            int Card28No = int.Parse(Card28Digit);

            // With 9 in holder 13, a 4 here matches (9 + 4 = 13), and a 3 does not.
            if (Card13No + Card28No == 13)
            {
                // yield break ends the whole coroutine, not just this block, so holders later in
                // the order are never scanned. The test runs only on a match. If holder 13 is
                // already empty, the scan still parses non-matching holders until the first match
                // stops it.
                if (CardHolder13.transform.childCount == 0) yield break;
                // Both tints are set in the same frame, before the wait. Greying the partner
                // before holder 13 here therefore looks the same as the reverse order used in
                // other blocks.
                CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                // Restoring to white replaces any tint the card had before the hint, not only the
                // grey set above.
                if (CardHolder28.transform.childCount > 0)
                    CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder13.transform.childCount > 0)
                    CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 25 comes before 24 down to 22 in the scan. This order decides which of several
        // matches flashes first.
        if (CardHolder25.transform.childCount > 0) //25 3
        {
            string Card25Num1 = CardHolder25.transform.GetChild(0).name[0].ToString();
            string Card25Num2 = CardHolder25.transform.GetChild(0).name[1].ToString();
            string Card25Digit = Card25Num1 + Card25Num2;
            int Card25No = int.Parse(Card25Digit);


            // This pair flashes only after any pair found at 27 or 28 has finished its half
            // second.
            if (Card13No + Card25No == 13)
            {
                if (CardHolder13.transform.childCount == 0) yield break;
                CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder25.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                // Each match adds its own wait. With matches at 25 and 24, about one second passes
                // before the scan moves beyond holder 24.
                yield return new WaitForSeconds(0.5f);
                if (CardHolder13.transform.childCount > 0)
                    CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder25.transform.childCount > 0)
                    CardHolder25.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // As with 25, no lock is checked for holder 24, so a present card is always compared.
        if (CardHolder24.transform.childCount > 0) //24 4
        {
            string Card24Num1 = CardHolder24.transform.GetChild(0).name[0].ToString();
            string Card24Num2 = CardHolder24.transform.GetChild(0).name[1].ToString();
            string Card24Digit = Card24Num1 + Card24Num2;
            int Card24No = int.Parse(Card24Digit);

            if (Card13No + Card24No == 13)
            {
                if (CardHolder13.transform.childCount == 0) yield break;
                CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder13.transform.childCount > 0)
                    CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder24.transform.childCount > 0)
                    CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 23 is read the same way. Under int.Parse's default style, a name starting with a
        // space and a digit, such as " 5", still parses to 5.
        if (CardHolder23.transform.childCount > 0) //23 5
        {
            string Card23Num1 = CardHolder23.transform.GetChild(0).name[0].ToString();
            string Card23Num2 = CardHolder23.transform.GetChild(0).name[1].ToString();
            string Card23Digit = Card23Num1 + Card23Num2;
            int Card23No = int.Parse(Card23Digit);

            if (Card13No + Card23No == 13)
            {
                if (CardHolder13.transform.childCount == 0) yield break;
                CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder13.transform.childCount > 0)
                    CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder23.transform.childCount > 0)
                    CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 22 is the last holder scanned without a lock condition.
        if (CardHolder22.transform.childCount > 0) //22 6
        {
            string Card22Num1 = CardHolder22.transform.GetChild(0).name[0].ToString();
            string Card22Num2 = CardHolder22.transform.GetChild(0).name[1].ToString();
            string Card22Digit = Card22Num1 + Card22Num2;
            int Card22No = int.Parse(Card22Digit);

            if (Card13No + Card22No == 13)
            {
                if (CardHolder13.transform.childCount == 0) yield break;
                CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder13.transform.childCount > 0)
                    CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder22.transform.childCount > 0)
                    CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // From holder 21 on, a card is considered only while its CardLock object is not active.
        // The && test stops before the card is read, so a locked holder's card name is never
        // parsed and cannot throw.
        if (CardHolder21.transform.childCount > 0 && CardLock21.active == false)//21 7
        {
            string Card21Num1 = CardHolder21.transform.GetChild(0).name[0].ToString();
            string Card21Num2 = CardHolder21.transform.GetChild(0).name[1].ToString();
            string Card21Digit = Card21Num1 + Card21Num2;
            int Card21No = int.Parse(Card21Digit);

            if (Card13No + Card21No == 13)
            {
                if (CardHolder13.transform.childCount == 0) yield break;
                CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder13.transform.childCount > 0)
                    CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder21.transform.childCount > 0)
                    CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 20 follows the same lock rule, using CardLock20.
        if (CardHolder20.transform.childCount > 0 && CardLock20.active == false)// 20 8
        {

            string Card20Num1 = CardHolder20.transform.GetChild(0).name[0].ToString();
            string Card20Num2 = CardHolder20.transform.GetChild(0).name[1].ToString();
            string Card20Digit = Card20Num1 + Card20Num2;
            int Card20No = int.Parse(Card20Digit);

            if (Card13No + Card20No == 13)
            {
                if (CardHolder13.transform.childCount == 0) yield break;
                CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                // While this wait runs, the rest of the scan is suspended too. Later holders are
                // not looked at until this pair is restored.
                yield return new WaitForSeconds(0.5f);
                if (CardHolder13.transform.childCount > 0)
                    CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder20.transform.childCount > 0)
                    CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 19 is gated by CardLock19 in the same way.
        if (CardHolder19.transform.childCount > 0 && CardLock19.active == false)//19 9
        {
            string Card19Num1 = CardHolder19.transform.GetChild(0).name[0].ToString();
            string Card19Num2 = CardHolder19.transform.GetChild(0).name[1].ToString();
            string Card19Digit = Card19Num1 + Card19Num2;
            int Card19No = int.Parse(Card19Digit);

            if (Card13No + Card19No == 13)
            {
                if (CardHolder13.transform.childCount == 0) yield break;
                CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder13.transform.childCount > 0)
                    CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder19.transform.childCount > 0)
                    CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 18 is gated by CardLock18, like its neighbours.
        if (CardHolder18.transform.childCount > 0 && CardLock18.active == false)
        {
            string Card18Num1 = CardHolder18.transform.GetChild(0).name[0].ToString();
            string Card18Num2 = CardHolder18.transform.GetChild(0).name[1].ToString();
            string Card18Digit = Card18Num1 + Card18Num2;
            int Card18No = int.Parse(Card18Digit);

            if (Card13No + Card18No == 13)
            {
                if (CardHolder13.transform.childCount == 0) yield break;
                CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder13.transform.childCount > 0)
                    CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder18.transform.childCount > 0)
                    CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 17 uses CardLock17; an active lock skips the card even when the holder has one.
        if (CardHolder17.transform.childCount > 0 && CardLock17.active == false)//17 10
        {
           

            string Card17Num1 = CardHolder17.transform.GetChild(0).name[0].ToString();
            string Card17Num2 = CardHolder17.transform.GetChild(0).name[1].ToString();
            string Card17Digit = Card17Num1 + Card17Num2;
            int Card17No = int.Parse(Card17Digit);

            if (Card13No + Card17No == 13)
            {
                if (CardHolder13.transform.childCount == 0) yield break;
                CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder13.transform.childCount > 0)
                    CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder17.transform.childCount > 0)
                    CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 16 uses CardLock16.
        if (CardHolder16.transform.childCount > 0 && CardLock16.active == false)//16 11
        {
            
            string Card16Num1 = CardHolder16.transform.GetChild(0).name[0].ToString();
            string Card16Num2 = CardHolder16.transform.GetChild(0).name[1].ToString();
            string Card16Digit = Card16Num1 + Card16Num2;
            int Card16No = int.Parse(Card16Digit);

            if (Card13No + Card16No == 13)
            {
                if (CardHolder13.transform.childCount == 0) yield break;
                CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder13.transform.childCount > 0)
                    CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder16.transform.childCount > 0)
                    CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 15 uses CardLock15.
        if (CardHolder15.transform.childCount > 0 && CardLock15.active == false)//15 12
        {
            string Card15Num1 = CardHolder15.transform.GetChild(0).name[0].ToString();
            string Card15Num2 = CardHolder15.transform.GetChild(0).name[1].ToString();
            string Card15Digit = Card15Num1 + Card15Num2;
            int Card15No = int.Parse(Card15Digit);

            if (Card13No + Card15No == 13)
            {
                if (CardHolder13.transform.childCount == 0) yield break;
                CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder15.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder13.transform.childCount > 0)
                    CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder15.transform.childCount > 0)
                    CardHolder15.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 14 closes the run from 21 down. Holder 26 is checked next, before the run from 12
        // down.
        if (CardHolder14.transform.childCount > 0 && CardLock14.active == false)//14 13
        {
            string Card14Num1 = CardHolder14.transform.GetChild(0).name[0].ToString();
            string Card14Num2 = CardHolder14.transform.GetChild(0).name[1].ToString();
            string Card14Digit = Card14Num1 + Card14Num2;
            int Card14No = int.Parse(Card14Digit);
            if (Card13No + Card14No == 13)
            {
                if (CardHolder13.transform.childCount == 0) yield break;
                CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder13.transform.childCount > 0)
                    CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder14.transform.childCount > 0)
                    CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 26 is gated on CardLock13, not on a lock named after 26. Whether this card is
        // considered therefore follows that object's active state.
        if (CardHolder26.transform.childCount > 0 && CardLock13.active == false)//26 1
        {
            string Card26Num1 = CardHolder26.transform.GetChild(0).name[0].ToString();
            string Card26Num2 = CardHolder26.transform.GetChild(0).name[1].ToString();
            string Card26Digit = Card26Num1 + Card26Num2;
            int Card26No = int.Parse(Card26Digit);

            if (Card13No + Card26No == 13)
            {
                // Here too, an empty holder 13 ends the hint before anything is tinted.
                if (CardHolder13.transform.childCount == 0) yield break;
                CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder26.transform.childCount > 0)
                    CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder13.transform.childCount > 0)
                    CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // From holder 12 down to 1, each holder again uses its own numbered lock.
        if (CardHolder12.transform.childCount > 0 && CardLock12.active == false)//12 13
        {
            
            string Card12Num1 = CardHolder12.transform.GetChild(0).name[0].ToString();
            string Card12Num2 = CardHolder12.transform.GetChild(0).name[1].ToString();
            string Card12Digit = Card12Num1 + Card12Num2;
            int Card12No = int.Parse(Card12Digit);

            if (Card13No + Card12No == 13)
            {
                if (CardHolder13.transform.childCount == 0) yield break;
                CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder13.transform.childCount > 0)
                    CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder12.transform.childCount > 0)
                    CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        if (CardHolder11.transform.childCount > 0 && CardLock11.active == false)//11 14
        {
            
            string Card11Num1 = CardHolder11.transform.GetChild(0).name[0].ToString();
            string Card11Num2 = CardHolder11.transform.GetChild(0).name[1].ToString();
            string Card11Digit = Card11Num1 + Card11Num2;
            int Card11No = int.Parse(Card11Digit);

            // With 2 in holder 13, an 11 here matches, since two-digit prefixes such as "11" parse
            // as eleven.
            if (Card13No + Card11No == 13)
            {
                if (CardHolder13.transform.childCount == 0) yield break;
                CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder13.transform.childCount > 0)
                    CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder11.transform.childCount > 0)
                    CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        if (CardHolder10.transform.childCount > 0 && CardLock10.active == false)//10 15
        {
            string Card10Num1 = CardHolder10.transform.GetChild(0).name[0].ToString();
            string Card10Num2 = CardHolder10.transform.GetChild(0).name[1].ToString();
            string Card10Digit = Card10Num1 + Card10Num2;
            int Card10No = int.Parse(Card10Digit);

            // Holder 10 is only compared while CardLock10 is inactive. A 10 here pairs with 3 in
            // holder 13.
            if (Card13No + Card10No == 13)
            {
                if (CardHolder13.transform.childCount == 0) yield break;
                CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder13.transform.childCount > 0)
                    CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder10.transform.childCount > 0)
                    CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        if (CardHolder9.transform.childCount > 0 && CardLock9.active == false)//9 16
        {
            string Card9Num1 = CardHolder9.transform.GetChild(0).name[0].ToString();
            string Card9Num2 = CardHolder9.transform.GetChild(0).name[1].ToString();
            string Card9Digit = Card9Num1 + Card9Num2;
            int Card9No = int.Parse(Card9Digit);


            // With 4 in holder 13, a 9 here matches. If two holders have equal values, say 9 in
            // holders 9 and 8, each flashes in turn with holder 13.
            if (Card13No + Card9No == 13)
            {
                if (CardHolder13.transform.childCount == 0) yield break;
                CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder13.transform.childCount > 0)
                    CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder9.transform.childCount > 0)
                    CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        if (CardHolder8.transform.childCount > 0 && CardLock8.active == false)//8 17
        {
            string Card8Num1 = CardHolder8.transform.GetChild(0).name[0].ToString();
            string Card8Num2 = CardHolder8.transform.GetChild(0).name[1].ToString();
            string Card8Digit = Card8Num1 + Card8Num2;
            int Card8No = int.Parse(Card8Digit);

            // A card in holder 13 can match several partners. Each one flashes separately, and two
            // partners are never grey at the same time.
            if (Card13No + Card8No == 13)
            {
                if (CardHolder13.transform.childCount == 0) yield break;
                CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder8.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder13.transform.childCount > 0)
                    CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder8.transform.childCount > 0)
                    CardHolder8.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        if (CardHolder7.transform.childCount > 0 && CardLock7.active == false)//7 18
        {
            string Card7Num1 = CardHolder7.transform.GetChild(0).name[0].ToString();
            string Card7Num2 = CardHolder7.transform.GetChild(0).name[1].ToString();
            string Card7Digit = Card7Num1 + Card7Num2;
            int Card7No = int.Parse(Card7Digit);

            // Holder 7 is reached only after every earlier match has had its full half second.
            if (Card13No + Card7No == 13)
            {
                if (CardHolder13.transform.childCount == 0) yield break;
                CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder7.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder13.transform.childCount > 0)
                    CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder7.transform.childCount > 0)
                    CardHolder7.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        if (CardHolder6.transform.childCount > 0 && CardLock6.active == false)//6 19
        {
            string Card6Num1 = CardHolder6.transform.GetChild(0).name[0].ToString();
            string Card6Num2 = CardHolder6.transform.GetChild(0).name[1].ToString();
            string Card6Digit = Card6Num1 + Card6Num2;
            int Card6No = int.Parse(Card6Digit);

            // If parsing fails here, the exception ends the coroutine. Pairs already restored stay
            // white, and later holders are not checked.
            if (Card13No + Card6No == 13)
            {
                if (CardHolder13.transform.childCount == 0) yield break;
                CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder13.transform.childCount > 0)
                    CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder6.transform.childCount > 0)
                    CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        if (CardHolder5.transform.childCount > 0 && CardLock5.active == false)//5 20
        {
            string Card5Num1 = CardHolder5.transform.GetChild(0).name[0].ToString();
            string Card5Num2 = CardHolder5.transform.GetChild(0).name[1].ToString();
            string Card5Digit = Card5Num1 + Card5Num2;
            int Card5No = int.Parse(Card5Digit);

            // Two-digit values work here as well. A name starting "10" gives 10 and pairs with 3
            // in holder 13.
            if (Card13No + Card5No == 13)
            {
                if (CardHolder13.transform.childCount == 0) yield break;
                CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder5.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder13.transform.childCount > 0)
                    CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder5.transform.childCount > 0)
                    CardHolder5.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        if (CardHolder4.transform.childCount > 0 && CardLock4.active == false)//4 21
        {
            string Card4Num1 = CardHolder4.transform.GetChild(0).name[0].ToString();
            string Card4Num2 = CardHolder4.transform.GetChild(0).name[1].ToString();
            string Card4Digit = Card4Num1 + Card4Num2;
            int Card4No = int.Parse(Card4Digit);

            // The total is tested only after both values are parsed. With digit-only names, each
            // value lies between 0 and 99, and only pairs summing to exactly 13 flash.
            if (Card13No + Card4No == 13)
            {
                if (CardHolder13.transform.childCount == 0) yield break;
                CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder13.transform.childCount > 0)
                    CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder4.transform.childCount > 0)
                    CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        if (CardHolder3.transform.childCount > 0 && CardLock3.active == false)//3 22
        {
            string Card3Num1 = CardHolder3.transform.GetChild(0).name[0].ToString();
            string Card3Num2 = CardHolder3.transform.GetChild(0).name[1].ToString();
            string Card3Digit = Card3Num1 + Card3Num2;
            int Card3No = int.Parse(Card3Digit);

            // Holder 3 follows the same lock, parse and flash steps as the blocks above.
            if (Card13No + Card3No == 13)
            {
                if (CardHolder13.transform.childCount == 0) yield break;
                CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder13.transform.childCount > 0)
                    CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder3.transform.childCount > 0)
                    CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        if (CardHolder2.transform.childCount > 0 && CardLock2.active == false)//2 23
        {
            string Card2Num1 = CardHolder2.transform.GetChild(0).name[0].ToString();
            string Card2Num2 = CardHolder2.transform.GetChild(0).name[1].ToString();
            string Card2Digit = Card2Num1 + Card2Num2;
            int Card2No = int.Parse(Card2Digit);


            // With 11 in holder 13, a 2 here matches. Any other value passes without a pause.
            if (Card13No + Card2No == 13)
            {
                if (CardHolder13.transform.childCount == 0) yield break;
                CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder13.transform.childCount > 0)
                    CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder2.transform.childCount > 0)
                    CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 1 is the final check. After this block the coroutine ends, and every greyed card
        // still in its holder has been set back to white.
        if (CardHolder1.transform.childCount > 0 && CardLock1.active == false)//1 24
        {
            string Card1Num1 = CardHolder1.transform.GetChild(0).name[0].ToString();
            string Card1Num2 = CardHolder1.transform.GetChild(0).name[1].ToString();
            string Card1Digit = Card1Num1 + Card1Num2;
            int Card1No = int.Parse(Card1Digit);

            if (Card13No + Card1No == 13)
            {
                if (CardHolder13.transform.childCount == 0) yield break;
                CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder13.transform.childCount > 0)
                    CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder1.transform.childCount > 0)
                    CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
    }
}
