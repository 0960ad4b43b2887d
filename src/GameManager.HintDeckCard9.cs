/*
 * Runs as a Unity coroutine that looks for cards pairing with the top card of CardHolder9 and
 * briefly highlights each pair it finds. It reads a number from the first two characters of the
 * name of CardHolder9's first child, then walks a fixed list of other holders and reads each one's
 * first child the same way. Whenever the two numbers add up to exactly 13, both card images are
 * tinted gray, the coroutine waits half a second, and any card still present is tinted white
 * again. Holders 1 to 8, 10 to 21 and 26 are skipped while a lock object is active. The walk ends
 * early if CardHolder9 empties during one of the waits.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
 
    /// <summary>
    /// Because this returns an IEnumerator, calling it only creates the enumerator and runs none of
    /// the body. It has to be started with StartCoroutine or stepped by hand. It produces no value;
    /// its only effect is the tinting of Image components on the cards it compares.
    /// </summary>
    private IEnumerator HintDeckCard9()
    {
        // Expects CardHolder9 to hold at least one child whose name is at least two characters
        // long. GetChild(0) throws on a transform with no children, and indexing name[1] throws on
        // a one-character name. Only the first child is read, so any later children of the holder
        // play no part in the hint.
        string C1N1 = CardHolder9.transform.GetChild(0).name [0].ToString();

        // The second character of the name is the ones digit; the first character, read just
        // above, is the tens digit.
        string C1N2 = CardHolder9.transform.GetChild(0).name [1].ToString();

        // Joins the two characters as text, not as numbers. For example, '0' and '7' give "07" and
        // '1' and '2' give "12", so the value ranges over two-digit strings.
        string C1Number = C1N1 + C1N2;

        // int.Parse turns "07" into 7 and "12" into 12. A non-digit character in either position
        // makes it throw FormatException and ends the coroutine. C1No is read only once, so every
        // later block compares against this value, even if the card in CardHolder9 changes during
        // one of the waits.
        int C1No = int.Parse(C1Number); 
		
        // Holder 27 is the first one checked. No lock object is consulted for it. CardHolder9 is
        // not checked again here because no wait has happened yet, so its child is still the one
        // parsed above.
        if (CardHolder27.transform.childCount > 0){

            string C2N1 = CardHolder27.transform.GetChild(0).name [0].ToString();

            string C2N2 = CardHolder27.transform.GetChild(0).name [1].ToString();

            string C2Number = C2N1 + C2N2;

            // Parsed the same way as C1No. With C1No = 5, a card named "08…" gives C2No = 8, and 5
            // + 8 = 13 counts as a pair.
            int C2No = int.Parse(C2Number);

            // Only an exact sum of 13 counts. For example, C1No = 4 with C2No = 8 gives 12, so
            // both cards stay as they are and the walk moves on to the next holder.
            if (C1No + C2No == 13){
                
                // Setting Image.color multiplies the sprite's colours, so gray darkens the card
                // face without replacing its sprite. Both tints are applied in the same frame,
                // before the wait, so the order of the two lines makes no visible difference.
                CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                
                CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                // Yielding here hands control back to Unity for half a second, so the game keeps
                // running while the pair is shown. A holder emptied during the wait is skipped when
                // it resumes.
                yield return new WaitForSeconds(0.5f);

                // The restore sets Color.white rather than the colour the card had before it was
                // grayed, so any other tint applied elsewhere during the wait is replaced. If the
                // coroutine is stopped while it waits, these restore lines never run and the cards
                // stay gray.
                if (CardHolder9.transform.childCount > 0)
                    CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                
                if (CardHolder27.transform.childCount > 0)
                    CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                
            }

        }
		
        // This block runs whether or not holder 27 matched. One pass can therefore find several
        // partners and flash them one after another, each for its own half second. Holder 28's
        // child count is read after any earlier wait, so it reflects the current state.
        if (CardHolder28.transform.childCount > 0){

            string C2N1 = CardHolder28.transform.GetChild(0).name [0].ToString();

            string C2N2 = CardHolder28.transform.GetChild(0).name [1].ToString();
            
            string C2Number = C2N1 + C2N2;

            // Each block declares its own C2N1, C2N2, C2Number and C2No inside its braces. The
            // names repeat without clashing, and no value carries over from one holder to the
            // next.
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13){
                // CardHolder9 needs checking again because the wait in an earlier block may have
                // emptied it. yield break ends the whole coroutine, not just this block, so every
                // holder after this point goes unchecked once that card is gone.
                if (CardHolder9.transform.childCount == 0) yield break;
                
                CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                
                CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                // WaitForSeconds counts scaled time. With Time.timeScale at 0 the coroutine stays
                // suspended here and both cards remain gray until time runs again.
                yield return new WaitForSeconds(0.5f);

                if (CardHolder28.transform.childCount > 0)
                    CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                
                if (CardHolder9.transform.childCount > 0)
                    CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                
            }

        }
		
        // Holders 25, 24, 23 and 22 follow in descending order, and like 27 and 28 none of them is
        // gated by a lock object.
        if (CardHolder25.transform.childCount > 0){

            string C2N1 = CardHolder25.transform.GetChild(0).name [0].ToString();

            string C2N2 = CardHolder25.transform.GetChild(0).name [1].ToString();
            
            string C2Number = C2N1 + C2N2;

            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13){
                // Same re-check as in the block for holder 28. Only CardHolder9 needs it, because
                // CardHolder25's count was read after any earlier wait, at the top of this block.
                if (CardHolder9.transform.childCount == 0) yield break;
                
                CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                
                CardHolder25.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder9.transform.childCount > 0)
                    CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                
                if (CardHolder25.transform.childCount > 0)
                    CardHolder25.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                
            }

        }
		
        // Holder 24 is compared with the same C1No. For example, C1No = 1 pairs only with C2No =
        // 12.
        if (CardHolder24.transform.childCount > 0){

            string C2N1 = CardHolder24.transform.GetChild(0).name [0].ToString();

            string C2N2 = CardHolder24.transform.GetChild(0).name [1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13){
                if (CardHolder9.transform.childCount == 0) yield break;
                
                CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                
                CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder9.transform.childCount > 0)
                    CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                
                if (CardHolder24.transform.childCount > 0)
                    CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                
            }

        }
		
        // Holder 23 follows the same pattern: it is checked only when it holds a card, and is
        // tinted only on a sum of 13.
        if (CardHolder23.transform.childCount > 0){

            string C2N1 = CardHolder23.transform.GetChild(0).name [0].ToString();

            string C2N2 = CardHolder23.transform.GetChild(0).name [1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13){
                if (CardHolder9.transform.childCount == 0) yield break;
                
                CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                
                CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                // Each match adds half a second to the run. Three matches in one pass keep the
                // coroutine alive for about 1.5 seconds, while CardHolder9's card is grayed and
                // restored three times.
                yield return new WaitForSeconds(0.5f);

                if (CardHolder9.transform.childCount > 0)
                    CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                
                if (CardHolder23.transform.childCount > 0)
                    CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                
            }

        }
		
        // Holder 22 is the last of the holders checked without a lock condition.
        if (CardHolder22.transform.childCount > 0){

            string C2N1 = CardHolder22.transform.GetChild(0).name [0].ToString();

            string C2N2 = CardHolder22.transform.GetChild(0).name [1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13){
                if (CardHolder9.transform.childCount == 0) yield break;
                
                CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                
                CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder9.transform.childCount > 0)
                    CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                
                if (CardHolder22.transform.childCount > 0)
                    CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                
            }

        }
		
        // From here on, a holder is also skipped while its lock object is active, even if it holds
        // a matching card. Because && stops at the first false operand, the lock is consulted only
        // when the holder has a child. GameObject.active reports that object's own active flag.
        if (CardHolder21.transform.childCount > 0 && !CardLock21.active){

            string C2N1 = CardHolder21.transform.GetChild(0).name [0].ToString();

            string C2N2 = CardHolder21.transform.GetChild(0).name [1].ToString();;

            string C2Number = C2N1 + C2N2;

            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13){
                if (CardHolder9.transform.childCount == 0) yield break;
                
                CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                
                CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder9.transform.childCount > 0)
                    CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                
                if (CardHolder21.transform.childCount > 0)
                    CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                
            }

        }
		
        // Holder 20 is gated by CardLock20. The pattern continues down to holder 10, each holder
        // paired with the lock of the same number.
        if (CardHolder20.transform.childCount > 0 && !CardLock20.active){

            string C2N1 = CardHolder20.transform.GetChild(0).name [0].ToString();

            string C2N2 = CardHolder20.transform.GetChild(0).name [1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = int.Parse(C2Number);

            // A C1No of 13 would need a C2No of 0, meaning a name starting with "00". A C1No above
            // 13 can never satisfy the test, since no two-digit parse gives a negative number.
            if (C1No + C2No == 13){
                if (CardHolder9.transform.childCount == 0) yield break;
                
                CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                
                CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder9.transform.childCount > 0)
                    CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                
                if (CardHolder20.transform.childCount > 0)
                    CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                
            }

        }
		
        // Holder 19 follows the same locked-holder pattern, gated by CardLock19.
        if (CardHolder19.transform.childCount > 0 && !CardLock19.active){

            string C2N1 = CardHolder19.transform.GetChild(0).name [0].ToString();

            string C2N2 = CardHolder19.transform.GetChild(0).name [1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13){
                if (CardHolder9.transform.childCount == 0) yield break;
                
                CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                
                CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder9.transform.childCount > 0)
                    CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                
                if (CardHolder19.transform.childCount > 0)
                    CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                
            }

        }
		
        // Holder 18 follows the same pattern, gated by CardLock18.
        if (CardHolder18.transform.childCount > 0 && !CardLock18.active){

            string C2N1 = CardHolder18.transform.GetChild(0).name [0].ToString();

            string C2N2 = CardHolder18.transform.GetChild(0).name [1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13){
                if (CardHolder9.transform.childCount == 0) yield break;
                
                CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                
                CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder9.transform.childCount > 0)
                    CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                
                if (CardHolder18.transform.childCount > 0)
                    CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                
            }

        }
		
        // Holder 17 follows the same pattern, gated by CardLock17.
        if (CardHolder17.transform.childCount > 0 && !CardLock17.active){

            string C2N1 = CardHolder17.transform.GetChild(0).name [0].ToString();

            string C2N2 = CardHolder17.transform.GetChild(0).name [1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13){
                if (CardHolder9.transform.childCount == 0) yield break;
                
                CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                
                CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder9.transform.childCount > 0)
                    CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                
                if (CardHolder17.transform.childCount > 0)
                    CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                
            }

        }
		
        // Holder 16 follows the same pattern, gated by CardLock16.
        if (CardHolder16.transform.childCount > 0 && !CardLock16.active){

            string C2N1 = CardHolder16.transform.GetChild(0).name [0].ToString();

            string C2N2 = CardHolder16.transform.GetChild(0).name [1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13){
                if (CardHolder9.transform.childCount == 0) yield break;
                
                CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                
                CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder9.transform.childCount > 0)
                    CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                
                if (CardHolder16.transform.childCount > 0)
                    CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                
            }

        }
		

        // Holder 15 follows the same pattern, gated by CardLock15.
        if (CardHolder15.transform.childCount > 0 && !CardLock15.active){

            string C2N1 = CardHolder15.transform.GetChild(0).name [0].ToString();

            string C2N2 = CardHolder15.transform.GetChild(0).name [1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13){
                if (CardHolder9.transform.childCount == 0) yield break;
                
                CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                
                CardHolder15.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder9.transform.childCount > 0)
                    CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                
                if (CardHolder15.transform.childCount > 0)
                    CardHolder15.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                
            }

        }
		
        // Holder 14 follows the same pattern, gated by CardLock14.
        if (CardHolder14.transform.childCount > 0 && !CardLock14.active){

            string C2N1 = CardHolder14.transform.GetChild(0).name [0].ToString();

            string C2N2 = CardHolder14.transform.GetChild(0).name [1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13){
                if (CardHolder9.transform.childCount == 0) yield break;
                
                CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                
                CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder9.transform.childCount > 0)
                    CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                
                if (CardHolder14.transform.childCount > 0)
                    CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                
            }

        }
		
        // Holder 13 follows the same pattern, gated by CardLock13.
        if (CardHolder13.transform.childCount > 0 && !CardLock13.active){

            string C2N1 = CardHolder13.transform.GetChild(0).name [0].ToString();

            string C2N2 = CardHolder13.transform.GetChild(0).name [1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13){
                if (CardHolder9.transform.childCount == 0) yield break;
                
                CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                
                CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder9.transform.childCount > 0)
                    CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                
                if (CardHolder13.transform.childCount > 0)
                    CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                
            }

        }

        // Holder 12 follows the same pattern, gated by CardLock12.
        if (CardHolder12.transform.childCount > 0 && !CardLock12.active){

            string C2N1 = CardHolder12.transform.GetChild(0).name [0].ToString();

            string C2N2 = CardHolder12.transform.GetChild(0).name [1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13){
                if (CardHolder9.transform.childCount == 0) yield break;
                
                CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                
                CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder9.transform.childCount > 0)
                    CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                
                if (CardHolder12.transform.childCount > 0)
                    CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                
            }

        }
		
        // Holder 11 follows the same pattern, gated by CardLock11.
        if (CardHolder11.transform.childCount > 0 && !CardLock11.active){

            string C2N1 = CardHolder11.transform.GetChild(0).name [0].ToString();

            string C2N2 = CardHolder11.transform.GetChild(0).name [1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13){
                if (CardHolder9.transform.childCount == 0) yield break;
                
                CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                
                CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder9.transform.childCount > 0)
                    CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                
                if (CardHolder11.transform.childCount > 0)
                    CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                
            }

        }
		
        // Holder 10 is the last in the descending run from 21, gated by CardLock10.
        if (CardHolder10.transform.childCount > 0 && !CardLock10.active){

            string C2N1 = CardHolder10.transform.GetChild(0).name [0].ToString();

            string C2N2 = CardHolder10.transform.GetChild(0).name [1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13){
                if (CardHolder9.transform.childCount == 0) yield break;
                
                CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                
                CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder9.transform.childCount > 0)
                    CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                
                if (CardHolder10.transform.childCount > 0)
                    CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                
            }

        }
        // Holder 26 is checked after holder 10 and before holder 8. The lock consulted for it is
        // CardLock9, so CardHolder26 is skipped whenever CardLock9 is active.
        if (CardHolder26.transform.childCount > 0 && !CardLock9.active){

            string C2N1 = CardHolder26.transform.GetChild(0).name [0].ToString();

            string C2N2 = CardHolder26.transform.GetChild(0).name [1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13){
                if (CardHolder9.transform.childCount == 0) yield break;
                
                // This block grays holder 26 before holder 9 and restores them in the same order.
                // Both changes land in one frame, so the order makes no visible difference.
                CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                
                CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder26.transform.childCount > 0)
                    CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                
                if (CardHolder9.transform.childCount > 0)
                    CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                
            }

        }

        // Holder 8 is gated by CardLock8. The walk then continues down to holder 1, each holder
        // using the lock of its own number.
        if (CardHolder8.transform.childCount > 0 && !CardLock8.active){

            string C2N1 = CardHolder8.transform.GetChild(0).name [0].ToString();

            string C2N2 = CardHolder8.transform.GetChild(0).name [1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13){
                if (CardHolder9.transform.childCount == 0) yield break;
                
                CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                
                CardHolder8.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder9.transform.childCount > 0)
                    CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                
                if (CardHolder8.transform.childCount > 0)
                    CardHolder8.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                
            }

        }

        // Holder 7 follows the same pattern, gated by CardLock7.
        if (CardHolder7.transform.childCount > 0 && !CardLock7.active){

            string C2N1 = CardHolder7.transform.GetChild(0).name [0].ToString();

            string C2N2 = CardHolder7.transform.GetChild(0).name [1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13){
                if (CardHolder9.transform.childCount == 0) yield break;
                
                CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                
                CardHolder7.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder9.transform.childCount > 0)
                    CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                
                if (CardHolder7.transform.childCount > 0)
                    CardHolder7.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                
            }

        }
		
        // Holder 6 follows the same pattern, gated by CardLock6.
        if (CardHolder6.transform.childCount > 0 && !CardLock6.active){

            string C2N1 = CardHolder6.transform.GetChild(0).name [0].ToString();

            string C2N2 = CardHolder6.transform.GetChild(0).name [1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13){
                if (CardHolder9.transform.childCount == 0) yield break;
                
                CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                
                CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder9.transform.childCount > 0)
                    CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                
                if (CardHolder6.transform.childCount > 0)
                    CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                
            }

        }
		
        // Holder 5 follows the same pattern, gated by CardLock5.
        if (CardHolder5.transform.childCount > 0 && !CardLock5.active){

            string C2N1 = CardHolder5.transform.GetChild(0).name [0].ToString();

            string C2N2 = CardHolder5.transform.GetChild(0).name [1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13){
                if (CardHolder9.transform.childCount == 0) yield break;
                
                CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                
                CardHolder5.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder9.transform.childCount > 0)
                    CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                
                if (CardHolder5.transform.childCount > 0)
                    CardHolder5.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                
            }

        }
		
        // Holder 4 follows the same pattern, gated by CardLock4.
        if (CardHolder4.transform.childCount > 0 && !CardLock4.active){

            string C2N1 = CardHolder4.transform.GetChild(0).name [0].ToString();

            string C2N2 = CardHolder4.transform.GetChild(0).name [1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13){
                if (CardHolder9.transform.childCount == 0) yield break;
                
                CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                
                CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder9.transform.childCount > 0)
                    CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                
                if (CardHolder4.transform.childCount > 0)
                    CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                
            }

        }
		
        // Holder 3 follows the same pattern, gated by CardLock3.
        if (CardHolder3.transform.childCount > 0 && !CardLock3.active){

            string C2N1 = CardHolder3.transform.GetChild(0).name [0].ToString();

            string C2N2 = CardHolder3.transform.GetChild(0).name [1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13){
                if (CardHolder9.transform.childCount == 0) yield break;
                
                CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                
                CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder9.transform.childCount > 0)
                    CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                
                if (CardHolder3.transform.childCount > 0)
                    CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                
            }

        }
		
        // Holder 2 follows the same pattern, gated by CardLock2.
        if (CardHolder2.transform.childCount > 0 && !CardLock2.active){

            string C2N1 = CardHolder2.transform.GetChild(0).name [0].ToString();

            string C2N2 = CardHolder2.transform.GetChild(0).name [1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13){
                if (CardHolder9.transform.childCount == 0) yield break;
                
                CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                
                CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                yield return new WaitForSeconds(0.5f);

                if (CardHolder9.transform.childCount > 0)
                    CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                
                if (CardHolder2.transform.childCount > 0)
                    CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                
            }

        }
		
        // Holder 1 is the last candidate. After this block the coroutine ends. If no holder
        // produced a sum of 13, the whole run finishes in the frame it started, without any wait
        // or colour change.
        if (CardHolder1.transform.childCount > 0 && !CardLock1.active){

            string C2N1 = CardHolder1.transform.GetChild(0).name [0].ToString();

            string C2N2 = CardHolder1.transform.GetChild(0).name [1].ToString();

            string C2Number = C2N1 + C2N2;

            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13){
                if (CardHolder9.transform.childCount == 0) yield break;
                
                CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                
                CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.gray;

                // This is the last pause in the walk. Once the restore below has run, nothing else
                // touches either card.
                yield return new WaitForSeconds(0.5f);

                if (CardHolder9.transform.childCount > 0)
                    CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                
                if (CardHolder1.transform.childCount > 0)
                    CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                
            }
            
        }



    }
	
	
	
}
