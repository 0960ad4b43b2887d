/*
 * Runs as a coroutine that flashes hints for the card in CardHolder25: it takes the number in the
 * first two characters of that card's name and looks for other holders whose top card's
 * two-character number adds to 13 with it. Holders are checked one at a time in a fixed order: 27,
 * 28 and 26, then 24 down to 1. Each match turns both cards gray for half a second and then sets
 * them to white, so several matches flash one after another rather than together. From holder 21
 * down, a holder is only checked while its CardLock object is not active. All holders and locks
 * are GameManager fields, and each holder is read only when its turn comes, so later checks see
 * cards that were moved during a pause.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class GameManager : MonoBehaviour {
    /// <summary>
    /// Must be started through StartCoroutine for the half-second waits to run; called as a plain
    /// method it only builds the iterator and none of its body executes. Nothing here checks that
    /// CardHolder25 holds a card, so it should only be started while it does, because the very
    /// first read calls GetChild(0) on that holder directly.
    /// </summary>
    IEnumerator HintDeckCard25(){
        // Only the first two characters of the child's name are used. A name shorter than two
        // characters throws IndexOutOfRangeException, and anything after the second character has
        // no effect on the number.
        string C1N1 = CardHolder25.transform.GetChild (0).name[0].ToString (); // C1N = C1st Number (tens)
        string C1N2 = CardHolder25.transform.GetChild (0).name[1].ToString (); // C1N = C1st Number (unit)
        // The two characters are joined as text and parsed afterwards so that both digits keep
        // their place: "1" + "2" gives "12", which parses to 12, whereas adding the two chars
        // directly in C# would add their character codes instead.
        string C1Number = C1N1 + C1N2;
        // C1No is read once, before any wait; once CardHolder25's card is gone after a pause, the
        // hint stops. Example: a name starting "05" gives "0" + "5" = "05", which parses to 5.
        int C1No = int.Parse (C1Number); // C1No = C1st Number
        // First check of the scan. Holder 27 comes before 28 and 26, and like every holder above
        // 21 it is compared without any lock test.
        if(CardHolder27.transform.childCount > 0){ // 공백으로 체크 CardHolder? 빈칸이면 실행 X
            // The partner's number is decoded the same way as C1No. If either of its first two
            // characters is not a digit, int.Parse throws FormatException, which stops the
            // coroutine with none of the later holders checked.
            string C2N1 = CardHolder27.transform.GetChild (0).name[0].ToString (); // C2N = C2nd Number (tens)
            string C2N2 = CardHolder27.transform.GetChild (0).name[1].ToString (); // C2N = C2nd Number (unit) 
            string C2Number = C2N1 + C2N2;
            // Each block declares its own C2N1, C2N2, C2Number and C2No inside the if body, which
            // is why the same local names can be reused in every block below.
            int C2No = int.Parse (C2Number); // C2No = C2nd Number
            // Example: C1No 5 and a card whose name starts "08" give 5 + 8 = 13, a match; 5 + 9 =
            // 14 is passed over with no tint. Because C1No stays fixed, only a card equal to 13
            // minus it can match.
            if(C1No + C2No == 13){ // 합이 13이 맞는지?
                // This first block tints without the CardHolder25 check the later blocks make: no
                // pause has happened yet, and CardHolder25's child was read moments earlier in the
                // same frame.
                CardHolder25.transform.GetChild (0).GetComponent<Image>().color = Color.gray; // 회색
                CardHolder27.transform.GetChild (0).GetComponent<Image>().color = Color.gray;
                // The pause is what makes the hint visible and keeps matches apart. Each match
                // adds 0.5 seconds, so three matches keep the coroutine running for about 1.5
                // seconds before it ends.
                yield return new WaitForSeconds (0.5f);
                // After the wait, a holder emptied during the half second is skipped. White is
                // taken as the normal colour, so any other tint the card had before the hint is not
                // kept.
                if (CardHolder25.transform.childCount > 0)
                    CardHolder25.transform.GetChild (0).GetComponent<Image>().color = Color.white; // 원래 색으로 돌아오기
                // Each holder is restored on its own, so if one of the two cards was taken away
                // during the pause, the other one still returns to white.
                if (CardHolder27.transform.childCount > 0)
                    CardHolder27.transform.GetChild (0).GetComponent<Image>().color = Color.white;
            }
        } // CardHolder가 빈 칸이 아니면 반복... CardHolder28, 26... 순서
        // Second in the order. If a pause happened above, CardHolder28's child count is read now,
        // after the wait, so it reflects any card moved in the meantime.
        if(CardHolder28.transform.childCount > 0){
            string C2N1 = CardHolder28.transform.GetChild (0).name[0].ToString ();
            string C2N2 = CardHolder28.transform.GetChild (0).name[1].ToString ();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse (C2Number);
            if(C1No + C2No == 13){
                // CardHolder25 may have been emptied during an earlier pause. Yield break ends the
                // whole coroutine, not just this block, so holder 26 and every lower holder are
                // then skipped too. This test only runs once a match is found, after the partner
                // has already been parsed.
                if (CardHolder25.transform.childCount == 0) yield break;
                // Both tints are set in the same frame, before the wait, so the order of these two
                // lines does not show on screen.
                CardHolder28.transform.GetChild (0).GetComponent<Image>().color = Color.gray;
                CardHolder25.transform.GetChild (0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds (0.5f);
                if (CardHolder28.transform.childCount > 0)
                    CardHolder28.transform.GetChild (0).GetComponent<Image>().color = Color.white;
                if (CardHolder25.transform.childCount > 0)
                    CardHolder25.transform.GetChild (0).GetComponent<Image>().color = Color.white;
            }
        }
        // Third in the order. Holder 26 is checked after 27 and 28, so its flash, if any, follows
        // theirs.
        if(CardHolder26.transform.childCount > 0){
            string C2N1 = CardHolder26.transform.GetChild (0).name[0].ToString ();
            string C2N2 = CardHolder26.transform.GetChild (0).name[1].ToString ();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse (C2Number);
            if(C1No + C2No == 13){
                // The same early end as for holder 28: with CardHolder25 empty there is no first
                // card left to pair with.
                if (CardHolder25.transform.childCount == 0) yield break;
                CardHolder26.transform.GetChild (0).GetComponent<Image>().color = Color.gray;
                CardHolder25.transform.GetChild (0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds (0.5f);
                if (CardHolder26.transform.childCount > 0)
                    CardHolder26.transform.GetChild (0).GetComponent<Image>().color = Color.white;
                if (CardHolder25.transform.childCount > 0)
                    CardHolder25.transform.GetChild (0).GetComponent<Image>().color = Color.white;
            }
        }
        // From here the scan runs downward through 24, 23 and 22, and these three are still
        // compared without a lock test.
        if(CardHolder24.transform.childCount > 0){
            string C2N1 = CardHolder24.transform.GetChild (0).name[0].ToString ();
            string C2N2 = CardHolder24.transform.GetChild (0).name[1].ToString ();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse (C2Number);
            if(C1No + C2No == 13){
                if (CardHolder25.transform.childCount == 0) yield break;
                CardHolder25.transform.GetChild (0).GetComponent<Image>().color = Color.gray;
                CardHolder24.transform.GetChild (0).GetComponent<Image>().color = Color.gray;
                // While this wait runs, other code can move cards. The two childCount tests after
                // it keep the white reset from calling GetChild(0) on a holder that has become
                // empty.
                yield return new WaitForSeconds (0.5f);
                if (CardHolder25.transform.childCount > 0)
                    CardHolder25.transform.GetChild (0).GetComponent<Image>().color = Color.white;
                if (CardHolder24.transform.childCount > 0)
                    CardHolder24.transform.GetChild (0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 23 follows the same steps: skip when empty, compare the sum to 13, and on a match
        // check CardHolder25, tint both cards, wait, then restore.
        if(CardHolder23.transform.childCount > 0){
            string C2N1 = CardHolder23.transform.GetChild (0).name[0].ToString ();
            string C2N2 = CardHolder23.transform.GetChild (0).name[1].ToString ();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse (C2Number);
            if(C1No + C2No == 13){
                if (CardHolder25.transform.childCount == 0) yield break;
                CardHolder25.transform.GetChild (0).GetComponent<Image>().color = Color.gray;
                CardHolder23.transform.GetChild (0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds (0.5f);
                if (CardHolder25.transform.childCount > 0)
                    CardHolder25.transform.GetChild (0).GetComponent<Image>().color = Color.white;
                if (CardHolder23.transform.childCount > 0)
                    CardHolder23.transform.GetChild (0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 22 is the last one compared without a lock test; every holder below also needs
        // its CardLock object to be inactive.
        if(CardHolder22.transform.childCount > 0){
            string C2N1 = CardHolder22.transform.GetChild (0).name[0].ToString ();
            string C2N2 = CardHolder22.transform.GetChild (0).name[1].ToString ();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse (C2Number);
            if(C1No + C2No == 13){
                if (CardHolder25.transform.childCount == 0) yield break;
                CardHolder25.transform.GetChild (0).GetComponent<Image>().color = Color.gray;
                CardHolder22.transform.GetChild (0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds (0.5f);
                if (CardHolder25.transform.childCount > 0)
                    CardHolder25.transform.GetChild (0).GetComponent<Image>().color = Color.white;
                if (CardHolder22.transform.childCount > 0)
                    CardHolder22.transform.GetChild (0).GetComponent<Image>().color = Color.white;
            }
        }
        // From holder 21 down to holder 1, a holder whose CardLock object is active is passed over
        // entirely. Its card is neither parsed nor tinted, so a locked card never flashes as a
        // hint even when its number would sum to 13. Because && stops at the first false test, the
        // lock is only read when the holder has a card.
        if(CardHolder21.transform.childCount > 0 && !CardLock21.active){ // 빈칸이 아닐 때, 잠금이 아닐 때 색 변경 
            string C2N1 = CardHolder21.transform.GetChild (0).name[0].ToString ();
            string C2N2 = CardHolder21.transform.GetChild (0).name[1].ToString ();
            string C2Number = C2N1 + C2N2;
            // A name that does not parse still throws here, because the lock test only skips
            // locked holders and does nothing to check the name.
            int C2No = int.Parse (C2Number);
            if(C1No + C2No == 13){
                if (CardHolder25.transform.childCount == 0) yield break;
                CardHolder25.transform.GetChild (0).GetComponent<Image>().color = Color.gray;
                CardHolder21.transform.GetChild (0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds (0.5f);
                if (CardHolder25.transform.childCount > 0)
                    CardHolder25.transform.GetChild (0).GetComponent<Image>().color = Color.white;
                if (CardHolder21.transform.childCount > 0)
                    CardHolder21.transform.GetChild (0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 20 uses the same lock test as 21. The lock's state is read at this point, after
        // any earlier pause, not at the start of the coroutine.
        if(CardHolder20.transform.childCount > 0 && !CardLock20.active){
            string C2N1 = CardHolder20.transform.GetChild (0).name[0].ToString ();
            string C2N2 = CardHolder20.transform.GetChild (0).name[1].ToString ();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse (C2Number);
            if(C1No + C2No == 13){
                if (CardHolder25.transform.childCount == 0) yield break;
                CardHolder25.transform.GetChild (0).GetComponent<Image>().color = Color.gray;
                CardHolder20.transform.GetChild (0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds (0.5f);
                if (CardHolder25.transform.childCount > 0)
                    CardHolder25.transform.GetChild (0).GetComponent<Image>().color = Color.white;
                if (CardHolder20.transform.childCount > 0)
                    CardHolder20.transform.GetChild (0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 19: the empty and lock tests come first, so a hint here depends only on the state
        // of this holder at the moment its turn arrives.
        if(CardHolder19.transform.childCount > 0 && !CardLock19.active){
            string C2N1 = CardHolder19.transform.GetChild (0).name[0].ToString ();
            string C2N2 = CardHolder19.transform.GetChild (0).name[1].ToString ();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse (C2Number);
            if(C1No + C2No == 13){
                if (CardHolder25.transform.childCount == 0) yield break;
                CardHolder25.transform.GetChild (0).GetComponent<Image>().color = Color.gray;
                CardHolder19.transform.GetChild (0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds (0.5f);
                if (CardHolder25.transform.childCount > 0)
                    CardHolder25.transform.GetChild (0).GetComponent<Image>().color = Color.white;
                if (CardHolder19.transform.childCount > 0)
                    CardHolder19.transform.GetChild (0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 18 follows the same pattern. A card placed into this holder during an earlier
        // half-second pause is compared here just like one that was there from the start.
        if(CardHolder18.transform.childCount > 0 && !CardLock18.active){
            string C2N1 = CardHolder18.transform.GetChild (0).name[0].ToString ();
            string C2N2 = CardHolder18.transform.GetChild (0).name[1].ToString ();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse (C2Number);
            if(C1No + C2No == 13){
                if (CardHolder25.transform.childCount == 0) yield break;
                CardHolder25.transform.GetChild (0).GetComponent<Image>().color = Color.gray;
                CardHolder18.transform.GetChild (0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds (0.5f);
                if (CardHolder25.transform.childCount > 0)
                    CardHolder25.transform.GetChild (0).GetComponent<Image>().color = Color.white;
                if (CardHolder18.transform.childCount > 0)
                    CardHolder18.transform.GetChild (0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 17: a match here pairs again with CardHolder25's card, never with another
        // holder's card. Only pairs that include CardHolder25 are ever tested.
        if(CardHolder17.transform.childCount > 0 && !CardLock17.active){
            string C2N1 = CardHolder17.transform.GetChild (0).name[0].ToString ();
            string C2N2 = CardHolder17.transform.GetChild (0).name[1].ToString ();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse (C2Number);
            if(C1No + C2No == 13){
                if (CardHolder25.transform.childCount == 0) yield break;
                CardHolder25.transform.GetChild (0).GetComponent<Image>().color = Color.gray;
                CardHolder17.transform.GetChild (0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds (0.5f);
                if (CardHolder25.transform.childCount > 0)
                    CardHolder25.transform.GetChild (0).GetComponent<Image>().color = Color.white;
                if (CardHolder17.transform.childCount > 0)
                    CardHolder17.transform.GetChild (0).GetComponent<Image>().color = Color.white;
            }
        }
        // A lock turned on during an earlier pause already hides this holder's card, because the
        // lock object is checked only when holder 16's turn comes.
        if(CardHolder16.transform.childCount > 0 && !CardLock16.active){
            string C2N1 = CardHolder16.transform.GetChild (0).name[0].ToString ();
            string C2N2 = CardHolder16.transform.GetChild (0).name[1].ToString ();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse (C2Number);
            if(C1No + C2No == 13){
                if (CardHolder25.transform.childCount == 0) yield break;
                CardHolder25.transform.GetChild (0).GetComponent<Image>().color = Color.gray;
                CardHolder16.transform.GetChild (0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds (0.5f);
                if (CardHolder25.transform.childCount > 0)
                    CardHolder25.transform.GetChild (0).GetComponent<Image>().color = Color.white;
                if (CardHolder16.transform.childCount > 0)
                    CardHolder16.transform.GetChild (0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 15: the scan never gathers matches first. Each match pauses before the next
        // holder is even looked at, so a match lower down waits for every flash above it.
        if(CardHolder15.transform.childCount > 0 && !CardLock15.active){
            string C2N1 = CardHolder15.transform.GetChild (0).name[0].ToString ();
            string C2N2 = CardHolder15.transform.GetChild (0).name[1].ToString ();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse (C2Number);
            if(C1No + C2No == 13){
                if (CardHolder25.transform.childCount == 0) yield break;
                CardHolder25.transform.GetChild (0).GetComponent<Image>().color = Color.gray;
                CardHolder15.transform.GetChild (0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds (0.5f);
                if (CardHolder25.transform.childCount > 0)
                    CardHolder25.transform.GetChild (0).GetComponent<Image>().color = Color.white;
                if (CardHolder15.transform.childCount > 0)
                    CardHolder15.transform.GetChild (0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 14: the same steps. If no earlier block matched, no wait has happened yet, and
        // this test runs in the same frame as the start.
        if(CardHolder14.transform.childCount > 0 && !CardLock14.active){
            string C2N1 = CardHolder14.transform.GetChild (0).name[0].ToString ();
            string C2N2 = CardHolder14.transform.GetChild (0).name[1].ToString ();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse (C2Number);
            if(C1No + C2No == 13){
                if (CardHolder25.transform.childCount == 0) yield break;
                CardHolder25.transform.GetChild (0).GetComponent<Image>().color = Color.gray;
                CardHolder14.transform.GetChild (0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds (0.5f);
                if (CardHolder25.transform.childCount > 0)
                    CardHolder25.transform.GetChild (0).GetComponent<Image>().color = Color.white;
                if (CardHolder14.transform.childCount > 0)
                    CardHolder14.transform.GetChild (0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 13 is checked like the others. A card in it only matches when its two-digit
        // number equals 13 minus C1No; for example, C1No 6 needs a card whose name starts "07".
        if(CardHolder13.transform.childCount > 0 && !CardLock13.active){
            string C2N1 = CardHolder13.transform.GetChild (0).name[0].ToString ();
            string C2N2 = CardHolder13.transform.GetChild (0).name[1].ToString ();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse (C2Number);
            if(C1No + C2No == 13){
                if (CardHolder25.transform.childCount == 0) yield break;
                CardHolder25.transform.GetChild (0).GetComponent<Image>().color = Color.gray;
                CardHolder13.transform.GetChild (0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds (0.5f);
                if (CardHolder25.transform.childCount > 0)
                    CardHolder25.transform.GetChild (0).GetComponent<Image>().color = Color.white;
                if (CardHolder13.transform.childCount > 0)
                    CardHolder13.transform.GetChild (0).GetComponent<Image>().color = Color.white;
            }
        }
        // Two holders can both match the same CardHolder25 card, for example an 8 in holder 12 and
        // another 8 in holder 3 when C1No is 5. They flash one after the other, each together with
        // CardHolder25.
        if(CardHolder12.transform.childCount > 0 && !CardLock12.active){
            string C2N1 = CardHolder12.transform.GetChild (0).name[0].ToString ();
            string C2N2 = CardHolder12.transform.GetChild (0).name[1].ToString ();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse (C2Number);
            if(C1No + C2No == 13){
                if (CardHolder25.transform.childCount == 0) yield break;
                CardHolder25.transform.GetChild (0).GetComponent<Image>().color = Color.gray;
                CardHolder12.transform.GetChild (0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds (0.5f);
                if (CardHolder25.transform.childCount > 0)
                    CardHolder25.transform.GetChild (0).GetComponent<Image>().color = Color.white;
                if (CardHolder12.transform.childCount > 0)
                    CardHolder12.transform.GetChild (0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 11: an active lock here skips the block entirely, including the CardHolder25
        // emptiness test inside it. That test only happens on a match.
        if(CardHolder11.transform.childCount > 0 && !CardLock11.active){
            string C2N1 = CardHolder11.transform.GetChild (0).name[0].ToString ();
            string C2N2 = CardHolder11.transform.GetChild (0).name[1].ToString ();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse (C2Number);
            if(C1No + C2No == 13){
                if (CardHolder25.transform.childCount == 0) yield break;
                CardHolder25.transform.GetChild (0).GetComponent<Image>().color = Color.gray;
                CardHolder11.transform.GetChild (0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds (0.5f);
                if (CardHolder25.transform.childCount > 0)
                    CardHolder25.transform.GetChild (0).GetComponent<Image>().color = Color.white;
                if (CardHolder11.transform.childCount > 0)
                    CardHolder11.transform.GetChild (0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 10 follows the same steps; the white reset afterwards also applies to
        // CardHolder25, which is set to white once per match it takes part in.
        if(CardHolder10.transform.childCount > 0 && !CardLock10.active){
            string C2N1 = CardHolder10.transform.GetChild (0).name[0].ToString ();
            string C2N2 = CardHolder10.transform.GetChild (0).name[1].ToString ();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse (C2Number);
            if(C1No + C2No == 13){
                if (CardHolder25.transform.childCount == 0) yield break;
                CardHolder25.transform.GetChild (0).GetComponent<Image>().color = Color.gray;
                CardHolder10.transform.GetChild (0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds (0.5f);
                if (CardHolder25.transform.childCount > 0)
                    CardHolder25.transform.GetChild (0).GetComponent<Image>().color = Color.white;
                if (CardHolder10.transform.childCount > 0)
                    CardHolder10.transform.GetChild (0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 9: CardHolder25 itself is not among the holders compared, so its card is never
        // paired with itself.
        if(CardHolder9.transform.childCount > 0 && !CardLock9.active){
            string C2N1 = CardHolder9.transform.GetChild (0).name[0].ToString ();
            string C2N2 = CardHolder9.transform.GetChild (0).name[1].ToString ();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse (C2Number);
            if(C1No + C2No == 13){
                if (CardHolder25.transform.childCount == 0) yield break;
                CardHolder25.transform.GetChild (0).GetComponent<Image>().color = Color.gray;
                CardHolder9.transform.GetChild (0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds (0.5f);
                if (CardHolder25.transform.childCount > 0)
                    CardHolder25.transform.GetChild (0).GetComponent<Image>().color = Color.white;
                if (CardHolder9.transform.childCount > 0)
                    CardHolder9.transform.GetChild (0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 8: the same steps as the holders above. The 13 target and the half-second wait
        // are written out as literals in every block, so changing either means changing every
        // block.
        if(CardHolder8.transform.childCount > 0 && !CardLock8.active){
            string C2N1 = CardHolder8.transform.GetChild (0).name[0].ToString ();
            string C2N2 = CardHolder8.transform.GetChild (0).name[1].ToString ();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse (C2Number);
            if(C1No + C2No == 13){
                if (CardHolder25.transform.childCount == 0) yield break;
                CardHolder25.transform.GetChild (0).GetComponent<Image>().color = Color.gray;
                CardHolder8.transform.GetChild (0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds (0.5f);
                if (CardHolder25.transform.childCount > 0)
                    CardHolder25.transform.GetChild (0).GetComponent<Image>().color = Color.white;
                if (CardHolder8.transform.childCount > 0)
                    CardHolder8.transform.GetChild (0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 7 is checked with the same lock test; an empty holder skips the block without
        // reading its lock.
        if(CardHolder7.transform.childCount > 0 && !CardLock7.active){
            string C2N1 = CardHolder7.transform.GetChild (0).name[0].ToString ();
            string C2N2 = CardHolder7.transform.GetChild (0).name[1].ToString ();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse (C2Number);
            if(C1No + C2No == 13){
                if (CardHolder25.transform.childCount == 0) yield break;
                CardHolder25.transform.GetChild (0).GetComponent<Image>().color = Color.gray;
                CardHolder7.transform.GetChild (0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds (0.5f);
                if (CardHolder25.transform.childCount > 0)
                    CardHolder25.transform.GetChild (0).GetComponent<Image>().color = Color.white;
                if (CardHolder7.transform.childCount > 0)
                    CardHolder7.transform.GetChild (0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 6: like every block, a match here tints CardHolder25 gray again even if an
        // earlier match already flashed it.
        if(CardHolder6.transform.childCount > 0 && !CardLock6.active){
            string C2N1 = CardHolder6.transform.GetChild (0).name[0].ToString ();
            string C2N2 = CardHolder6.transform.GetChild (0).name[1].ToString ();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse (C2Number);
            if(C1No + C2No == 13){
                if (CardHolder25.transform.childCount == 0) yield break;
                CardHolder25.transform.GetChild (0).GetComponent<Image>().color = Color.gray;
                CardHolder6.transform.GetChild (0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds (0.5f);
                if (CardHolder25.transform.childCount > 0)
                    CardHolder25.transform.GetChild (0).GetComponent<Image>().color = Color.white;
                if (CardHolder6.transform.childCount > 0)
                    CardHolder6.transform.GetChild (0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 5: the same sum test. With C1No above 13, no card here or anywhere else can
        // match, because a two-digit name never parses to a negative number.
        if(CardHolder5.transform.childCount > 0 && !CardLock5.active){
            string C2N1 = CardHolder5.transform.GetChild (0).name[0].ToString ();
            string C2N2 = CardHolder5.transform.GetChild (0).name[1].ToString ();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse (C2Number);
            if(C1No + C2No == 13){
                if (CardHolder25.transform.childCount == 0) yield break;
                CardHolder25.transform.GetChild (0).GetComponent<Image>().color = Color.gray;
                CardHolder5.transform.GetChild (0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds (0.5f);
                if (CardHolder25.transform.childCount > 0)
                    CardHolder25.transform.GetChild (0).GetComponent<Image>().color = Color.white;
                if (CardHolder5.transform.childCount > 0)
                    CardHolder5.transform.GetChild (0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 4 follows the same empty, lock, sum and CardHolder25 tests, in that order.
        if(CardHolder4.transform.childCount > 0 && !CardLock4.active){
            string C2N1 = CardHolder4.transform.GetChild (0).name[0].ToString ();
            string C2N2 = CardHolder4.transform.GetChild (0).name[1].ToString ();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse (C2Number);
            if(C1No + C2No == 13){
                if (CardHolder25.transform.childCount == 0) yield break;
                CardHolder25.transform.GetChild (0).GetComponent<Image>().color = Color.gray;
                CardHolder4.transform.GetChild (0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds (0.5f);
                if (CardHolder25.transform.childCount > 0)
                    CardHolder25.transform.GetChild (0).GetComponent<Image>().color = Color.white;
                if (CardHolder4.transform.childCount > 0)
                    CardHolder4.transform.GetChild (0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 3: if CardHolder25 was emptied during any earlier pause, a match found here ends
        // the coroutine at the test inside this block.
        if(CardHolder3.transform.childCount > 0 && !CardLock3.active){
            string C2N1 = CardHolder3.transform.GetChild (0).name[0].ToString ();
            string C2N2 = CardHolder3.transform.GetChild (0).name[1].ToString ();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse (C2Number);
            if(C1No + C2No == 13){
                if (CardHolder25.transform.childCount == 0) yield break;
                CardHolder25.transform.GetChild (0).GetComponent<Image>().color = Color.gray;
                CardHolder3.transform.GetChild (0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds (0.5f);
                if (CardHolder25.transform.childCount > 0)
                    CardHolder25.transform.GetChild (0).GetComponent<Image>().color = Color.white;
                if (CardHolder3.transform.childCount > 0)
                    CardHolder3.transform.GetChild (0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 2, the next to last check, follows the same steps as holder 1 below.
        if(CardHolder2.transform.childCount > 0 && !CardLock2.active){
            string C2N1 = CardHolder2.transform.GetChild (0).name[0].ToString ();
            string C2N2 = CardHolder2.transform.GetChild (0).name[1].ToString ();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse (C2Number);
            if(C1No + C2No == 13){
                if (CardHolder25.transform.childCount == 0) yield break;
                CardHolder25.transform.GetChild (0).GetComponent<Image>().color = Color.gray;
                CardHolder2.transform.GetChild (0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds (0.5f);
                if (CardHolder25.transform.childCount > 0)
                    CardHolder25.transform.GetChild (0).GetComponent<Image>().color = Color.white;
                if (CardHolder2.transform.childCount > 0)
                    CardHolder2.transform.GetChild (0).GetComponent<Image>().color = Color.white;
            }
        }
        // Holder 1 is the last check. Once it is done the coroutine ends. A run with no match ends
        // in the same frame it started, with nothing tinted.
        if(CardHolder1.transform.childCount > 0 && !CardLock1.active){
            string C2N1 = CardHolder1.transform.GetChild (0).name[0].ToString ();
            string C2N2 = CardHolder1.transform.GetChild (0).name[1].ToString ();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse (C2Number);
            if(C1No + C2No == 13){
                if (CardHolder25.transform.childCount == 0) yield break;
                CardHolder25.transform.GetChild (0).GetComponent<Image>().color = Color.gray;
                CardHolder1.transform.GetChild (0).GetComponent<Image>().color = Color.gray;
                // Like every other match, the final one still waits its half second before
                // restoring the colours, so the coroutine finishes only after this pause.
                yield return new WaitForSeconds (0.5f);
                if (CardHolder25.transform.childCount > 0)
                    CardHolder25.transform.GetChild (0).GetComponent<Image>().color = Color.white;
                if (CardHolder1.transform.childCount > 0)
                    CardHolder1.transform.GetChild (0).GetComponent<Image>().color = Color.white;
            }
        }
    }
}
