/*
 * Flashes a hint for pile 11. The coroutine reads a number from the first two characters of the
 * name of the card at child index 0 of CardHolder11, then compares it with the same two-character
 * number of the first card in each other pile. Whenever the two numbers add up to 13, both card
 * images turn grey for half a second and then white. Piles are visited in a fixed order: 27, 28,
 * 25 down to 22, 21 down to 12, 26, then 10 down to 1. Each match waits its own half second, so
 * several matches flash one after another rather than together. Piles 21 to 12 and 10 to 1 are
 * skipped while their CardLock object is active, pile 26 is skipped while CardLock11 is active,
 * and piles 27, 28 and 25 to 22 have no lock check; the waits only take effect when the method is
 * run as a Unity coroutine.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;

public partial class GameManager : MonoBehaviour
{
    //.................................兩數相加=13才提示(hintCard)...................................
    IEnumerator HintDeckCard11()
    {
        // Reading name[0] and name[1] needs pile 11 to hold at least one child whose name has two
        // or more characters; if either is missing, an exception is thrown here and no pile is
        // checked. Each character is turned into its own string so the pair can be joined and
        // parsed as one number.
        string C1N1 = CardHolder11.transform.GetChild(0).name[0].ToString();//點數做成字串
        string C1N2 = CardHolder11.transform.GetChild(0).name[1].ToString();
        // Joining the two characters keeps a leading zero in the text, which int.Parse then drops:
        // "0" and "9" give "09" and the value 9, while "1" and "2" give 12. A character that is
        // not a digit makes int.Parse throw a FormatException, and the coroutine stops there.
        string C1Number = C1N1 + C1N2;//連接點數兩位數字
        // C1No is read only once, here, and the hint stops once pile 11's card is gone after a
        // flash. For example, the name "07..." gives C1No = 7, and only piles whose top card parses
        // as 6 count as matches.
        int C1No = int.Parse(C1Number);//將C1卡片數字拿出來下一步運算

        // Pile 27 is checked first, with no lock condition and no re-check of pile 11 before
        // greying: nothing has yielded yet, so pile 11 still holds the card read above. The
        // childCount test guards GetChild(0), which has no child to return on an empty pile.
        if (CardHolder27.transform.childCount > 0)//卡片堆有卡片
        {
            // Pile 27's number is decoded the same way as pile 11's. Every later block decodes its
            // own pile at the moment it is reached, so a card moved during an earlier flash's wait
            // is seen by the blocks that follow.
            string C2N1 = CardHolder27.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder27.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            // Only an exact total of 13 counts: with C1No = 6, a card decoding to 7 matches, while
            // 6 or 8 leave both piles untouched and the coroutine goes straight on to the next
            // pile without waiting.
            if (C1No + C2No == 13)
            {
                // Both images are set to grey in the same frame, so the pair appears to light up
                // together.
                CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.gray;  //兩卡片變灰色
                CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                // The coroutine is suspended here for half a second of scaled game time while
                // other code keeps running and may move cards. Later blocks start only after this
                // wait, so several matches flash one after another, never at the same moment.
                yield return new WaitForSeconds(0.5f); //暫停0.5秒
                // The colour is reset to plain white, not to whatever colour the card had before
                // the hint. Any tint applied elsewhere to these images is lost after a flash. A
                // pile emptied during the wait is skipped; otherwise its card is the one greyed.
                if (CardHolder11.transform.childCount > 0)
                    CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.white;//回復白
                // Each pile is tested on its own, so if only one of the two piles was emptied
                // during the wait, the card left on the other still has its white colour restored.
                if (CardHolder27.transform.childCount > 0)
                    CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }

        }

        //在垂直方向的CardMove上層做檢查
        if (CardHolder28.transform.childCount > 0)//垂直方向的卡片堆有卡片
        {
            // Pile 28 has no lock condition either and is compared whenever it holds a card. From
            // here on a half-second wait may already have passed, so pile 11 may have lost its
            // card since C1No was read.
            string C2N1 = CardHolder28.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder28.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                // yield break ends the whole coroutine, not just this block: once pile 11 is found
                // empty at a match, no pile later in the list is compared. If pile 11 is empty but
                // no later sum reaches 13, the remaining piles are still decoded and nothing is
                // coloured.
                if (CardHolder11.transform.childCount == 0) yield break;
                // In this block pile 28's card is greyed before pile 11's; both changes happen in
                // the same frame, so the order makes no visible difference.
                CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.gray; //垂直方向的卡片顏色變灰色
                CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f); //暫停0.5秒
                // The colours come back in the same order they were set, each behind its own
                // emptiness check.
                if (CardHolder28.transform.childCount > 0)
                    CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.white; //回復白
                if (CardHolder11.transform.childCount > 0)
                    CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }

        }
        // Piles 25, 24, 23 and 22 repeat the unlocked pattern of 27 and 28: holding a card is the
        // only condition for being compared.
        if (CardHolder25.transform.childCount > 0)
        {
            string C2N1 = CardHolder25.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder25.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            // With C1No = 4 and a pile 25 card whose name starts with "09", C2No is 9 and the
            // total of 13 triggers a flash; a card starting with "10" would give 14 and be
            // ignored.
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                // This guard comes before any GetChild(0) on pile 11, because an earlier wait may
                // have emptied it; without the guard the call would have no child to return.
                if (CardHolder11.transform.childCount == 0) yield break;
                CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder25.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                // Timing example: if piles 27, 25 and 12 all match, pile 11's card flashes three
                // times in a row and the coroutine lasts about 1.5 seconds from start to end.
                yield return new WaitForSeconds(0.5f); //暫停0.5秒
                if (CardHolder11.transform.childCount > 0)
                    CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder25.transform.childCount > 0)
                    CardHolder25.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }

        }
        // Both numbers come from two digit characters, so each lies between 0 and 99. When C1No is
        // above 13, no pile can reach the total, and the whole pass ends without any flash.
        if (CardHolder24.transform.childCount > 0)
        {
            string C2N1 = CardHolder24.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder24.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            // For pile 24, a card whose name starts with "11" gives C2No = 11 and matches only
            // when C1No is 2.
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder11.transform.childCount == 0) yield break;
                CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                // This wait is counted separately from the others, so a match on pile 24 adds a
                // further half second after any flashes already shown for piles 27, 28 and 25.
                yield return new WaitForSeconds(0.5f); //暫停0.5秒
                if (CardHolder11.transform.childCount > 0)
                    CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder24.transform.childCount > 0)
                    CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }

        }
        // Pile 23 is also compared without any lock condition.
        if (CardHolder23.transform.childCount > 0)
        {
            string C2N1 = CardHolder23.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder23.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            // Example: C1No = 1 needs pile 23 to decode to 12, for instance a card whose name
            // starts with "12".
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder11.transform.childCount == 0) yield break;
                CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                // Because pile 11's card is greyed again for each match, it may flash several
                // times in a row while the partner card changes from pile to pile.
                yield return new WaitForSeconds(0.5f); //暫停0.5秒
                if (CardHolder11.transform.childCount > 0)
                    CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder23.transform.childCount > 0)
                    CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }

        }
        // Pile 22 is the last pile compared without a lock check; every pile after it in the list
        // carries a lock condition.
        if (CardHolder22.transform.childCount > 0)
        {
            string C2N1 = CardHolder22.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder22.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            // If two piles both match, such as piles 23 and 22 both decoding to 12 against C1No =
            // 1, each gets its own flash with pile 11 in list order.
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder11.transform.childCount == 0) yield break;
                CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f); //暫停0.5秒
                if (CardHolder11.transform.childCount > 0)
                    CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder22.transform.childCount > 0)
                    CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }

        }

        // From pile 21 down to pile 12, a pile is compared only while it holds a card and its
        // CardLock object is inactive. Because && stops at the first false operand, the lock is
        // read only for a non-empty pile. It is read once as the block is entered, so a lock
        // switched on during this block's wait does not cut the flash short.
        if (CardHolder21.transform.childCount > 0 && CardLock21.active == false )
        {
            string C2N1 = CardHolder21.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder21.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                // Even in a locked-pile block this guard tests only pile 11; pile 21's own
                // emptiness was checked in the condition, and nothing has yielded since then.
                if (CardHolder11.transform.childCount == 0) yield break;
                CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f); //暫停0.5秒
                if (CardHolder11.transform.childCount > 0)
                    CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder21.transform.childCount > 0)
                    CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }

        }
        // Pile 20 follows the same rule as pile 21: it needs a card on the pile and CardLock20
        // inactive.
        if (CardHolder20.transform.childCount > 0 && CardLock20.active == false)
        {
            string C2N1 = CardHolder20.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder20.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            // Example: C1No = 10 matches a pile 20 card decoding to 3, such as one whose name
            // starts with "03".
            if (C1No + C2No == 13)
            {
                if (CardHolder11.transform.childCount == 0) yield break;
                CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f); //暫停0.5秒
                if (CardHolder11.transform.childCount > 0)
                    CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder20.transform.childCount > 0)
                    CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }

        }
        // While CardLock19 is active, pile 19 is skipped with no parse and no wait, even if its
        // card would make 13.
        if (CardHolder19.transform.childCount > 0 && CardLock19.active == false)
        {
            string C2N1 = CardHolder19.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder19.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder11.transform.childCount == 0) yield break;
                CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                // A match here still costs a full half second even if pile 19's card is moved away
                // at once; the wait is not shortened.
                yield return new WaitForSeconds(0.5f); //暫停0.5秒
                if (CardHolder11.transform.childCount > 0)
                    CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder19.transform.childCount > 0)
                    CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }

        }
        // Piles 21 to 12 are visited in descending order, so when several of them match, the
        // higher-numbered pile flashes first.
        if (CardHolder18.transform.childCount > 0 && CardLock18.active == false)
        {
            string C2N1 = CardHolder18.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder18.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                // A single removal of pile 11's card during an earlier wait lets this exit skip
                // every remaining pile, including pile 26 and piles 10 to 1.
                if (CardHolder11.transform.childCount == 0) yield break;
                CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f); //暫停0.5秒
                if (CardHolder11.transform.childCount > 0)
                    CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder18.transform.childCount > 0)
                    CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }

        }
        // Pile 17 is gated the same way, by CardLock17.
        if (CardHolder17.transform.childCount > 0 && CardLock17.active == false)
        {
            string C2N1 = CardHolder17.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder17.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            // Example: a card whose name starts with "13" gives C2No = 13 and matches only when
            // C1No is 0, for instance a pile 11 card whose name starts with "00".
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder11.transform.childCount == 0) yield break;
                CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f); //暫停0.5秒
                if (CardHolder11.transform.childCount > 0)
                    CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder17.transform.childCount > 0)
                    CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }

        }
        // Pile 16 is compared only while CardLock16 is inactive.
        if (CardHolder16.transform.childCount > 0 && CardLock16.active == false)
        {
            string C2N1 = CardHolder16.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder16.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder11.transform.childCount == 0) yield break;
                CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                // Each flash holds the coroutine for its full half second, so a pass with many
                // matches can take several seconds before the last pile is reached.
                yield return new WaitForSeconds(0.5f); //暫停0.5秒
                if (CardHolder11.transform.childCount > 0)
                    CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder16.transform.childCount > 0)
                    CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }

        }
        // Pile 15 uses CardLock15 in the same way.
        if (CardHolder15.transform.childCount > 0 && CardLock15.active == false)
        {
            string C2N1 = CardHolder15.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder15.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                // Pile 11 can lose its card during any of the earlier waits, so the guard is
                // repeated in this block like in every block after pile 27.
                if (CardHolder11.transform.childCount == 0) yield break;
                CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder15.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f); //暫停0.5秒
                if (CardHolder11.transform.childCount > 0)
                    CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder15.transform.childCount > 0)
                    CardHolder15.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }

        }
        // Pile 14 is compared only while CardLock14 is inactive.
        if (CardHolder14.transform.childCount > 0 && CardLock14.active == false)
        {
            string C2N1 = CardHolder14.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder14.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder11.transform.childCount == 0) yield break;
                CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                // The image colours are changed directly on the Image component found on each
                // card, so a card without an Image component would fail at the GetComponent call
                // above.
                yield return new WaitForSeconds(0.5f); //暫停0.5秒
                if (CardHolder11.transform.childCount > 0)
                    CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder14.transform.childCount > 0)
                    CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }

        }
        // Pile 13 is gated by CardLock13.
        if (CardHolder13.transform.childCount > 0 && CardLock13.active == false)
        {
            string C2N1 = CardHolder13.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder13.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder11.transform.childCount == 0) yield break;
                CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f); //暫停0.5秒
                if (CardHolder11.transform.childCount > 0)
                    CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder13.transform.childCount > 0)
                    CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }

        }
        // Pile 12 ends the run of locked piles from 21 to 12. Pile 11 itself is in neither run, so
        // its card is never compared with itself.
        if (CardHolder12.transform.childCount > 0 && CardLock12.active == false)
        {
            string C2N1 = CardHolder12.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder12.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder11.transform.childCount == 0) yield break;
                CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                // After this wait the pass moves on to pile 26 and then to piles 10 down to 1.
                yield return new WaitForSeconds(0.5f); //暫停0.5秒
                if (CardHolder11.transform.childCount > 0)
                    CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder12.transform.childCount > 0)
                    CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }

        }


        //在垂直方向的CardMove下層做檢查
        if (CardHolder26.transform.childCount > 0 && CardLock11.active == false)
        {
            // Pile 26 is compared only while CardLock11, the lock carrying pile 11's number, is
            // inactive; no lock numbered 26 is consulted. In the fixed order, this block comes
            // after pile 12 and before pile 10.
            string C2N1 = CardHolder26.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder26.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder11.transform.childCount == 0) yield break;
                // As with pile 28, the partner pile's card is greyed first and pile 11's card
                // second, in the same frame.
                CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f); //暫停0.5秒
                if (CardHolder26.transform.childCount > 0)
                    CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder11.transform.childCount > 0)
                    CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }

        }
        // Piles 10 down to 1 each check their own CardLock, in the same way as piles 21 to 12.
        if (CardHolder10.transform.childCount > 0 && CardLock10.active == false)
        {
            string C2N1 = CardHolder10.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder10.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            // Example: C1No = 8 needs pile 10 to decode to 5, such as a card whose name starts
            // with "05".
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder11.transform.childCount == 0) yield break;
                CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f); //暫停0.5秒
                if (CardHolder11.transform.childCount > 0)
                    CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder10.transform.childCount > 0)
                    CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }

        }
        // Pile 9 is compared only while CardLock9 is inactive.
        if (CardHolder9.transform.childCount > 0 && CardLock9.active == false)
        {
            string C2N1 = CardHolder9.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder9.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                // Once a flash on any earlier pile has emptied pile 11, this guard stops the
                // coroutine at the next match instead of greying only pile 9's card.
                if (CardHolder11.transform.childCount == 0) yield break;
                CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f); //暫停0.5秒
                if (CardHolder11.transform.childCount > 0)
                    CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder9.transform.childCount > 0)
                    CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }

        }
        // Pile 8 is gated by CardLock8.
        if (CardHolder8.transform.childCount > 0 && CardLock8.active == false)
        {
            string C2N1 = CardHolder8.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder8.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            // Example: C1No = 12 matches only a pile 8 card decoding to 1, such as one whose name
            // starts with "01".
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder11.transform.childCount == 0) yield break;
                CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder8.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f); //暫停0.5秒
                if (CardHolder11.transform.childCount > 0)
                    CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder8.transform.childCount > 0)
                    CardHolder8.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }

        }
        // Pile 7 is compared only while CardLock7 is inactive.
        if (CardHolder7.transform.childCount > 0 && CardLock7.active == false)
        {
            string C2N1 = CardHolder7.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder7.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder11.transform.childCount == 0) yield break;
                CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder7.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                // The wait suspends only this coroutine; other hint or move code keeps running
                // during it.
                yield return new WaitForSeconds(0.5f); //暫停0.5秒
                if (CardHolder11.transform.childCount > 0)
                    CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder7.transform.childCount > 0)
                    CardHolder7.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }

        }
        // Pile 6 is gated by CardLock6.
        if (CardHolder6.transform.childCount > 0 && CardLock6.active == false)
        {
            string C2N1 = CardHolder6.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder6.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            // Example: with C1No = 7, a pile 6 card whose name starts with "06" gives a total of
            // 13 and flashes.
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder11.transform.childCount == 0) yield break;
                CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f); //暫停0.5秒
                if (CardHolder11.transform.childCount > 0)
                    CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder6.transform.childCount > 0)
                    CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }

        }
        // Pile 5 is compared only while CardLock5 is inactive.
        if (CardHolder5.transform.childCount > 0 && CardLock5.active == false)
        {
            string C2N1 = CardHolder5.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder5.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                // This guard only runs after a match, so piles that do not make 13 are still
                // decoded even when pile 11 is already empty.
                if (CardHolder11.transform.childCount == 0) yield break;
                CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder5.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f); //暫停0.5秒
                if (CardHolder11.transform.childCount > 0)
                    CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder5.transform.childCount > 0)
                    CardHolder5.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }

        }
        // Pile 4 is gated by CardLock4.
        if (CardHolder4.transform.childCount > 0 && CardLock4.active == false)
        {
            string C2N1 = CardHolder4.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder4.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            // Example: C1No = 13 matches only a pile 4 card decoding to 0, such as one whose name
            // starts with "00".
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder11.transform.childCount == 0) yield break;
                CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f); //暫停0.5秒
                if (CardHolder11.transform.childCount > 0)
                    CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder4.transform.childCount > 0)
                    CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }

        }
        // Pile 3 is compared only while CardLock3 is inactive.
        if (CardHolder3.transform.childCount > 0 && CardLock3.active == false)
        {
            string C2N1 = CardHolder3.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder3.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder11.transform.childCount == 0) yield break;
                CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f); //暫停0.5秒
                if (CardHolder11.transform.childCount > 0)
                    CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder3.transform.childCount > 0)
                    CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }

        }
        // Pile 2 is gated by CardLock2.
        if (CardHolder2.transform.childCount > 0 && CardLock2.active == false)
        {
            string C2N1 = CardHolder2.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder2.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                if (CardHolder11.transform.childCount == 0) yield break;
                CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f); //暫停0.5秒
                if (CardHolder11.transform.childCount > 0)
                    CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                if (CardHolder2.transform.childCount > 0)
                    CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }

        }
        // Pile 1 is the last pile in the list and is compared only while CardLock1 is inactive.
        if (CardHolder1.transform.childCount > 0 && CardLock1.active == false)
        {
            string C2N1 = CardHolder1.transform.GetChild(0).name[0].ToString();
            string C2N2 = CardHolder1.transform.GetChild(0).name[1].ToString();
            string C2Number = C2N1 + C2N2;
            int C2No = int.Parse(C2Number);

            if (C1No + C2No == 13)
            {
                // Reaching this guard means every earlier pile has been handled; if pile 11 is
                // empty now, the coroutine simply ends without a final flash.
                if (CardHolder11.transform.childCount == 0) yield break;
                CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
                yield return new WaitForSeconds(0.5f); //暫停0.5秒
                if (CardHolder11.transform.childCount > 0)
                    CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.white;
                // After pile 1's block the coroutine runs to its end; it returns no value and
                // changes nothing besides the image colours set above.
                if (CardHolder1.transform.childCount > 0)
                    CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.white;
            }

        }
    }        
}
