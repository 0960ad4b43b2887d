/*
 * Flashes hints for pairs of cards whose values add up to 13: the top card of TempDeck paired with
 * the first card of each holder, from CardHolder28 down to CardHolder1. Each card's value comes
 * from the first two characters of its GameObject name, parsed as an integer. Each matching pair
 * is tinted gray for half a second and then set back to white. Because the coroutine yields inside
 * each match, pairs flash one after another rather than all at once. Holders 21 to 1 are only
 * considered while their CardLock object is inactive. From CardHolder27 on, a match first asks
 * IsTopCard about the kept waste card, and a false answer ends the whole run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Runs as a Unity coroutine, so it has to be started with StartCoroutine; calling it on its
    /// own only builds the enumerator and runs none of the body. It ends either after the
    /// CardHolder1 block or at the first yield break, and its only yields are the half-second waits
    /// inside matches.
    /// </summary>
    IEnumerator HintTempCards()
    {

        // TempDeck must hold at least one child here, because its last child, at index childCount
        // - 1, is read as the top card. That card's name must have at least two characters, or
        // indexing name[1] throws.
        string C1N1 = TempDeck.transform.GetChild(TempDeck.transform.childCount - 1).name[0].ToString();
        string C1N2 = TempDeck.transform.GetChild(TempDeck.transform.childCount - 1).name[1].ToString();

        // Two characters are joined rather than one so that two-digit values fit. A name starting
        // with "11" gives C1Number "11", and one starting with "03" gives "03".
        string C1Number =  C1N1 + C1N2;

        // Int32.Parse throws a FormatException if either character is not a digit, which ends the
        // coroutine before any card is tinted. A leading zero is accepted, so "03" gives 3. C1No
        // is computed once and reused for all 28 holders, even if the waste changes during a later
        // wait.
        int C1No = Int32.Parse(C1Number);
        // The waste card is kept, so that it turns white after a wait wherever it has gone; the
        // hint stops once it is no longer the top of the waste.
        GameObject TempCard = TempDeck.transform.GetChild(TempDeck.transform.childCount - 1).gameObject;

        // CardHolder28 and the holders down to CardHolder22 are checked with no CardLock test. The
        // childCount test keeps GetChild(0) from being called on a holder with no cards.
        if ( CardHolder28.transform.childCount > 0 )
        {

            // Holders are read at their first child, index 0, whereas TempDeck is read at its last
            // child.
            string C2N1 = CardHolder28.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder28.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            // Same two-digit parse as for the waste card, with the same FormatException if this
            // card's name does not start with two digits.
            int C2No = Int32.Parse(C2Number);

            // A pair matches only when the sum is exactly 13. A waste value of 8 with a holder
            // value of 5 matches; 8 with 6 gives 14 and is skipped with no wait.
            if ( C1No + C2No == 13 )
            {

                // No IsTopCard test precedes this first tint because nothing has yielded yet.
                // TempDeck's last child is therefore still the TempCard taken above in the same
                // frame.
                TempDeck.transform.GetChild(TempDeck.transform.childCount - 1).GetComponent<Image>().color = Color.gray;
                CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                // The coroutine pauses here for half a second of scaled game time. During the
                // pause either card may be moved or destroyed by other code, which is why both
                // restores below are guarded.
                yield return new WaitForSeconds(0.5f);

                // The kept waste card turns white after the wait wherever it has gone, unless it
                // was removed.
                if (TempCard != null)
                    TempCard.GetComponent<Image>().color = Color.white;
                // After the wait the holder may be empty, so childCount is tested again. If a
                // different card has become child 0 in the meantime, that card is the one set to
                // white.
                if (CardHolder28.transform.childCount > 0)
                    CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.white;

            }

        }
        // Every holder from here on repeats the same parse, sum test and flash. An earlier match
        // may already have used up one or more half-second waits by the time this block runs.
        if ( CardHolder27.transform.childCount > 0 )
        {

            string C2N1 = CardHolder27.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder27.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = Int32.Parse(C2Number);

            if ( C1No + C2No == 13 )
            {
                // Reached only on a match; a non-match never calls IsTopCard. If it returns false
                // for TempCard in TempDeck, yield break ends the whole coroutine, so CardHolder26
                // down to CardHolder1 are not checked either.
                if (!IsTopCard(TempDeck, TempCard)) yield break;

                // Once the IsTopCard test passes, this tints whatever is TempDeck's current last
                // child, read again here rather than taken from TempCard.
                TempDeck.transform.GetChild(TempDeck.transform.childCount - 1).GetComponent<Image>().color = Color.gray;
                CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                // The comparison with null uses Unity's object equality, so it is also true once
                // the waste card has been destroyed, and the restore is then skipped.
                if (TempCard != null)
                    TempCard.GetComponent<Image>().color = Color.white;
                if (CardHolder27.transform.childCount > 0)
                    CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.white;

            }


        }
        // Matches are handled in holder order, 28 first and 1 last. With two matching holders the
        // player sees two separate half-second flashes, about one second in total.
        if ( CardHolder26.transform.childCount > 0 )
        {

            string C2N1 = CardHolder26.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder26.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = Int32.Parse(C2Number);

            if ( C1No + C2No == 13 )
            {
                // The only way time can have passed before this point is the wait of an earlier
                // match in this run.
                if (!IsTopCard(TempDeck, TempCard)) yield break;

                TempDeck.transform.GetChild(TempDeck.transform.childCount - 1).GetComponent<Image>().color = Color.gray;
                CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (TempCard != null)
                    TempCard.GetComponent<Image>().color = Color.white;
                if (CardHolder26.transform.childCount > 0)
                    CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.white;


            }

        }
        // Holder contents are read live on every check, so a card moved into CardHolder25 during
        // an earlier wait is the one parsed here.
        if ( CardHolder25.transform.childCount > 0 )
        {

            string C2N1 = CardHolder25.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder25.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = Int32.Parse(C2Number);

            if ( C1No + C2No == 13 )
            {
                if (!IsTopCard(TempDeck, TempCard)) yield break;

                TempDeck.transform.GetChild(TempDeck.transform.childCount - 1).GetComponent<Image>().color = Color.gray;
                CardHolder25.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (TempCard != null)
                    TempCard.GetComponent<Image>().color = Color.white;
                if (CardHolder25.transform.childCount > 0)
                    CardHolder25.transform.GetChild(0).GetComponent<Image>().color = Color.white;

            }

        }
        // C2N1, C2N2, C2Number and C2No are declared inside each if block, so every block gets its
        // own copies and the names can be reused without clashing.
        if ( CardHolder24.transform.childCount > 0 )
        {

            string C2N1 = CardHolder24.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder24.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = Int32.Parse(C2Number);

            if ( C1No + C2No == 13 )
            {
                if (!IsTopCard(TempDeck, TempCard)) yield break;

                TempDeck.transform.GetChild(TempDeck.transform.childCount - 1).GetComponent<Image>().color = Color.gray;
                CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (TempCard != null)
                    TempCard.GetComponent<Image>().color = Color.white;
                if (CardHolder24.transform.childCount > 0)
                    CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.white;

            }

        }
        // The holder's child 0 is read fresh in each statement, both for the parse and for the
        // tint, rather than being cached in a local variable.
        if ( CardHolder23.transform.childCount > 0 )
        {

            string C2N1 = CardHolder23.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder23.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = Int32.Parse(C2Number);

            if ( C1No + C2No == 13 )
            {
                if (!IsTopCard(TempDeck, TempCard)) yield break;

                TempDeck.transform.GetChild(TempDeck.transform.childCount - 1).GetComponent<Image>().color = Color.gray;
                CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (TempCard != null)
                    TempCard.GetComponent<Image>().color = Color.white;
                if (CardHolder23.transform.childCount > 0)
                    CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.white;


            }

        }
        // CardHolder22 is the last holder checked without a lock test.
        if ( CardHolder22.transform.childCount > 0 )
        {

            string C2N1 = CardHolder22.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder22.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = Int32.Parse(C2Number);

            if ( C1No + C2No == 13 )
            {
                if (!IsTopCard(TempDeck, TempCard)) yield break;

                TempDeck.transform.GetChild(TempDeck.transform.childCount - 1).GetComponent<Image>().color = Color.gray;
                CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (TempCard != null)
                    TempCard.GetComponent<Image>().color = Color.white;
                if (CardHolder22.transform.childCount > 0)
                    CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.white;

            }

        }
        // From CardHolder21 down to CardHolder1, a holder is only considered while its matching
        // CardLock GameObject is not active. While the lock is active, the block is skipped before
        // the name is read, so no parse and no wait happen for that holder.
        if ( CardHolder21.transform.childCount > 0 && CardLock21.active == false)
        {

            string C2N1 = CardHolder21.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder21.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = Int32.Parse(C2Number);

            if ( C1No + C2No == 13 )
            {
                if (!IsTopCard(TempDeck, TempCard)) yield break;

                TempDeck.transform.GetChild(TempDeck.transform.childCount - 1).GetComponent<Image>().color = Color.gray;
                CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (TempCard != null)
                    TempCard.GetComponent<Image>().color = Color.white;
                if (CardHolder21.transform.childCount > 0)
                    CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.white;


            }

        }
        // Because && short-circuits, the lock test is evaluated before the parse. A locked holder
        // whose first card name is not numeric therefore cannot throw here.
        if ( CardHolder20.transform.childCount > 0 && CardLock20.active == false)
        {

            string C2N1 = CardHolder20.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder20.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = Int32.Parse(C2Number);

            if ( C1No + C2No == 13 )
            {
                if (!IsTopCard(TempDeck, TempCard)) yield break;

                TempDeck.transform.GetChild(TempDeck.transform.childCount - 1).GetComponent<Image>().color = Color.gray;
                CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (TempCard != null)
                    TempCard.GetComponent<Image>().color = Color.white;
                if (CardHolder20.transform.childCount > 0)
                    CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.white;

            }

        }
        // Each lock gates only the holder with the same number; CardLock19 affects CardHolder19
        // and nothing else.
        if ( CardHolder19.transform.childCount > 0 && CardLock19.active == false)
        {

            string C2N1 = CardHolder19.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder19.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = Int32.Parse(C2Number);

            if ( C1No + C2No == 13 )
            {
                if (!IsTopCard(TempDeck, TempCard)) yield break;

                TempDeck.transform.GetChild(TempDeck.transform.childCount - 1).GetComponent<Image>().color = Color.gray;
                CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (TempCard != null)
                    TempCard.GetComponent<Image>().color = Color.white;
                if (CardHolder19.transform.childCount > 0)
                    CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.white;

            }

        }
        // Both conditions must hold: a holder with cards but an active lock is skipped, and an
        // empty holder is skipped whatever the state of its lock.
        if ( CardHolder18.transform.childCount > 0 && CardLock18.active == false)
        {

            string C2N1 = CardHolder18.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder18.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = Int32.Parse(C2Number);

            if ( C1No + C2No == 13 )
            {
                // Only the match path touches IsTopCard, so a run with no further matches always
                // reaches the end of the method.
                if (!IsTopCard(TempDeck, TempCard)) yield break;

                TempDeck.transform.GetChild(TempDeck.transform.childCount - 1).GetComponent<Image>().color = Color.gray;
                CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (TempCard != null)
                    TempCard.GetComponent<Image>().color = Color.white;
                if (CardHolder18.transform.childCount > 0)
                    CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.white;

            }

        }
        // The total running time grows by 0.5 s for each holder that matches and passes its tests.
        // With no match at all, the coroutine finishes within the frame in which it is started.
        if ( CardHolder17.transform.childCount > 0 && CardLock17.active == false)
        {

            string C2N1 = CardHolder17.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder17.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = Int32.Parse(C2Number);

            if ( C1No + C2No == 13 )
            {
                if (!IsTopCard(TempDeck, TempCard)) yield break;

                TempDeck.transform.GetChild(TempDeck.transform.childCount - 1).GetComponent<Image>().color = Color.gray;
                CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                // Both images stay gray for the whole wait, since nothing else in this method
                // changes them until the restore below.
                yield return new WaitForSeconds(0.5f);

                if (TempCard != null)
                    TempCard.GetComponent<Image>().color = Color.white;
                if (CardHolder17.transform.childCount > 0)
                    CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.white;

            }

        }
        if ( CardHolder16.transform.childCount > 0 && CardLock16.active == false)
        {

            string C2N1 = CardHolder16.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder16.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = Int32.Parse(C2Number);

            if ( C1No + C2No == 13 )
            {
                // The IsTopCard test sits after the sum test and before the tint, so no further
                // pair is grayed once it reports false.
                if (!IsTopCard(TempDeck, TempCard)) yield break;

                TempDeck.transform.GetChild(TempDeck.transform.childCount - 1).GetComponent<Image>().color = Color.gray;
                CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (TempCard != null)
                    TempCard.GetComponent<Image>().color = Color.white;
                if (CardHolder16.transform.childCount > 0)
                    CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.white;

            }

        }
        if ( CardHolder15.transform.childCount > 0 && CardLock15.active == false)
        {

            string C2N1 = CardHolder15.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder15.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = Int32.Parse(C2Number);

            // Example: a waste value of 10 with a CardHolder15 value of 3 gives 13 and flashes; 10
            // with 10 gives 20 and the holder is passed over.
            if ( C1No + C2No == 13 )
            {
                if (!IsTopCard(TempDeck, TempCard)) yield break;

                TempDeck.transform.GetChild(TempDeck.transform.childCount - 1).GetComponent<Image>().color = Color.gray;
                CardHolder15.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (TempCard != null)
                    TempCard.GetComponent<Image>().color = Color.white;
                if (CardHolder15.transform.childCount > 0)
                    CardHolder15.transform.GetChild(0).GetComponent<Image>().color = Color.white;

            }

        }
        if ( CardHolder14.transform.childCount > 0 && CardLock14.active == false)
        {

            string C2N1 = CardHolder14.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder14.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = Int32.Parse(C2Number);

            if ( C1No + C2No == 13 )
            {
                if (!IsTopCard(TempDeck, TempCard)) yield break;

                TempDeck.transform.GetChild(TempDeck.transform.childCount - 1).GetComponent<Image>().color = Color.gray;
                CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                // The restore does not depend on IsTopCard. The kept card goes back to white even
                // if it left the top of TempDeck during the wait.
                if (TempCard != null)
                    TempCard.GetComponent<Image>().color = Color.white;
                if (CardHolder14.transform.childCount > 0)
                    CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.white;

            }

        }
        if ( CardHolder13.transform.childCount > 0 && CardLock13.active == false)
        {

            string C2N1 = CardHolder13.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder13.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = Int32.Parse(C2Number);

            if ( C1No + C2No == 13 )
            {
                if (!IsTopCard(TempDeck, TempCard)) yield break;

                // Both tints go through GetComponent<Image>(), so each card GameObject is expected
                // to carry an Image component.
                TempDeck.transform.GetChild(TempDeck.transform.childCount - 1).GetComponent<Image>().color = Color.gray;
                CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (TempCard != null)
                    TempCard.GetComponent<Image>().color = Color.white;
                if (CardHolder13.transform.childCount > 0)
                    CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.white;


            }

        }
        if ( CardHolder12.transform.childCount > 0 && CardLock12.active == false)
        {

            string C2N1 = CardHolder12.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder12.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = Int32.Parse(C2Number);

            if ( C1No + C2No == 13 )
            {
                // If this check ends the run, holders after this one keep whatever color they
                // already had, since none of them are touched.
                if (!IsTopCard(TempDeck, TempCard)) yield break;

                TempDeck.transform.GetChild(TempDeck.transform.childCount - 1).GetComponent<Image>().color = Color.gray;
                CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (TempCard != null)
                    TempCard.GetComponent<Image>().color = Color.white;
                if (CardHolder12.transform.childCount > 0)
                    CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.white;

            }

        }
        if ( CardHolder11.transform.childCount > 0 && CardLock11.active == false)
        {

            string C2N1 = CardHolder11.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder11.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = Int32.Parse(C2Number);

            if ( C1No + C2No == 13 )
            {
                // Reaching this check means CardHolder11's card passed the lock test and summed to
                // 13 with C1No.
                if (!IsTopCard(TempDeck, TempCard)) yield break;

                TempDeck.transform.GetChild(TempDeck.transform.childCount - 1).GetComponent<Image>().color = Color.gray;
                CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (TempCard != null)
                    TempCard.GetComponent<Image>().color = Color.white;
                if (CardHolder11.transform.childCount > 0)
                    CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.white;


            }

        }
        if ( CardHolder10.transform.childCount > 0 && CardLock10.active == false)
        {

            string C2N1 = CardHolder10.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder10.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = Int32.Parse(C2Number);

            if ( C1No + C2No == 13 )
            {
                if (!IsTopCard(TempDeck, TempCard)) yield break;

                TempDeck.transform.GetChild(TempDeck.transform.childCount - 1).GetComponent<Image>().color = Color.gray;
                CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                // The waits do not stack across holders: each match waits its own half second and
                // restores its pair before the next holder is read.
                yield return new WaitForSeconds(0.5f);

                if (TempCard != null)
                    TempCard.GetComponent<Image>().color = Color.white;
                if (CardHolder10.transform.childCount > 0)
                    CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.white;

            }

        }
        if ( CardHolder9.transform.childCount > 0 && CardLock9.active == false)
        {

            string C2N1 = CardHolder9.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder9.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = Int32.Parse(C2Number);

            if ( C1No + C2No == 13 )
            {
                if (!IsTopCard(TempDeck, TempCard)) yield break;

                // The gray is applied to TempDeck's last child at this moment, which after the
                // IsTopCard test is expected to be the kept TempCard.
                TempDeck.transform.GetChild(TempDeck.transform.childCount - 1).GetComponent<Image>().color = Color.gray;
                CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (TempCard != null)
                    TempCard.GetComponent<Image>().color = Color.white;
                if (CardHolder9.transform.childCount > 0)
                    CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.white;

            }

        }
        if ( CardHolder8.transform.childCount > 0 && CardLock8.active == false)
        {

            string C2N1 = CardHolder8.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder8.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = Int32.Parse(C2Number);

            if ( C1No + C2No == 13 )
            {
                if (!IsTopCard(TempDeck, TempCard)) yield break;

                TempDeck.transform.GetChild(TempDeck.transform.childCount - 1).GetComponent<Image>().color = Color.gray;
                CardHolder8.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                // TempCard is a single reference shared by every block, so each restore targets
                // the same waste card taken at the start of the run.
                if (TempCard != null)
                    TempCard.GetComponent<Image>().color = Color.white;
                if (CardHolder8.transform.childCount > 0)
                    CardHolder8.transform.GetChild(0).GetComponent<Image>().color = Color.white;


            }

        }
        if ( CardHolder7.transform.childCount > 0 && CardLock7.active == false )
        {

            string C2N1 = CardHolder7.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder7.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = Int32.Parse(C2Number);

            if ( C1No + C2No == 13 )
            {
                // A yield break here also skips the holders CardHolder6 down to CardHolder1.
                if (!IsTopCard(TempDeck, TempCard)) yield break;

                TempDeck.transform.GetChild(TempDeck.transform.childCount - 1).GetComponent<Image>().color = Color.gray;
                CardHolder7.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (TempCard != null)
                    TempCard.GetComponent<Image>().color = Color.white;
                if (CardHolder7.transform.childCount > 0)
                    CardHolder7.transform.GetChild(0).GetComponent<Image>().color = Color.white;

            }

        }
        if ( CardHolder6.transform.childCount > 0 && CardLock6.active == false)
        {

            string C2N1 = CardHolder6.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder6.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = Int32.Parse(C2Number);

            if ( C1No + C2No == 13 )
            {
                // If CardHolder6 emptied during an earlier wait, the childCount test at the top of
                // this block has already skipped it.
                if (!IsTopCard(TempDeck, TempCard)) yield break;

                TempDeck.transform.GetChild(TempDeck.transform.childCount - 1).GetComponent<Image>().color = Color.gray;
                CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (TempCard != null)
                    TempCard.GetComponent<Image>().color = Color.white;
                if (CardHolder6.transform.childCount > 0)
                    CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.white;

            }

        }
        if ( CardHolder5.transform.childCount > 0 && CardLock5.active == false)
        {

            string C2N1 = CardHolder5.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder5.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = Int32.Parse(C2Number);

            if ( C1No + C2No == 13 )
            {
                // Same sequence as above: top-card test, tint both cards, wait, then restore each
                // card that still exists.
                if (!IsTopCard(TempDeck, TempCard)) yield break;

                TempDeck.transform.GetChild(TempDeck.transform.childCount - 1).GetComponent<Image>().color = Color.gray;
                CardHolder5.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (TempCard != null)
                    TempCard.GetComponent<Image>().color = Color.white;
                if (CardHolder5.transform.childCount > 0)
                    CardHolder5.transform.GetChild(0).GetComponent<Image>().color = Color.white;

            }

        }
        if ( CardHolder4.transform.childCount > 0 && CardLock4.active == false)
        {

            string C2N1 = CardHolder4.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder4.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = Int32.Parse(C2Number);

            if ( C1No + C2No == 13 )
            {
                // The lock test for CardHolder4 is read when this block starts, not at the start
                // of the run, so a lock opened during an earlier wait counts.
                if (!IsTopCard(TempDeck, TempCard)) yield break;

                TempDeck.transform.GetChild(TempDeck.transform.childCount - 1).GetComponent<Image>().color = Color.gray;
                CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (TempCard != null)
                    TempCard.GetComponent<Image>().color = Color.white;
                if (CardHolder4.transform.childCount > 0)
                    CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.white;

            }
            

        }
        if ( CardHolder3.transform.childCount > 0 && CardLock3.active == false)
        {

            string C2N1 = CardHolder3.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder3.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = Int32.Parse(C2Number);

            if ( C1No + C2No == 13 )
            {
                // The values C1No and C2No are ints, and only their sum is compared; neither
                // value's range is checked, so any two-digit names that sum to 13 match.
                if (!IsTopCard(TempDeck, TempCard)) yield break;

                TempDeck.transform.GetChild(TempDeck.transform.childCount - 1).GetComponent<Image>().color = Color.gray;
                CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (TempCard != null)
                    TempCard.GetComponent<Image>().color = Color.white;
                if (CardHolder3.transform.childCount > 0)
                    CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.white;



            }

        }
        if ( CardHolder2.transform.childCount > 0 && CardLock2.active == false)
        {

            string C2N1 = CardHolder2.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder2.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = Int32.Parse(C2Number);

            if ( C1No + C2No == 13 )
            {
                // Only two blocks remain after this test; a false result here leaves CardHolder2
                // and CardHolder1 unflashed.
                if (!IsTopCard(TempDeck, TempCard)) yield break;

                TempDeck.transform.GetChild(TempDeck.transform.childCount - 1).GetComponent<Image>().color = Color.gray;
                CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);
                
                if (TempCard != null)
                    TempCard.GetComponent<Image>().color = Color.white;
                if (CardHolder2.transform.childCount > 0)
                    CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.white;

            }

        }
        // CardHolder1 is the last holder checked; once this block finishes, the method runs off
        // its end and the coroutine completes.
        if ( CardHolder1.transform.childCount > 0 && CardLock1.active == false)
        {

            string C2N1 = CardHolder1.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder1.transform.GetChild(0).name[1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = Int32.Parse(C2Number);


            if ( C1No + C2No == 13 )
            {
                if (!IsTopCard(TempDeck, TempCard)) yield break;

                TempDeck.transform.GetChild(TempDeck.transform.childCount - 1).GetComponent<Image>().color = Color.gray;
                CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (TempCard != null)
                    TempCard.GetComponent<Image>().color = Color.white;
                // After this final restore no further yields remain, so the coroutine completes in
                // the frame the last wait ends.
                if (CardHolder1.transform.childCount > 0)
                    CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.white;

            }
            

        }

    }
}
