/*
 * Runs a timed hint for the card in holder 14. It reads that card's two-digit number from the
 * start of its object name, then visits the other twenty-seven holders in a fixed order: 27, 28,
 * 25, 24, 23, 22, then 21 down to 15, then 26, then 13 down to 1. For each holder whose card's
 * number adds to holder 14's to make exactly 13, both cards are tinted gray for half a second and
 * then set back to white. Holders from 21 onward are passed over while their gating lock object is
 * active. Matches are shown one after another, so the hint lasts half a second per match found.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour {
    /// <summary>
    /// As an iterator, nothing here runs until it is driven as a coroutine, for example with
    /// StartCoroutine; a plain call only builds the enumerator. It yields only WaitForSeconds, one
    /// per matching pair. It ends either at the closing brace or at an early yield break. Holder 14
    /// must hold a card when the coroutine starts, because GetChild(0) on an empty transform throws
    /// and the hint then does nothing.
    /// </summary>
    private IEnumerator HintDeckCard14()
    {
        // Only the holder's first child is read, and the first two characters of its name carry
        // the card's value. A name shorter than two characters makes the string indexer throw.
        string C1N1 = CardHolder14.transform.GetChild(0).name[0].ToString();
        string C1N2 = CardHolder14.transform.GetChild(0).name[1].ToString();
        // The two characters are joined as text. A name beginning "07" gives "07", which parses to
        // 7, and one beginning "12" parses to 12.
        string C1Number = C1N1 + C1N2;
        // int.Parse throws a FormatException if either leading character is not a digit, and the
        // hint then stops at that point. The value is read once, before any wait; once holder 14's
        // card is gone after a wait, the hint stops.
        int C1No = int.Parse(C1Number);
        // Holders 27, 28, 25, 24, 23 and 22 are tested on card presence alone and have no lock
        // condition. An empty holder is skipped before its child is read.
        if (CardHolder27.transform.childCount>0){
            string C2N1 = CardHolder27.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder27.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            // The partner's value is parsed fresh from that holder's current first child each
            // time, in the same two-character way as holder 14's.
            int C2No = int.Parse(C2Number);
            // The pair must total exactly 13. With holder 14 at 7, a partner named "06..." gives 7
            // + 6 = 13 and is highlighted, while "05..." gives 12 and is passed over with no wait.
            if (C1No + C2No == 13)
            {        
                // Holder 14 needs no presence check here, since no wait has happened yet and
                // reading C1No already required its card.
                CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                // Each card object must carry a UI Image component. Otherwise GetComponent returns
                // null and setting its color throws.
                CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                // Yielding WaitForSeconds suspends only this coroutine, for half a second of
                // scaled game time, and leaves both cards gray. The rest of the game keeps
                // running, so cards can be moved or removed before the coroutine resumes.
                yield return new WaitForSeconds(0.5f);
                // After the wait, a holder whose card was removed meanwhile is skipped; the card
                // still there is the one greyed. White replaces any tint the card had, not just the
                // gray set above.
                if (CardHolder14.transform.childCount > 0)
                    CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder27.transform.childCount > 0)
                    CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Scanning carries on after a match instead of stopping at the first one. With matching
        // partners in both 27 and 28, the two pairs are shown one after the other, about a second
        // in total.
        if (CardHolder28.transform.childCount>0){
            string C2N1 = CardHolder28.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder28.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {        
                // This check comes before either card is tinted, so if holder 14 emptied during an
                // earlier wait, the partner is not greyed alone; without it, GetChild(0) would
                // throw. Yield break ends the whole coroutine, so no later holder is examined.
                if (CardHolder14.transform.childCount == 0) yield break;
                // The tint order of the two cards varies between blocks. This has no visible
                // effect, because both are set in the same frame before the wait.
                CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder28.transform.childCount > 0)
                    CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder14.transform.childCount > 0)
                    CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 25 follows 28 in the scan order, ahead of 24; the blocks run top to bottom, not
        // by holder number.
        if (CardHolder25.transform.childCount>0){
	        string C2N1 = CardHolder25.transform.GetChild(0).name[0].ToString();
	        string C2N2 = CardHolder25.transform.GetChild(0).name[1].ToString();
	        string C2Number = C2N1 + C2N2;
	        // Holder 14's number is not re-read. If its card was swapped for another during an
	        // earlier wait, the sums here still use the number read at the start, while the new
	        // card is the one tinted.
	        int C2No = int.Parse(C2Number);
	        if (C1No + C2No == 13)
	        {        
	            if (CardHolder14.transform.childCount == 0) yield break;
	            CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
	            CardHolder25.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
	            yield return new WaitForSeconds(0.5f);
	            if (CardHolder14.transform.childCount > 0)
	            	CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.white;
	            if (CardHolder25.transform.childCount > 0)
	            	CardHolder25.transform.GetChild(0).GetComponent<Image>().color = Color.white;
	        }
        }
        // Holders 24, 23 and 22 repeat the same test. Each match adds another half-second pause
        // before the next holder is looked at.
        if (CardHolder24.transform.childCount>0){
            string C2N1 = CardHolder24.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder24.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {        
                if (CardHolder14.transform.childCount == 0) yield break;
                CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder14.transform.childCount > 0)
                    CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder24.transform.childCount > 0)
                    CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // As in every block, the partner's presence is checked once before its number is read and
        // again before its white is restored, with nothing checked in between.
        if (CardHolder23.transform.childCount>0){
            string C2N1 = CardHolder23.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder23.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {        
                if (CardHolder14.transform.childCount == 0) yield break;
                CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder14.transform.childCount > 0)
                    CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder23.transform.childCount > 0)
                    CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 22 is the last holder tested without a lock condition.
        if (CardHolder22.transform.childCount>0){
            string C2N1 = CardHolder22.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder22.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {        
                if (CardHolder14.transform.childCount == 0) yield break;
                CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder14.transform.childCount > 0)
                    CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder22.transform.childCount > 0)
                    CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // From holder 21 on, a holder is also skipped while its lock object is active, even if its
        // card would sum to 13. The && short-circuits, so the lock is consulted only when the
        // holder has a card.
        if (CardHolder21.transform.childCount>0 && !CardLock21.active){
            string C2N1 = CardHolder21.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder21.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {        
                if (CardHolder14.transform.childCount == 0) yield break;
                CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                // The lock is read only at the start of the block. If it becomes active during
                // this wait, the cards are still restored to white afterwards, because the restore
                // checks presence alone.
                yield return new WaitForSeconds(0.5f);
                if (CardHolder14.transform.childCount > 0)
                    CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder21.transform.childCount > 0)
                    CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holders 20 down to 15 follow the same pattern, each gated by the lock with its own
        // number.
        if (CardHolder20.transform.childCount>0 && !CardLock20.active){
            string C2N1 = CardHolder20.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder20.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {        
                if (CardHolder14.transform.childCount == 0) yield break;
                CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder14.transform.childCount > 0)
                    CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder20.transform.childCount > 0)
                    CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // A locked holder is passed over before any parsing, so a locked card's name need not
        // start with digits.
        if (CardHolder19.transform.childCount>0 && !CardLock19.active){
            string C2N1 = CardHolder19.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder19.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {        
                if (CardHolder14.transform.childCount == 0) yield break;
                CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder14.transform.childCount > 0)
                    CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder19.transform.childCount > 0)
                    CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // A partner that is present but locked, or present but not summing to 13, costs no wait;
        // only matches pause the scan.
        if (CardHolder18.transform.childCount>0 && !CardLock18.active){
            string C2N1 = CardHolder18.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder18.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {        
                if (CardHolder14.transform.childCount == 0) yield break;
                CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder14.transform.childCount > 0)
                    CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder18.transform.childCount > 0)
                    CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 14 may have received a different card during an earlier wait. The presence guard
        // below checks only that some card is there, not that it is the one whose number was read.
        if (CardHolder17.transform.childCount>0 && !CardLock17.active){
            string C2N1 = CardHolder17.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder17.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {        
                if (CardHolder14.transform.childCount == 0) yield break;
                CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder14.transform.childCount > 0)
                    CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder17.transform.childCount > 0)
                    CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        if (CardHolder16.transform.childCount>0 && !CardLock16.active){
            string C2N1 = CardHolder16.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder16.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {        
                if (CardHolder14.transform.childCount == 0) yield break;
                CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder14.transform.childCount > 0)
                    CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder16.transform.childCount > 0)
                    CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 15 ends the descending run from 21. Holder 26 is tested next, before 13.
        if (CardHolder15.transform.childCount>0 && !CardLock15.active){
            string C2N1 = CardHolder15.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder15.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {        
                if (CardHolder14.transform.childCount == 0) yield break;
                CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder15.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder14.transform.childCount > 0)
                    CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder15.transform.childCount > 0)
                    CardHolder15.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 26 is tested out of numeric order, between 15 and 13, and its lock condition
        // reads CardLock14.
        if (CardHolder26.transform.childCount>0 && !CardLock14.active){
	        string C2N1 = CardHolder26.transform.GetChild(0).name[0].ToString();
	        string C2N2 = CardHolder26.transform.GetChild(0).name[1].ToString();
	        string C2Number = C2N1 + C2N2;
	        int C2No = int.Parse(C2Number);
        	if (C1No + C2No == 13)
	        {        
	           	if (CardHolder14.transform.childCount == 0) yield break;
	           	CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder26.transform.childCount > 0)
                    CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder14.transform.childCount > 0)
                    CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.white;
	        }
        }
        // Holders 13 down to 1 are scanned last. Each is gated by the lock with its own number, in
        // the same form as holders 21 to 15.
        if (CardHolder13.transform.childCount>0 && !CardLock13.active){
            string C2N1 = CardHolder13.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder13.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {        
                if (CardHolder14.transform.childCount == 0) yield break;
                CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder14.transform.childCount > 0)
                    CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder13.transform.childCount > 0)
                    CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        if (CardHolder12.transform.childCount>0 && !CardLock12.active){
            string C2N1 = CardHolder12.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder12.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {        
                if (CardHolder14.transform.childCount == 0) yield break;
                CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder14.transform.childCount > 0)
                    CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder12.transform.childCount > 0)
                    CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        if (CardHolder11.transform.childCount>0 && !CardLock11.active){
            string C2N1 = CardHolder11.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder11.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {        
                if (CardHolder14.transform.childCount == 0) yield break;
                CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder14.transform.childCount > 0)
                    CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder11.transform.childCount > 0)
                    CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        if (CardHolder10.transform.childCount>0 && !CardLock10.active){
            string C2N1 = CardHolder10.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder10.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {        
                if (CardHolder14.transform.childCount == 0) yield break;
                CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder14.transform.childCount > 0)
                    CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder10.transform.childCount > 0)
                    CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // If the hint stopped early through a yield break, holders further down the list, such as
        // this one, are never examined in that run.
        if (CardHolder9.transform.childCount>0 && !CardLock9.active){
            string C2N1 = CardHolder9.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder9.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {        
                if (CardHolder14.transform.childCount == 0) yield break;
                CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder14.transform.childCount > 0)
                    CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder9.transform.childCount > 0)
                    CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        if (CardHolder8.transform.childCount>0 && !CardLock8.active){
            string C2N1 = CardHolder8.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder8.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {        
                if (CardHolder14.transform.childCount == 0) yield break;
                CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder8.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder14.transform.childCount > 0)
                    CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder8.transform.childCount > 0)
                    CardHolder8.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        if (CardHolder7.transform.childCount>0 && !CardLock7.active){
            string C2N1 = CardHolder7.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder7.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {        
                if (CardHolder14.transform.childCount == 0) yield break;
                CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder7.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder14.transform.childCount > 0)
                    CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder7.transform.childCount > 0)
                    CardHolder7.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        if (CardHolder6.transform.childCount>0 && !CardLock6.active){
            string C2N1 = CardHolder6.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder6.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {        
                if (CardHolder14.transform.childCount == 0) yield break;
                CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder14.transform.childCount > 0)
                    CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder6.transform.childCount > 0)
                    CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        if (CardHolder5.transform.childCount>0 && !CardLock5.active){
            string C2N1 = CardHolder5.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder5.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {        
                if (CardHolder14.transform.childCount == 0) yield break;
                CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder5.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder14.transform.childCount > 0)
                    CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder5.transform.childCount > 0)
                    CardHolder5.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        if (CardHolder4.transform.childCount>0 && !CardLock4.active){
            string C2N1 = CardHolder4.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder4.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {        
                if (CardHolder14.transform.childCount == 0) yield break;
                CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder14.transform.childCount > 0)
                    CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder4.transform.childCount > 0)
                    CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Name parsing runs for every unlocked holder that has a card, not just for matches. A
        // card anywhere in the scan whose name has a non-digit prefix therefore stops the hint at
        // that holder with a FormatException.
        if (CardHolder3.transform.childCount>0 && !CardLock3.active){
            string C2N1 = CardHolder3.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder3.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {        
                if (CardHolder14.transform.childCount == 0) yield break;
                CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder14.transform.childCount > 0)
                    CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder3.transform.childCount > 0)
                    CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        if (CardHolder2.transform.childCount>0 && !CardLock2.active){
            string C2N1 = CardHolder2.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder2.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {        
                if (CardHolder14.transform.childCount == 0) yield break;
                CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder14.transform.childCount > 0)
                    CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder2.transform.childCount > 0)
                    CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 1 is the final check, and the coroutine ends after it. If no holder matched, it
        // never yielded, so it finishes within the frame in which it was started and no card is
        // recolored.
        if (CardHolder1.transform.childCount>0 && !CardLock1.active){
            string C2N1 = CardHolder1.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder1.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);
            if (C1No + C2No == 13)
            {        
                if (CardHolder14.transform.childCount == 0) yield break;
                CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f);
                if (CardHolder14.transform.childCount > 0)
                    CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder1.transform.childCount > 0)
                    CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }
        }
    }
}
