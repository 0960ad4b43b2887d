/*
 * Flashes each card whose number adds up to 13 with the number of the top card in holder 17, one
 * pair at a time, as a hint. The coroutine reads a number from the first two characters of the
 * name of holder 17's first child. It then walks a fixed list of other holders, and for each one
 * whose first child parses to a number that sums with it to 13, it tints both cards gray, waits
 * half a second and sets them to white. Holders 21 down to 1 are passed over while the lock object
 * with their own number is active, and holder 26 while the lock numbered 17 is. Matches are shown
 * in sequence, and the coroutine stops early if holder 17 is empty when a later match is found.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Must be started with StartCoroutine: called as a plain method, it only builds an iterator
	/// and nothing runs. Holder 17 must hold at least one child when it starts, because its first
	/// child is read before any check and GetChild throws when the index is out of range.
	/// </summary>
	private IEnumerator HintDeckCard17()
	{
		// Only the first child of each holder is read, and its name must begin with two decimal
		// digits. For a name starting with "07", the two characters give "0" and "7", joined to
		// "07", which parses to 7.
		var C1N1 = CardHolder17.transform.GetChild(0).name[0].ToString();
		var C1N2 = CardHolder17.transform.GetChild(0).name[1].ToString();
		var C1Number = C1N1 + C1N2;
		// int.Parse throws a FormatException if either character is not a digit, and a name
		// shorter than two characters fails one step earlier on the index. The value is read once
		// here and reused for every comparison below, including those made after a wait.
		var C1No = int.Parse(C1Number);
		// Holder 27 needs only a card to be compared, with no lock test; the same holds for 28 and
		// for 25 down to 22.
		if (CardHolder27.transform.childCount > 0)
		{
			var C2N1 = CardHolder27.transform.GetChild(0).name[0].ToString();
			var C2N2 = CardHolder27.transform.GetChild(0).name[1].ToString();
			var C2Number = C2N1 + C2N2;
			var C2No = int.Parse(C2Number);
			
			// The test is an exact sum. With C1No at 7, a partner of 6 matches and is flashed,
			// while 5 or 8 do not. A match does not end the search, so every holder below is still
			// checked.
			if (C1No + C2No == 13)
			{
				// Holder 17 needs no empty check here: nothing has yielded since its card was read
				// at the start, so that child is still in place within this frame.
				CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				// The wait hands control back to Unity for half a second. Other code can move or
				// destroy either card meanwhile, which is why each access after a wait is guarded
				// by a child count.
				yield return new WaitForSeconds(0.5f);
				// The color is reset to white, not to whatever it was before. Any earlier tint on
				// either card is lost. A card removed during the wait has left its holder and is
				// skipped.
				if (CardHolder17.transform.childCount > 0)
					CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.white;
				if (CardHolder27.transform.childCount > 0)
					CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.white;
			}
		}
		// Holders are visited in this fixed order: 27, 28, 25 down to 18, then 26, then 16 down to
		// 1. Hints appear in that order, not by holder number.
		if (CardHolder28.transform.childCount > 0)
		{
			var C2N1 = CardHolder28.transform.GetChild(0).name[0].ToString();
			var C2N2 = CardHolder28.transform.GetChild(0).name[1].ToString();
			var C2Number = C2N1 + C2N2;
			// A partner name that does not start with two digits throws here, and Unity stops the
			// coroutine, so no later holder is checked or flashed.
			var C2No = int.Parse(C2Number);
			
			if (C1No + C2No == 13)
			{
				// From here on a wait may already have passed, so holder 17 is checked again
				// before its child is read. If it has emptied, yield break ends the whole
				// coroutine, and no later holder is compared or flashed.
				if (CardHolder17.transform.childCount == 0) yield break;
				// Here the partner is tinted before holder 17's card. Both changes land in the
				// same frame, so the order is not visible.
				CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				// Each match adds half a second. With three matching holders, the hint runs for
				// about 1.5 seconds before the coroutine finishes.
				yield return new WaitForSeconds(0.5f);
				if (CardHolder28.transform.childCount > 0)
					CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.white;
				if (CardHolder17.transform.childCount > 0)
					CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.white;
			}
		}
		// This holder and those after it use the same steps: read the partner number, compare the
		// sum, flash both cards, wait, and restore white only on cards that are still present.
		if (CardHolder25.transform.childCount > 0)
		{
			var C2N1 = CardHolder25.transform.GetChild(0).name[0].ToString();
			var C2N2 = CardHolder25.transform.GetChild(0).name[1].ToString();
			var C2Number = C2N1 + C2N2;
			var C2No = int.Parse(C2Number);
			
			if (C1No + C2No == 13)
			{
				if (CardHolder17.transform.childCount == 0) yield break;
				CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				CardHolder25.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				yield return new WaitForSeconds(0.5f);
				// Holder 17 can be empty after this wait even though it was checked just before.
				// The reset is guarded separately and the walk goes on; the coroutine ends only if
				// a later holder then produces a match.
				if (CardHolder17.transform.childCount > 0)
					CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.white;
				if (CardHolder25.transform.childCount > 0)
					CardHolder25.transform.GetChild(0).GetComponent<Image>().color = Color.white;
			}
		}
		if (CardHolder24.transform.childCount > 0)
		{
			var C2N1 = CardHolder24.transform.GetChild(0).name[0].ToString();
			var C2N2 = CardHolder24.transform.GetChild(0).name[1].ToString();
			var C2Number = C2N1 + C2N2;
			var C2No = int.Parse(C2Number);
			
			if (C1No + C2No == 13)
			{
				// Only an empty holder 17 ends the coroutine. If the partner card is the one that
				// has gone, its reset is skipped and the next holder is still checked.
				if (CardHolder17.transform.childCount == 0) yield break;
				CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				yield return new WaitForSeconds(0.5f);
				if (CardHolder17.transform.childCount > 0)
					CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.white;
				if (CardHolder24.transform.childCount > 0)
					CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.white;
			}
		}
		if (CardHolder23.transform.childCount > 0)
		{
			var C2N1 = CardHolder23.transform.GetChild(0).name[0].ToString();
			var C2N2 = CardHolder23.transform.GetChild(0).name[1].ToString();
			var C2Number = C2N1 + C2N2;
			// Each block declares its own C2N1, C2N2, C2Number and C2No inside its own braces, so
			// the same names are reused without clashing.
			var C2No = int.Parse(C2Number);
			
			if (C1No + C2No == 13)
			{
				if (CardHolder17.transform.childCount == 0) yield break;
				CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				yield return new WaitForSeconds(0.5f);
				if (CardHolder17.transform.childCount > 0)
					CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.white;
				if (CardHolder23.transform.childCount > 0)
					CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.white;
			}
		}
		// Holder 22 is the last holder compared without a lock test.
		if (CardHolder22.transform.childCount > 0)
		{
			var C2N1 = CardHolder22.transform.GetChild(0).name[0].ToString();
			var C2N2 = CardHolder22.transform.GetChild(0).name[1].ToString();
			var C2Number = C2N1 + C2N2;
			var C2No = int.Parse(C2Number);
			
			if (C1No + C2No == 13)
			{
				if (CardHolder17.transform.childCount == 0) yield break;
				CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				yield return new WaitForSeconds(0.5f);
				if (CardHolder17.transform.childCount > 0)
					CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.white;
				if (CardHolder22.transform.childCount > 0)
					CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.white;
			}
		}
		// From holder 21 down to holder 1, a holder is skipped while the lock object with its own
		// number is active, even if its card would sum to 13.
		if (CardHolder21.transform.childCount > 0 && !CardLock21.active)
		{
			// The lock is tested before the name is read, so the card in a locked holder is never
			// parsed and cannot throw here.
			var C2N1 = CardHolder21.transform.GetChild(0).name[0].ToString();
			var C2N2 = CardHolder21.transform.GetChild(0).name[1].ToString();
			var C2Number = C2N1 + C2N2;
			var C2No = int.Parse(C2Number);
			
			if (C1No + C2No == 13)
			{
				if (CardHolder17.transform.childCount == 0) yield break;
				CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				yield return new WaitForSeconds(0.5f);
				if (CardHolder17.transform.childCount > 0)
					CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.white;
				if (CardHolder21.transform.childCount > 0)
					CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.white;
			}
		}
		// Holder 20 follows the same locked pattern as 21: lock object first, then card presence,
		// then the sum.
		if (CardHolder20.transform.childCount > 0 && !CardLock20.active)
		{
			var C2N1 = CardHolder20.transform.GetChild(0).name[0].ToString();
			var C2N2 = CardHolder20.transform.GetChild(0).name[1].ToString();
			var C2Number = C2N1 + C2N2;
			var C2No = int.Parse(C2Number);
			
			if (C1No + C2No == 13)
			{
				if (CardHolder17.transform.childCount == 0) yield break;
				CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				yield return new WaitForSeconds(0.5f);
				if (CardHolder17.transform.childCount > 0)
					CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.white;
				if (CardHolder20.transform.childCount > 0)
					CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.white;
			}
		}
		// When holder 17's card matches several holders, each pair is flashed in turn. For
		// example, with C1No at 7 and cards of 6 in holders 19 and 18, holder 19 flashes first and
		// holder 18 half a second later.
		if (CardHolder19.transform.childCount > 0 && !CardLock19.active)
		{
			var C2N1 = CardHolder19.transform.GetChild(0).name[0].ToString();
			var C2N2 = CardHolder19.transform.GetChild(0).name[1].ToString();
			var C2Number = C2N1 + C2N2;
			var C2No = int.Parse(C2Number);
			
			if (C1No + C2No == 13)
			{
				if (CardHolder17.transform.childCount == 0) yield break;
				CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				yield return new WaitForSeconds(0.5f);
				if (CardHolder17.transform.childCount > 0)
					CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.white;
				if (CardHolder19.transform.childCount > 0)
					CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.white;
			}
		}
		// Holder 18 closes the first descending run. Holder 26 is checked next, before the run
		// resumes at 16.
		if (CardHolder18.transform.childCount > 0 && !CardLock18.active)
		{
			var C2N1 = CardHolder18.transform.GetChild(0).name[0].ToString();
			var C2N2 = CardHolder18.transform.GetChild(0).name[1].ToString();
			var C2Number = C2N1 + C2N2;
			var C2No = int.Parse(C2Number);
			
			if (C1No + C2No == 13)
			{
				if (CardHolder17.transform.childCount == 0) yield break;
				CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				yield return new WaitForSeconds(0.5f);
				if (CardHolder17.transform.childCount > 0)
					CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.white;
				if (CardHolder18.transform.childCount > 0)
					CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.white;
			}
		}
		// Holder 26 is gated by the lock numbered 17, not by one numbered 26. While that lock is
		// active, holder 26 is skipped whatever card it holds.
		if (CardHolder26.transform.childCount > 0 && !CardLock17.active)
		{
			var C2N1 = CardHolder26.transform.GetChild(0).name[0].ToString();
			var C2N2 = CardHolder26.transform.GetChild(0).name[1].ToString();
			var C2Number = C2N1 + C2N2;
			var C2No = int.Parse(C2Number);
			
			if (C1No + C2No == 13)
			{
				if (CardHolder17.transform.childCount == 0) yield break;
				// As with holder 28, the partner is tinted before holder 17's card and restored
				// before it after the wait.
				CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				yield return new WaitForSeconds(0.5f);
				if (CardHolder26.transform.childCount > 0)
					CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.white;
				if (CardHolder17.transform.childCount > 0)
					CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.white;
			}
		}
		// The descending run resumes at 16. Holder 17 itself is never in the list, so its card is
		// never compared with itself.
		if (CardHolder16.transform.childCount > 0 && !CardLock16.active)
		{
			var C2N1 = CardHolder16.transform.GetChild(0).name[0].ToString();
			var C2N2 = CardHolder16.transform.GetChild(0).name[1].ToString();
			var C2Number = C2N1 + C2N2;
			var C2No = int.Parse(C2Number);
			
			if (C1No + C2No == 13)
			{
				if (CardHolder17.transform.childCount == 0) yield break;
				CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				yield return new WaitForSeconds(0.5f);
				if (CardHolder17.transform.childCount > 0)
					CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.white;
				if (CardHolder16.transform.childCount > 0)
					CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.white;
			}
		}
		// Holders 15 down to 1 repeat the locked pattern. Only the holder and lock objects change
		// between blocks.
		if (CardHolder15.transform.childCount > 0 && !CardLock15.active)
		{
			var C2N1 = CardHolder15.transform.GetChild(0).name[0].ToString();
			var C2N2 = CardHolder15.transform.GetChild(0).name[1].ToString();
			var C2Number = C2N1 + C2N2;
			var C2No = int.Parse(C2Number);
			
			if (C1No + C2No == 13)
			{
				if (CardHolder17.transform.childCount == 0) yield break;
				CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				CardHolder15.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				yield return new WaitForSeconds(0.5f);
				if (CardHolder17.transform.childCount > 0)
					CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.white;
				if (CardHolder15.transform.childCount > 0)
					CardHolder15.transform.GetChild(0).GetComponent<Image>().color = Color.white;
			}
		}
		// A holder with no child is passed over silently, whatever the state of its lock.
		if (CardHolder14.transform.childCount > 0 && !CardLock14.active)
		{
			var C2N1 = CardHolder14.transform.GetChild(0).name[0].ToString();
			var C2N2 = CardHolder14.transform.GetChild(0).name[1].ToString();
			var C2Number = C2N1 + C2N2;
			var C2No = int.Parse(C2Number);
			
			if (C1No + C2No == 13)
			{
				if (CardHolder17.transform.childCount == 0) yield break;
				CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				yield return new WaitForSeconds(0.5f);
				if (CardHolder17.transform.childCount > 0)
					CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.white;
				if (CardHolder14.transform.childCount > 0)
					CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.white;
			}
		}
		// The lock on holder 13 is read through the same property as the others, so an active lock
		// object here hides any match in this holder.
		if (CardHolder13.transform.childCount > 0 && !CardLock13.active)
		{
			var C2N1 = CardHolder13.transform.GetChild(0).name[0].ToString();
			var C2N2 = CardHolder13.transform.GetChild(0).name[1].ToString();
			var C2Number = C2N1 + C2N2;
			var C2No = int.Parse(C2Number);
			
			if (C1No + C2No == 13)
			{
				if (CardHolder17.transform.childCount == 0) yield break;
				CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				yield return new WaitForSeconds(0.5f);
				if (CardHolder17.transform.childCount > 0)
					CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.white;
				if (CardHolder13.transform.childCount > 0)
					CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.white;
			}
		}
		// If the sum is not exactly 13, nothing is tinted and no time passes, so unmatched holders
		// cost no delay.
		if (CardHolder12.transform.childCount > 0 && !CardLock12.active)
		{
			var C2N1 = CardHolder12.transform.GetChild(0).name[0].ToString();
			var C2N2 = CardHolder12.transform.GetChild(0).name[1].ToString();
			var C2Number = C2N1 + C2N2;
			var C2No = int.Parse(C2Number);
			
			if (C1No + C2No == 13)
			{
				if (CardHolder17.transform.childCount == 0) yield break;
				CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				yield return new WaitForSeconds(0.5f);
				if (CardHolder17.transform.childCount > 0)
					CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.white;
				if (CardHolder12.transform.childCount > 0)
					CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.white;
			}
		}
		// Holder 11 follows the same steps: the guarded re-read of holder 17 comes only after a
		// match is found.
		if (CardHolder11.transform.childCount > 0 && !CardLock11.active)
		{
			var C2N1 = CardHolder11.transform.GetChild(0).name[0].ToString();
			var C2N2 = CardHolder11.transform.GetChild(0).name[1].ToString();
			var C2Number = C2N1 + C2N2;
			var C2No = int.Parse(C2Number);
			
			if (C1No + C2No == 13)
			{
				if (CardHolder17.transform.childCount == 0) yield break;
				CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				yield return new WaitForSeconds(0.5f);
				if (CardHolder17.transform.childCount > 0)
					CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.white;
				if (CardHolder11.transform.childCount > 0)
					CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.white;
			}
		}
		// Since C1No was fixed at the start, every holder from here down is compared with that
		// first reading of holder 17's card.
		if (CardHolder10.transform.childCount > 0 && !CardLock10.active)
		{
			var C2N1 = CardHolder10.transform.GetChild(0).name[0].ToString();
			var C2N2 = CardHolder10.transform.GetChild(0).name[1].ToString();
			var C2Number = C2N1 + C2N2;
			var C2No = int.Parse(C2Number);
			
			if (C1No + C2No == 13)
			{
				if (CardHolder17.transform.childCount == 0) yield break;
				CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				yield return new WaitForSeconds(0.5f);
				if (CardHolder17.transform.childCount > 0)
					CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.white;
				if (CardHolder10.transform.childCount > 0)
					CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.white;
			}
		}
		// Holder 9 is compared like the others; its gray tint and white reset apply only to its
		// first child.
		if (CardHolder9.transform.childCount > 0 && !CardLock9.active)
		{
			var C2N1 = CardHolder9.transform.GetChild(0).name[0].ToString();
			var C2N2 = CardHolder9.transform.GetChild(0).name[1].ToString();
			var C2Number = C2N1 + C2N2;
			var C2No = int.Parse(C2Number);
			
			if (C1No + C2No == 13)
			{
				if (CardHolder17.transform.childCount == 0) yield break;
				CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				yield return new WaitForSeconds(0.5f);
				if (CardHolder17.transform.childCount > 0)
					CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.white;
				if (CardHolder9.transform.childCount > 0)
					CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.white;
			}
		}
		// Holder 8 repeats the pattern: lock, presence, sum, then the guarded flash.
		if (CardHolder8.transform.childCount > 0 && !CardLock8.active)
		{
			var C2N1 = CardHolder8.transform.GetChild(0).name[0].ToString();
			var C2N2 = CardHolder8.transform.GetChild(0).name[1].ToString();
			var C2Number = C2N1 + C2N2;
			var C2No = int.Parse(C2Number);
			
			if (C1No + C2No == 13)
			{
				if (CardHolder17.transform.childCount == 0) yield break;
				CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				CardHolder8.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				yield return new WaitForSeconds(0.5f);
				if (CardHolder17.transform.childCount > 0)
					CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.white;
				if (CardHolder8.transform.childCount > 0)
					CardHolder8.transform.GetChild(0).GetComponent<Image>().color = Color.white;
			}
		}
		// Any earlier match that emptied holder 17 during its wait ends the coroutine at the next
		// match, so holders this far down may never be flashed.
		if (CardHolder7.transform.childCount > 0 && !CardLock7.active)
		{
			var C2N1 = CardHolder7.transform.GetChild(0).name[0].ToString();
			var C2N2 = CardHolder7.transform.GetChild(0).name[1].ToString();
			var C2Number = C2N1 + C2N2;
			var C2No = int.Parse(C2Number);
			
			if (C1No + C2No == 13)
			{
				if (CardHolder17.transform.childCount == 0) yield break;
				CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				CardHolder7.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				yield return new WaitForSeconds(0.5f);
				if (CardHolder17.transform.childCount > 0)
					CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.white;
				if (CardHolder7.transform.childCount > 0)
					CardHolder7.transform.GetChild(0).GetComponent<Image>().color = Color.white;
			}
		}
		// Holder 6 is checked only if the coroutine is still running after all the earlier waits.
		if (CardHolder6.transform.childCount > 0 && !CardLock6.active)
		{
			var C2N1 = CardHolder6.transform.GetChild(0).name[0].ToString();
			var C2N2 = CardHolder6.transform.GetChild(0).name[1].ToString();
			var C2Number = C2N1 + C2N2;
			var C2No = int.Parse(C2Number);
			
			if (C1No + C2No == 13)
			{
				if (CardHolder17.transform.childCount == 0) yield break;
				CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				yield return new WaitForSeconds(0.5f);
				if (CardHolder17.transform.childCount > 0)
					CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.white;
				if (CardHolder6.transform.childCount > 0)
					CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.white;
			}
		}
		// Holder 5 uses the same half-second flash; its card is set back to white only if it is
		// still in place.
		if (CardHolder5.transform.childCount > 0 && !CardLock5.active)
		{
			var C2N1 = CardHolder5.transform.GetChild(0).name[0].ToString();
			var C2N2 = CardHolder5.transform.GetChild(0).name[1].ToString();
			var C2Number = C2N1 + C2N2;
			var C2No = int.Parse(C2Number);
			
			if (C1No + C2No == 13)
			{
				if (CardHolder17.transform.childCount == 0) yield break;
				CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				CardHolder5.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				yield return new WaitForSeconds(0.5f);
				if (CardHolder17.transform.childCount > 0)
					CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.white;
				if (CardHolder5.transform.childCount > 0)
					CardHolder5.transform.GetChild(0).GetComponent<Image>().color = Color.white;
			}
		}
		// Holder 4 follows the same steps as the holders above.
		if (CardHolder4.transform.childCount > 0 && !CardLock4.active)
		{
			var C2N1 = CardHolder4.transform.GetChild(0).name[0].ToString();
			var C2N2 = CardHolder4.transform.GetChild(0).name[1].ToString();
			var C2Number = C2N1 + C2N2;
			var C2No = int.Parse(C2Number);
			
			if (C1No + C2No == 13)
			{
				if (CardHolder17.transform.childCount == 0) yield break;
				CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				yield return new WaitForSeconds(0.5f);
				if (CardHolder17.transform.childCount > 0)
					CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.white;
				if (CardHolder4.transform.childCount > 0)
					CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.white;
			}
		}
		// Holder 3 is the third-last holder checked.
		if (CardHolder3.transform.childCount > 0 && !CardLock3.active)
		{
			var C2N1 = CardHolder3.transform.GetChild(0).name[0].ToString();
			var C2N2 = CardHolder3.transform.GetChild(0).name[1].ToString();
			var C2Number = C2N1 + C2N2;
			var C2No = int.Parse(C2Number);
			
			if (C1No + C2No == 13)
			{
				if (CardHolder17.transform.childCount == 0) yield break;
				CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				yield return new WaitForSeconds(0.5f);
				if (CardHolder17.transform.childCount > 0)
					CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.white;
				if (CardHolder3.transform.childCount > 0)
					CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.white;
			}
		}
		// Holder 2 is the second-last holder checked. A match here still waits its half second
		// before holder 1 is read.
		if (CardHolder2.transform.childCount > 0 && !CardLock2.active)
		{
			var C2N1 = CardHolder2.transform.GetChild(0).name[0].ToString();
			var C2N2 = CardHolder2.transform.GetChild(0).name[1].ToString();
			var C2Number = C2N1 + C2N2;
			var C2No = int.Parse(C2Number);
			
			if (C1No + C2No == 13)
			{
				if (CardHolder17.transform.childCount == 0) yield break;
				CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				yield return new WaitForSeconds(0.5f);
				if (CardHolder17.transform.childCount > 0)
					CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.white;
				if (CardHolder2.transform.childCount > 0)
					CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.white;
			}
		}
		// Holder 1 is the final holder in the list. Once it is passed over or flashed, the
		// coroutine ends with nothing further yielded.
		if (CardHolder1.transform.childCount > 0 && !CardLock1.active)
		{
			var C2N1 = CardHolder1.transform.GetChild(0).name[0].ToString();
			var C2N2 = CardHolder1.transform.GetChild(0).name[1].ToString();
			var C2Number = C2N1 + C2N2;
			var C2No = int.Parse(C2Number);
			
			if (C1No + C2No == 13)
			{
				if (CardHolder17.transform.childCount == 0) yield break;
				CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
				// A match with holder 1 is the last wait, so the hint ends about half a second
				// after these two cards turn gray.
				yield return new WaitForSeconds(0.5f);
				if (CardHolder17.transform.childCount > 0)
					CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.white;
				if (CardHolder1.transform.childCount > 0)
					CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.white;
			}
		}
	}
}
