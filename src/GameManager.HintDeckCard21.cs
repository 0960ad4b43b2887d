/*
 * Flashes each card that adds up to 13 with the card in CardHolder21, reading every card's number
 * from the first two characters of its GameObject name. The CardHolder21 number is parsed once at
 * the start. A fixed sequence of holders is then walked: 27, 28, 25, 24, 23 and 22 with no extra
 * condition, then 26 and 20 down to 1, each skipped while its lock object is active. For each
 * holder whose first card sums to 13 with it, both Images turn gray, the coroutine waits half a
 * second, and whichever cards remain turn white, so several matches flash one after another. All
 * state comes from the holder and lock fields of the partial GameManager class, and the walk stops
 * early if the CardHolder21 card leaves between flashes.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// As a coroutine, its waits only take effect when Unity runs it through StartCoroutine;
    /// calling it directly just builds the iterator. Before it starts, CardHolder21 must hold a
    /// child, because the first read uses GetChild(0) without a count check and Unity throws for an
    /// index out of range. Every name read must start with two digit characters, or int.Parse
    /// throws a FormatException and the coroutine ends at that point. A name shorter than two
    /// characters throws an index exception instead.
    /// </summary>
    IEnumerator HintDeckCard21()
    {
		// Only the first child of the holder is read; any further children in CardHolder21 play no
		// part in the hint.
		string C1N1 = CardHolder21.transform.GetChild(0).name[0].ToString();
		string C1N2 = CardHolder21.transform.GetChild(0).name[1].ToString();
		// Joining the two characters ignores the rest of the name. For example, a name beginning
		// "07" gives the string "07", and one beginning "12" gives "12".
		string C1Number = C1N1 + C1N2;
		// int.Parse drops the leading zero, so "07" becomes 7. This value is read only here and is
		// reused by every later block, including blocks reached after waits.
		int C1No = int.Parse(C1Number);

    	// Holder 27 comes first and, like 28, 25, 24, 23 and 22, has no lock condition. It is
    	// checked only for having a card.
    	if(CardHolder27.transform.childCount > 0)
		{
			// The partner card goes through the same two-character parse, so a name starting "06"
			// yields 6.
			string C2N1 = CardHolder27.transform.GetChild(0).name[0].ToString();
			string C2N2 = CardHolder27.transform.GetChild(0).name[1].ToString();
			string C2Number = C2N1 + C2N2;
			// Each block declares its own C2 variables inside its braces, so the repeated names do
			// not clash between blocks.
			int C2No = int.Parse(C2Number);

			// For example, 7 from CardHolder21 and 6 from here give 13, so the pair flashes.
			// Holding 7 and 7 gives 14, and the block is skipped at once with no wait.
			if (C1No + C2No == 13)
			{
				// No emptiness test on CardHolder21 is needed in this first block, because nothing
				// has yielded since its card was read at the top.
				CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				// WaitForSeconds counts scaled time, so the flash lasts longer or shorter with
				// Time.timeScale and does not finish while the scale is zero. Cards may be moved
				// during this pause, which is why the restores below test the counts again.
				yield return new WaitForSeconds(0.5f);
				// A card removed during the wait has left its holder and is skipped; a holder's
				// card is never replaced, so the card found is the one greyed. The color always
				// returns to Color.white, not to any tint the card had before the hint.
				if (CardHolder21.transform.childCount > 0)
					CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.white;
				if (CardHolder27.transform.childCount > 0)
					CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.white;
			}
		}
		// The blocks are separate ifs, not else-ifs, so this check runs after the holder 27 flash
		// has fully finished. Two matches make the whole hint last one second.
		if(CardHolder28.transform.childCount > 0)
		{
			// The holder 28 card is read here, after any earlier wait, so its current first child
			// is the one compared.
			string C2N1 = CardHolder28.transform.GetChild(0).name[0].ToString();
			string C2N2 = CardHolder28.transform.GetChild(0).name[1].ToString();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse(C2Number);

			// The sum is compared against exactly 13. Any other total leaves both cards untouched
			// and moves on to the next holder without pausing.
			if (C1No + C2No == 13)
			{
				// The earlier wait may have let the CardHolder21 card leave. If it has, the
				// coroutine ends here and skips every remaining holder, because there is nothing
				// left to pair with. Without this test, the GetChild(0) call two lines down would
				// throw.
				if (CardHolder21.transform.childCount == 0) yield break;
				// The holder 28 card needs no new count test before greying, because its count was
				// checked on entering this block and nothing has yielded since.
				CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				// Both cards stay gray only for this pause. Both recolours below run in the frame
				// the wait ends, so the two cards turn back together.
				yield return new WaitForSeconds(0.5f);
				// Each card is tested separately because either one, both, or neither may have
				// left during the pause.
				if (CardHolder28.transform.childCount > 0)
					CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.white;
				if (CardHolder21.transform.childCount > 0)
					CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.white;
			}
		}
		// Holder 25 follows the same steps: a presence check, a parse, the sum test, then a guard
		// on CardHolder21 before greying.
		if(CardHolder25.transform.childCount > 0)
		{
			string C2N1 = CardHolder25.transform.GetChild(0).name[0].ToString();
			string C2N2 = CardHolder25.transform.GetChild(0).name[1].ToString();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse(C2Number);

			// The comparison still uses the number read at the start, even though up to two
			// flashes may have run by now.
			if (C1No + C2No == 13)
			{
				// This guard repeats in every block after the first, because any earlier wait may
				// have emptied CardHolder21.
				if (CardHolder21.transform.childCount == 0) yield break;
				CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				CardHolder25.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				// Every matching holder adds its own half-second pause, so matches never flash at
				// the same time.
				yield return new WaitForSeconds(0.5f);
				if (CardHolder21.transform.childCount > 0)
					CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.white;
				if (CardHolder25.transform.childCount > 0)
					CardHolder25.transform.GetChild(0).GetComponent<Image>().color = Color.white;
			}
		}
		// Holder 24 is checked next. Its position in the sequence decides when its flash happens
		// relative to the others.
		if(CardHolder24.transform.childCount > 0)
		{
			string C2N1 = CardHolder24.transform.GetChild(0).name[0].ToString();
			string C2N2 = CardHolder24.transform.GetChild(0).name[1].ToString();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse(C2Number);

			// A match here greys the CardHolder21 card again, even though an earlier block may
			// have just turned it back to white.
			if (C1No + C2No == 13)
			{
				if (CardHolder21.transform.childCount == 0) yield break;
				CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				yield return new WaitForSeconds(0.5f);
				if (CardHolder21.transform.childCount > 0)
					CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.white;
				if (CardHolder24.transform.childCount > 0)
					CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.white;
			}
		}
		// Holder 23 is another ungated holder, visited only when it currently has a card.
		if(CardHolder23.transform.childCount > 0)
		{
			string C2N1 = CardHolder23.transform.GetChild(0).name[0].ToString();
			string C2N2 = CardHolder23.transform.GetChild(0).name[1].ToString();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse(C2Number);

			// As in every block, a holder's card is compared only with the CardHolder21 card,
			// never with cards in the other holders.
			if (C1No + C2No == 13)
			{
				if (CardHolder21.transform.childCount == 0) yield break;
				CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				yield return new WaitForSeconds(0.5f);
				if (CardHolder21.transform.childCount > 0)
					CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.white;
				if (CardHolder23.transform.childCount > 0)
					CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.white;
			}
		}
		// Holder 22 is the last holder checked without a lock condition.
		if(CardHolder22.transform.childCount > 0)
		{
			string C2N1 = CardHolder22.transform.GetChild(0).name[0].ToString();
			string C2N2 = CardHolder22.transform.GetChild(0).name[1].ToString();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse(C2Number);

			// CardHolder21 itself is not in the sequence, so its card is never paired with itself.
			if (C1No + C2No == 13)
			{
				if (CardHolder21.transform.childCount == 0) yield break;
				CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				yield return new WaitForSeconds(0.5f);
				if (CardHolder21.transform.childCount > 0)
					CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.white;
				if (CardHolder22.transform.childCount > 0)
					CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.white;
			}
		}
		// Holder 26 is gated on CardLock21, not on a lock with its own number. While that object
		// is active, the holder is skipped before its name is read, so a locked card's name need
		// not parse. activeSelf reads only the object's own flag and ignores whether its parents
		// are active.
		if(CardHolder26.transform.childCount > 0 && !CardLock21.activeSelf)
		{
			// The parse runs only once both conditions hold: a card is present and the lock is
			// inactive.
			string C2N1 = CardHolder26.transform.GetChild(0).name[0].ToString();
			string C2N2 = CardHolder26.transform.GetChild(0).name[1].ToString();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse(C2Number);

			if (C1No + C2No == 13)
			{
				// The guard comes after the lock check and the sum test, so a locked or
				// non-matching holder never ends the coroutine.
				if (CardHolder21.transform.childCount == 0) yield break;
				CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				// Holder 26's card is greyed before CardHolder21's, the reverse of most blocks,
				// but both changes happen in the same frame.
				yield return new WaitForSeconds(0.5f);
				if (CardHolder26.transform.childCount > 0)
					CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.white;
				if (CardHolder21.transform.childCount > 0)
					CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.white;
			}
		}
		// From here down to holder 1, each holder is gated on the lock object with its own number,
		// and the holders run in descending order.
		if(CardHolder20.transform.childCount > 0 && !CardLock20.activeSelf)
		{
			string C2N1 = CardHolder20.transform.GetChild(0).name[0].ToString();
			string C2N2 = CardHolder20.transform.GetChild(0).name[1].ToString();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse(C2Number);

			// A locked holder never reaches this test, so a covered card is never suggested, even
			// when its number would add to 13.
			if (C1No + C2No == 13)
			{
				if (CardHolder21.transform.childCount == 0) yield break;
				CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				yield return new WaitForSeconds(0.5f);
				if (CardHolder21.transform.childCount > 0)
					CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.white;
				if (CardHolder20.transform.childCount > 0)
					CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.white;
			}
		}
		// Holder 19 is gated on CardLock19 in the same way, with the same grey, wait and restore
		// steps.
		if(CardHolder19.transform.childCount > 0 && !CardLock19.activeSelf)
		{
			string C2N1 = CardHolder19.transform.GetChild(0).name[0].ToString();
			string C2N2 = CardHolder19.transform.GetChild(0).name[1].ToString();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse(C2Number);

			if (C1No + C2No == 13)
			{
				if (CardHolder21.transform.childCount == 0) yield break;
				CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				// This pause can add to a long chain. For example, if holders 27, 22 and 19 all
				// match, this flash begins a full second after the first one started.
				yield return new WaitForSeconds(0.5f);
				if (CardHolder21.transform.childCount > 0)
					CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.white;
				if (CardHolder19.transform.childCount > 0)
					CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.white;
			}
		}
		// Holder 18 repeats the pattern. Its lock object is read fresh each time this block is
		// reached.
		if(CardHolder18.transform.childCount > 0 && !CardLock18.activeSelf)
		{
			string C2N1 = CardHolder18.transform.GetChild(0).name[0].ToString();
			string C2N2 = CardHolder18.transform.GetChild(0).name[1].ToString();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse(C2Number);

			if (C1No + C2No == 13)
			{
				if (CardHolder21.transform.childCount == 0) yield break;
				CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				yield return new WaitForSeconds(0.5f);
				if (CardHolder21.transform.childCount > 0)
					CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.white;
				if (CardHolder18.transform.childCount > 0)
					CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.white;
			}
		}
		// Holder 17 is read only while CardLock17 is inactive at the moment this line runs, which
		// is after any earlier waits.
		if(CardHolder17.transform.childCount > 0 && !CardLock17.activeSelf)
		{
			string C2N1 = CardHolder17.transform.GetChild(0).name[0].ToString();
			string C2N2 = CardHolder17.transform.GetChild(0).name[1].ToString();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse(C2Number);

			if (C1No + C2No == 13)
			{
				if (CardHolder21.transform.childCount == 0) yield break;
				CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				yield return new WaitForSeconds(0.5f);
				if (CardHolder21.transform.childCount > 0)
					CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.white;
				if (CardHolder17.transform.childCount > 0)
					CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.white;
			}
		}
		// Holder 16 follows the same gated pattern.
		if(CardHolder16.transform.childCount > 0 && !CardLock16.activeSelf)
		{
			string C2N1 = CardHolder16.transform.GetChild(0).name[0].ToString();
			string C2N2 = CardHolder16.transform.GetChild(0).name[1].ToString();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse(C2Number);

			if (C1No + C2No == 13)
			{
				if (CardHolder21.transform.childCount == 0) yield break;
				CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				// If the CardHolder21 card leaves during this wait, holder 16's own card is still
				// restored. The next matching block then ends the coroutine.
				yield return new WaitForSeconds(0.5f);
				if (CardHolder21.transform.childCount > 0)
					CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.white;
				if (CardHolder16.transform.childCount > 0)
					CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.white;
			}
		}
		// Holder 15 is gated on CardLock15.
		if(CardHolder15.transform.childCount > 0 && !CardLock15.activeSelf)
		{
			string C2N1 = CardHolder15.transform.GetChild(0).name[0].ToString();
			string C2N2 = CardHolder15.transform.GetChild(0).name[1].ToString();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse(C2Number);

			if (C1No + C2No == 13)
			{
				if (CardHolder21.transform.childCount == 0) yield break;
				CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				CardHolder15.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				yield return new WaitForSeconds(0.5f);
				if (CardHolder21.transform.childCount > 0)
					CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.white;
				if (CardHolder15.transform.childCount > 0)
					CardHolder15.transform.GetChild(0).GetComponent<Image>().color = Color.white;
			}
		}
		// Holder 14 is gated on CardLock14.
		if(CardHolder14.transform.childCount > 0 && !CardLock14.activeSelf)
		{
			string C2N1 = CardHolder14.transform.GetChild(0).name[0].ToString();
			string C2N2 = CardHolder14.transform.GetChild(0).name[1].ToString();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse(C2Number);

			if (C1No + C2No == 13)
			{
				if (CardHolder21.transform.childCount == 0) yield break;
				CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				yield return new WaitForSeconds(0.5f);
				if (CardHolder21.transform.childCount > 0)
					CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.white;
				if (CardHolder14.transform.childCount > 0)
					CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.white;
			}
		}
		// Holder 13 is gated on CardLock13.
		if(CardHolder13.transform.childCount > 0 && !CardLock13.activeSelf)
		{
			string C2N1 = CardHolder13.transform.GetChild(0).name[0].ToString();
			string C2N2 = CardHolder13.transform.GetChild(0).name[1].ToString();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse(C2Number);

			if (C1No + C2No == 13)
			{
				if (CardHolder21.transform.childCount == 0) yield break;
				CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				yield return new WaitForSeconds(0.5f);
				if (CardHolder21.transform.childCount > 0)
					CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.white;
				if (CardHolder13.transform.childCount > 0)
					CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.white;
			}
		}
		// Holder 12 is gated on CardLock12.
		if(CardHolder12.transform.childCount > 0 && !CardLock12.activeSelf)
		{
			string C2N1 = CardHolder12.transform.GetChild(0).name[0].ToString();
			string C2N2 = CardHolder12.transform.GetChild(0).name[1].ToString();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse(C2Number);

			if (C1No + C2No == 13)
			{
				if (CardHolder21.transform.childCount == 0) yield break;
				CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				yield return new WaitForSeconds(0.5f);
				if (CardHolder21.transform.childCount > 0)
					CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.white;
				if (CardHolder12.transform.childCount > 0)
					CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.white;
			}
		}
		// Holder 11 is gated on CardLock11.
		if(CardHolder11.transform.childCount > 0 && !CardLock11.activeSelf)
		{
			string C2N1 = CardHolder11.transform.GetChild(0).name[0].ToString();
			string C2N2 = CardHolder11.transform.GetChild(0).name[1].ToString();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse(C2Number);

			if (C1No + C2No == 13)
			{
				if (CardHolder21.transform.childCount == 0) yield break;
				CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				yield return new WaitForSeconds(0.5f);
				if (CardHolder21.transform.childCount > 0)
					CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.white;
				if (CardHolder11.transform.childCount > 0)
					CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.white;
			}
		}
		// Holder 10 is gated on CardLock10.
		if(CardHolder10.transform.childCount > 0 && !CardLock10.activeSelf)
		{
			string C2N1 = CardHolder10.transform.GetChild(0).name[0].ToString();
			string C2N2 = CardHolder10.transform.GetChild(0).name[1].ToString();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse(C2Number);

			if (C1No + C2No == 13)
			{
				if (CardHolder21.transform.childCount == 0) yield break;
				CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				yield return new WaitForSeconds(0.5f);
				if (CardHolder21.transform.childCount > 0)
					CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.white;
				if (CardHolder10.transform.childCount > 0)
					CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.white;
			}
		}
		// Holder 9 is gated on CardLock9.
		if(CardHolder9.transform.childCount > 0 && !CardLock9.activeSelf)
		{
			string C2N1 = CardHolder9.transform.GetChild(0).name[0].ToString();
			string C2N2 = CardHolder9.transform.GetChild(0).name[1].ToString();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse(C2Number);

			if (C1No + C2No == 13)
			{
				if (CardHolder21.transform.childCount == 0) yield break;
				CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				yield return new WaitForSeconds(0.5f);
				if (CardHolder21.transform.childCount > 0)
					CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.white;
				if (CardHolder9.transform.childCount > 0)
					CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.white;
			}
		}
		// Holder 8 is gated on CardLock8.
		if(CardHolder8.transform.childCount > 0 && !CardLock8.activeSelf)
		{
			string C2N1 = CardHolder8.transform.GetChild(0).name[0].ToString();
			string C2N2 = CardHolder8.transform.GetChild(0).name[1].ToString();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse(C2Number);

			if (C1No + C2No == 13)
			{
				if (CardHolder21.transform.childCount == 0) yield break;
				CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				CardHolder8.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				yield return new WaitForSeconds(0.5f);
				if (CardHolder21.transform.childCount > 0)
					CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.white;
				if (CardHolder8.transform.childCount > 0)
					CardHolder8.transform.GetChild(0).GetComponent<Image>().color = Color.white;
			}
		}
		// Holder 7 is gated on CardLock7.
		if(CardHolder7.transform.childCount > 0 && !CardLock7.activeSelf)
		{
			string C2N1 = CardHolder7.transform.GetChild(0).name[0].ToString();
			string C2N2 = CardHolder7.transform.GetChild(0).name[1].ToString();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse(C2Number);

			if (C1No + C2No == 13)
			{
				if (CardHolder21.transform.childCount == 0) yield break;
				CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				CardHolder7.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				yield return new WaitForSeconds(0.5f);
				if (CardHolder21.transform.childCount > 0)
					CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.white;
				if (CardHolder7.transform.childCount > 0)
					CardHolder7.transform.GetChild(0).GetComponent<Image>().color = Color.white;
			}
		}
		// Holder 6 is gated on CardLock6.
		if(CardHolder6.transform.childCount > 0 && !CardLock6.activeSelf)
		{
			string C2N1 = CardHolder6.transform.GetChild(0).name[0].ToString();
			string C2N2 = CardHolder6.transform.GetChild(0).name[1].ToString();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse(C2Number);

			if (C1No + C2No == 13)
			{
				if (CardHolder21.transform.childCount == 0) yield break;
				CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				yield return new WaitForSeconds(0.5f);
				if (CardHolder21.transform.childCount > 0)
					CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.white;
				if (CardHolder6.transform.childCount > 0)
					CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.white;
			}
		}
		// Holder 5 is gated on CardLock5.
		if(CardHolder5.transform.childCount > 0 && !CardLock5.activeSelf)
		{
			string C2N1 = CardHolder5.transform.GetChild(0).name[0].ToString();
			string C2N2 = CardHolder5.transform.GetChild(0).name[1].ToString();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse(C2Number);

			if (C1No + C2No == 13)
			{
				if (CardHolder21.transform.childCount == 0) yield break;
				CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				CardHolder5.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				yield return new WaitForSeconds(0.5f);
				if (CardHolder21.transform.childCount > 0)
					CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.white;
				if (CardHolder5.transform.childCount > 0)
					CardHolder5.transform.GetChild(0).GetComponent<Image>().color = Color.white;
			}
		}
		// Holder 4 is gated on CardLock4.
		if(CardHolder4.transform.childCount > 0 && !CardLock4.activeSelf)
		{
			string C2N1 = CardHolder4.transform.GetChild(0).name[0].ToString();
			string C2N2 = CardHolder4.transform.GetChild(0).name[1].ToString();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse(C2Number);

			if (C1No + C2No == 13)
			{
				if (CardHolder21.transform.childCount == 0) yield break;
				CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				yield return new WaitForSeconds(0.5f);
				if (CardHolder21.transform.childCount > 0)
					CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.white;
				if (CardHolder4.transform.childCount > 0)
					CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.white;
			}
		}
		// Holder 3 is gated on CardLock3.
		if(CardHolder3.transform.childCount > 0 && !CardLock3.activeSelf)
		{
			string C2N1 = CardHolder3.transform.GetChild(0).name[0].ToString();
			string C2N2 = CardHolder3.transform.GetChild(0).name[1].ToString();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse(C2Number);

			if (C1No + C2No == 13)
			{
				if (CardHolder21.transform.childCount == 0) yield break;
				CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				yield return new WaitForSeconds(0.5f);
				if (CardHolder21.transform.childCount > 0)
					CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.white;
				if (CardHolder3.transform.childCount > 0)
					CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.white;
			}
		}
		// Holder 2 is gated on CardLock2.
		if(CardHolder2.transform.childCount > 0 && !CardLock2.activeSelf)
		{
			string C2N1 = CardHolder2.transform.GetChild(0).name[0].ToString();
			string C2N2 = CardHolder2.transform.GetChild(0).name[1].ToString();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse(C2Number);

			if (C1No + C2No == 13)
			{
				if (CardHolder21.transform.childCount == 0) yield break;
				CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				yield return new WaitForSeconds(0.5f);
				if (CardHolder21.transform.childCount > 0)
					CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.white;
				if (CardHolder2.transform.childCount > 0)
					CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.white;
			}
		}
		// Holder 1 is the last stop in the sequence. If the CardHolder21 card is still present
		// after this block, the coroutine simply runs to its end.
		if(CardHolder1.transform.childCount > 0 && !CardLock1.activeSelf)
		{
			string C2N1 = CardHolder1.transform.GetChild(0).name[0].ToString();
			string C2N2 = CardHolder1.transform.GetChild(0).name[1].ToString();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse(C2Number);

			// If this is the only match, the coroutine has passed through every earlier holder
			// without pausing and flashes only here.
			if (C1No + C2No == 13)
			{
				// This is the last point where a card that left CardHolder21 during an earlier
				// wait can end the coroutine.
				if (CardHolder21.transform.childCount == 0) yield break;
				CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				// The whole hint takes half a second for each matching holder. For example, three
				// matches make the coroutine run for 1.5 seconds before it finishes.
				yield return new WaitForSeconds(0.5f);
				if (CardHolder21.transform.childCount > 0)
					CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.white;
				// After this restore, no later step changes any card colour, so each card greyed
				// by the hint has been set back to white if it is still in place.
				if (CardHolder1.transform.childCount > 0)
					CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.white;
			}
		}
    }
}
