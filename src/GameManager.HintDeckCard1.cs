/*
 * Flashes hint pairs for the card in CardHolder1 by greying it together with each table card whose
 * two-character name prefix adds up to 13 with its own. The coroutine reads the CardHolder1 value
 * once and then walks the table holders one at a time. Each match greys both cards, waits half a
 * second of game time, and sets both back to white before the next holder is tested. Holders 21
 * down to 2, and holder 26, also need a CardLock object to be inactive. The routine ends early if
 * CardHolder1 has been emptied by the time a later match is found.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
   

    /// <summary>
    /// Coroutine hint for the card in CardHolder1, the top of the pyramid. It must be run through
    /// StartCoroutine, because calling it directly only builds the iterator and runs none of the
    /// body. The table holders are tested in a fixed order: 27, 28, 25, 24 down to 2, then 26.
    /// Each match pauses the routine for half a second before the next holder is tested. Several
    /// matches therefore flash one after another rather than together, and the hint lasts 0.5 s
    /// times the number of matches, so three matches take 1.5 s.
    /// </summary>
    IEnumerator HintDeckCard1()
    {
        // CardHolder1 is read here without a childCount check, so the routine expects a card in
        // that holder when it starts. Everything up to the first yield runs inside the
        // StartCoroutine call itself, in the same frame.
        string C1N1 = CardHolder1.transform.GetChild(0).name[0].ToString();
        // name[1] needs a name of at least two characters. A one-character name throws
        // IndexOutOfRangeException before int.Parse is reached, which ends the routine before any
        // table holder is tested.
        string C1N2 = CardHolder1.transform.GetChild(0).name[1].ToString();
        // Joining the two single-character strings keeps any leading zero, so '0' and '9' give
        // "09". The numeric value is decided only by the int.Parse call below.
        string C1Number = C1N1 + C1N2;
        // int.Parse needs the two characters to form an integer, so a name starting "05" gives
        // "05", which parses to 5. Other characters throw a FormatException, which ends the hint
        // at that point, including any holders not yet tested. The value is read once here and
        // reused for every comparison below; once the card is gone after a pause, the hint stops.
        int C1No = int.Parse(C1Number);

        // Empty holders are skipped. Only child 0 of a holder is read, so cards lying under it are
        // never considered. Holders 27, 28 and 25 to 22 have no lock check and are tested whenever
        // they hold a card. Each table card name has the same two-character rule as this card.
        if (CardHolder27.transform.childCount > 0)
        {
            // Only the first two characters of the table card's name count, so a name beginning
            // "07" scores 7 whatever follows. A parse failure here stops the routine, and every
            // holder after 27 goes untested.
            string C2N1 = CardHolder27.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder27.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            // The locals C2N1 to C2No are declared inside this if block, so each later block can
            // reuse the same names without clashing.
            int C2No = int.Parse(C2Number);

            // A pair must sum to exactly 13. A CardHolder1 card starting "06" and a table card
            // starting "07" give 6 + 7 = 13 and are hinted, while 6 + 6 = 12 is not. That card can be
            // greyed several times in one run, once for each matching holder.
            if (C1No + C2No == 13)
            {
                
                // No empty check on CardHolder1 is needed for this first match. No wait has
                // happened since the card was read at the top, so nothing could have moved it. A
                // gray Image colour halves each channel of the sprite, which dims the card but
                // keeps it visible.
                CardHolder1.transform.GetChild(0).GetComponent<Image>().color=Color.gray;
                // If either card lacks an Image component, GetComponent gives no usable component
                // and setting the colour throws. That stops the hint, and the CardHolder1 card may
                // be left grey.
                CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                // WaitForSeconds counts scaled game time, so while Time.timeScale is 0 the routine
                // stays parked here with both cards grey. If the coroutine is stopped or
                // GameManager's object is deactivated during this wait, the lines that restore
                // white never run.
                yield return new WaitForSeconds(0.5f);
                // The colour is set back to white, not to whatever tint the card had before the
                // hint. A holder emptied during the wait is skipped.
                if (CardHolder1.transform.childCount > 0)
                    CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                // These checks only avoid reading a child from an empty holder; they do not end
                // the routine. If CardHolder1 is empty at this point, the next match reaches its
                // own early exit instead.
                if (CardHolder27.transform.childCount > 0)
                    CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // From this holder on, at least one half-second wait may have passed since C1No was read.
        // For that reason, each match re-checks CardHolder1 before greying anything.
        if (CardHolder28.transform.childCount > 0)
        {
            // The table card's value is parsed only when its holder is reached. For every holder
            // after the first, it therefore reflects any cards moved during earlier waits.
            string C2N1 = CardHolder28.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder28.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            // With C1No at 10, a holder-28 card starting "03" matches. One starting "13" gives 23
            // and is passed over with no pause, so non-matching holders add no time to the hint.
            if (C1No + C2No == 13)
            {
                // yield break ends the whole coroutine, not just this block. Every holder after 28
                // goes untested, and the holder-28 card keeps its current colour because it has
                // not been greyed yet.
                if (CardHolder1.transform.childCount == 0) yield break;
                
                // Here the table card is greyed before the CardHolder1 card, the reverse of most
                // blocks. Both writes happen in the same frame before the wait, so the order is
                // not visible.
                CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                // Each holder is checked on its own before being whitened. A card taken from
                // either holder during the wait is never touched again by this routine.
                if (CardHolder28.transform.childCount > 0)
                    CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder1.transform.childCount > 0)
                    CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holders 25 down to 22 follow the same steps as 28: parse the prefix, compare the sum
        // with C1No, exit if CardHolder1 is empty, grey both cards, wait, then restore white where
        // a card remains.
        if (CardHolder25.transform.childCount > 0 )
        {
            string C2N1 = CardHolder25.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder25.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                // Reaching this check means a match was found; CardHolder1 may have been emptied
                // during an earlier wait. Exiting here skips holders 24 down to 2 and 26 as well.
                if (CardHolder1.transform.childCount == 0) yield break;
                CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder25.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                // Between two matches, the CardHolder1 card is set to white and then grey again in
                // the same frame with no yield between. It therefore looks continuously grey
                // across consecutive flashes.
                yield return new WaitForSeconds(0.5f);
                if (CardHolder1.transform.childCount > 0)
                    CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder25.transform.childCount > 0)
                    CardHolder25.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Example run: C1No 6 with "07" cards in 27, 24 and 21, and CardLock21 inactive, greys
        // three pairs in turn. The CardHolder1 card stays grey for 1.5 s in total, while each
        // table card is grey for its own half second.
        if (CardHolder24.transform.childCount > 0  ) 
        {
            string C2N1 = CardHolder24.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder24.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            // Two table cards with the same value are both flashed, one after the other, because
            // each holder is tested separately and nothing records an earlier match.
            if (C1No + C2No == 13)
            {
                if (CardHolder1.transform.childCount == 0) yield break;
                CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder1.transform.childCount > 0)
                    CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder24.transform.childCount > 0)
                    CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 23 is tested after any waits for 27, 28, 25 and 24. Its card is read from the
        // scene as it stands at that moment.
        if (CardHolder23.transform.childCount > 0   )
        {
            string C2N1 = CardHolder23.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder23.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                // The early exit checks only CardHolder1. An empty table holder is already
                // excluded by the childCount test at the top of its own block.
                if (CardHolder1.transform.childCount == 0) yield break;
                CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder1.transform.childCount > 0)
                    CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder23.transform.childCount > 0)
                    CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 22 is the last holder with no lock check.
        if (CardHolder22.transform.childCount > 0   )
        {
            string C2N1 = CardHolder22.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder22.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                // Ending here means holders 21 down to 2 and 26 are never tested, including their
                // lock checks.
                if (CardHolder1.transform.childCount == 0) yield break;
                CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder1.transform.childCount > 0)
                    CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder22.transform.childCount > 0)
                    CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // From here down to holder 2, a holder is tested only while its own numbered CardLock
        // object is inactive. An active lock means the card gets no hint, even when its value
        // would make 13 with the CardHolder1 card.
        if (CardHolder21.transform.childCount > 0 && CardLock21.active==false  )
        {

            // The && conditions run left to right, so the lock is tested before the name is read.
            // A locked card with a name that would fail to parse never throws here.
            string C2N1 = CardHolder21.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder21.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                // Each lock's state is read when its holder is reached. A lock switched on or off
                // during an earlier wait already affects this test.
                if (CardHolder1.transform.childCount == 0) yield break;
                CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder1.transform.childCount > 0)
                    CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder21.transform.childCount > 0)
                    CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // A holder whose lock is active is passed over with no wait. Locked holders add nothing to
        // the total hint time, whatever their values.
        if (CardHolder20.transform.childCount > 0 && CardLock20.active == false  )
        {

            string C2N1 = CardHolder20.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder20.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder1.transform.childCount == 0) yield break;
                CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder1.transform.childCount > 0)
                    CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder20.transform.childCount > 0)
                    CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holders 19 down to 2 repeat the lock-gated pattern of holder 21, each paired with the
        // CardLock of the same number.
        if (CardHolder19.transform.childCount > 0 && CardLock19.active == false  )
        {

            string C2N1 = CardHolder19.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder19.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                // From here on, an emptied CardHolder1 cuts off every lower holder still to be
                // tested.
                if (CardHolder1.transform.childCount == 0) yield break;
                CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder1.transform.childCount > 0)
                    CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder19.transform.childCount > 0)
                    CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // A matching card in a lower holder is flashed only after every higher matching holder has
        // had its half second.
        if (CardHolder18.transform.childCount > 0 && CardLock18.active == false  )
        {

            string C2N1 = CardHolder18.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder18.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder1.transform.childCount == 0) yield break;
                CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder1.transform.childCount > 0)
                    CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder18.transform.childCount > 0)
                    CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 17 follows the same lock-gated steps. A locked or empty holder here costs no
        // time.
        if (CardHolder17.transform.childCount > 0 && CardLock17.active == false  )
        {

            string C2N1 = CardHolder17.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder17.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder1.transform.childCount == 0) yield break;
                CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder1.transform.childCount > 0)
                    CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder17.transform.childCount > 0)
                    CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // With C1No at 13, only a table card whose name starts "00" could match. If there is none,
        // every holder is tested and the routine ends without greying anything or waiting.
        if (CardHolder16.transform.childCount > 0 && CardLock16.active == false)
        {

            string C2N1 = CardHolder16.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder16.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder1.transform.childCount == 0) yield break;
                CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder1.transform.childCount > 0)
                    CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder16.transform.childCount > 0)
                    CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 15 is tested with its own lock, CardLock15, read at this moment.
        if (CardHolder15.transform.childCount > 0 && CardLock15.active == false  )
        {

            string C2N1 = CardHolder15.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder15.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder1.transform.childCount == 0) yield break;
                CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder15.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder1.transform.childCount > 0)
                    CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder15.transform.childCount > 0)
                    CardHolder15.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 14: when its lock is active, its card is never compared, even if its name would
        // sum to 13.
        if (CardHolder14.transform.childCount > 0 && CardLock14.active == false)
        {

            string C2N1 = CardHolder14.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder14.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder1.transform.childCount == 0) yield break;
                CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder1.transform.childCount > 0)
                    CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder14.transform.childCount > 0)
                    CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 13 uses CardLock13; its holder number plays no part in the sum-to-13 test.
        if (CardHolder13.transform.childCount > 0 && CardLock13.active == false  )
        {

            string C2N1 = CardHolder13.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder13.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder1.transform.childCount == 0) yield break;
                CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder1.transform.childCount > 0)
                    CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder13.transform.childCount > 0)
                    CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 12 follows the same steps: lock, parse, compare, early exit, grey, wait, restore.
        if (CardHolder12.transform.childCount > 0 && CardLock12.active == false)
        {

            string C2N1 = CardHolder12.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder12.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder1.transform.childCount == 0) yield break;
                CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder1.transform.childCount > 0)
                    CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder12.transform.childCount > 0)
                    CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // By this point up to nineteen waits may already have passed, so the table can differ from
        // the moment the hint began.
        if (CardHolder11.transform.childCount > 0 && CardLock11.active == false  )
        {

            string C2N1 = CardHolder11.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder11.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder1.transform.childCount == 0) yield break;
                CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder1.transform.childCount > 0)
                    CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder11.transform.childCount > 0)
                    CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 10 with CardLock10: an unlocked card is only compared, never moved, by this
        // routine.
        if (CardHolder10.transform.childCount > 0 && CardLock10.active == false  )
        {

            string C2N1 = CardHolder10.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder10.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder1.transform.childCount == 0) yield break;
                CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder1.transform.childCount > 0)
                    CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder10.transform.childCount > 0)
                    CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 9 is tested only if it holds a card and CardLock9 is inactive.
        if (CardHolder9.transform.childCount > 0 && CardLock9.active == false)
        {

            string C2N1 = CardHolder9.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder9.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder1.transform.childCount == 0) yield break;
                CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder1.transform.childCount > 0)
                    CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder9.transform.childCount > 0)
                    CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 8 follows the same lock-gated steps.
        if (CardHolder8.transform.childCount > 0 && CardLock8.active == false  )
        {

            string C2N1 = CardHolder8.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder8.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder1.transform.childCount == 0) yield break;
                CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder8.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder1.transform.childCount > 0)
                    CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder8.transform.childCount > 0)
                    CardHolder8.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 7 is gated by CardLock7.
        if (CardHolder7.transform.childCount > 0 && CardLock7.active == false  )
        {

            string C2N1 = CardHolder7.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder7.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder1.transform.childCount == 0) yield break;
                CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder7.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder1.transform.childCount > 0)
                    CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder7.transform.childCount > 0)
                    CardHolder7.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 6 is gated by CardLock6.
        if (CardHolder6.transform.childCount > 0 && CardLock6.active == false  )
        {

            string C2N1 = CardHolder6.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder6.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder1.transform.childCount == 0) yield break;
                CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder1.transform.childCount > 0)
                    CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder6.transform.childCount > 0)
                    CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 5 is gated by CardLock5.
        if (CardHolder5.transform.childCount > 0 && CardLock5.active == false  )
        {

            string C2N1 = CardHolder5.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder5.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder1.transform.childCount == 0) yield break;
                CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder5.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder1.transform.childCount > 0)
                    CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder5.transform.childCount > 0)
                    CardHolder5.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 4 is gated by CardLock4.
        if (CardHolder4.transform.childCount > 0 && CardLock4.active == false  )
        {

            string C2N1 = CardHolder4.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder4.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder1.transform.childCount == 0) yield break;
                CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder1.transform.childCount > 0)
                    CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder4.transform.childCount > 0)
                    CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 3 is gated by CardLock3.
        if (CardHolder3.transform.childCount > 0 && CardLock3.active == false  )
        {

            string C2N1 = CardHolder3.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder3.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder1.transform.childCount == 0) yield break;
                CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder1.transform.childCount > 0)
                    CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder3.transform.childCount > 0)
                    CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 2 is the last of the numbered run, gated by CardLock2.
        if (CardHolder2.transform.childCount > 0 && CardLock2.active == false  )
        {

            string C2N1 = CardHolder2.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder2.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder1.transform.childCount == 0) yield break;
                CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder1.transform.childCount > 0)
                    CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder2.transform.childCount > 0)
                    CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

        // Holder 26 is tested last, after holder 2. Its gate reads CardLock1, not a lock numbered
        // 26, so its hint follows CardLock1's state.
        if (CardHolder26.transform.childCount > 0 && CardLock1.active == false   )
        {

            string C2N1 = CardHolder26.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder26.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                // An early exit here skips only this final block, since no holders remain after
                // 26.
                if (CardHolder1.transform.childCount == 0) yield break;
                CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                // This is the last possible wait. Once it ends and the cards are whitened, the
                // coroutine finishes.
                yield return new WaitForSeconds(0.5f);
                if (CardHolder26.transform.childCount > 0)
                    CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                // After this block the coroutine completes. With no match at all, it finishes
                // inside the frame in which it was started, having greyed nothing.
                if (CardHolder1.transform.childCount > 0)
                    CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }

    }
}
