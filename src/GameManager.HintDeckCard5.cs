/*
 * Flashes a hint for the card in holder 5. It reads a number from the first two characters of that
 * card's name, then checks the other holders in a fixed order for a top card whose number brings
 * the pair's sum to 13. Each matching pair is tinted gray, held for half a second and tinted white
 * again before the search moves on, so several matches play one after another rather than
 * together. Holders 21 down to 1 and holder 26 take part only while a lock object is inactive.
 * Because the coroutine pauses between matches, the board can change meanwhile, so the steps after
 * each pause check again which holders still have a card.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour {
	/// <summary>
	/// Runs as a Unity coroutine: the body advances only when the returned enumerator is stepped,
	/// and each WaitForSeconds yield pauses it for half a second of scaled game time. Holder 5 must
	/// have a child when it starts, because the first lines read its child at index 0 directly. If
	/// nothing sums to 13, it finishes in its first step with no visible change.
	/// </summary>
	private IEnumerator HintDeckCard5(){
		// Only the first child of a holder counts, and only the first two characters of that
		// child's name; a name beginning "09" gives "0" and "9", which are joined again as "09".
		string C1N1 = CardHolder5.transform.GetChild (0).name [0].ToString ();
		string C1N2 = CardHolder5.transform.GetChild (0).name [1].ToString ();
		string C1Number = C1N1 + C1N2;
		// int.Parse turns "09" into 9 and throws FormatException if either character is not a
		// digit, so every card object's name here must begin with two digits. This value is read
		// once and reused by every block below, even if holder 5's card changes during a pause.
		int C1No = int.Parse (C1Number);

		// Holder 27 is the first partner tested and, like 28 and 25 to 22, has no lock condition,
		// only a child count.
		if (CardHolder27.transform.childCount > 0) {
			string C2N1 = CardHolder27.transform.GetChild (0).name [0].ToString ();
			string C2N2 = CardHolder27.transform.GetChild (0).name [1].ToString ();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse (C2Number);
			// With holder 5 at 9, a partner whose name starts "04" gives 9 + 4 = 13 and triggers
			// the flash; "05" gives 14 and is passed over.
			if (C1No + C2No == 13) {
				// No empty test on holder 5 is needed before this first tinting, because nothing
				// has yielded since its child was read at the top.
				CardHolder5.transform.GetChild (0).GetComponent <Image> ().color = Color.gray;
				CardHolder27.transform.GetChild (0).GetComponent <Image> ().color = Color.gray;
				// Both cards stay gray during this pause while the rest of the game keeps running,
				// so either card may be moved before the tint is undone.
				yield return new WaitForSeconds (0.5f);
				// GetChild(0) on an empty holder throws, so each holder is counted again before
				// its tint is reset; if a different card now sits there, that card is the one set
				// to white.
				if (CardHolder5.transform.childCount > 0)
					CardHolder5.transform.GetChild (0).GetComponent <Image> ().color = Color.white;
				if (CardHolder27.transform.childCount > 0)
					CardHolder27.transform.GetChild (0).GetComponent <Image> ().color = Color.white;
			}
		}

		// After each wait, a holder emptied during the half second is skipped, and the hint stops
		// once holder 5's card is gone.
		if (CardHolder28.transform.childCount > 0) {
			// Holder 28 is tested second, ahead of the descending run from 25, and its number is
			// parsed fresh here, unlike holder 5's.
			string C2N1 = CardHolder28.transform.GetChild (0).name [0].ToString ();
			string C2N2 = CardHolder28.transform.GetChild (0).name [1].ToString ();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse (C2Number);
			if (C1No + C2No == 13) {
				// The pause in the block above may have emptied holder 5, and reading child 0 of
				// an empty transform raises an exception, so the count is tested before any tint
				// is applied.
				if (CardHolder5.transform.childCount == 0) yield break;
				// Holder 28 is grayed before holder 5 here, but both change in the same frame
				// before the pause, so the order cannot be seen.
				CardHolder28.transform.GetChild (0).GetComponent <Image> ().color = Color.gray;
				CardHolder5.transform.GetChild (0).GetComponent <Image> ().color = Color.gray;
				// Matches add up in time: three partners that each sum to 13 with holder 5 make
				// the hint last about one and a half seconds.
				yield return new WaitForSeconds (0.5f);
				if (CardHolder28.transform.childCount > 0)
					CardHolder28.transform.GetChild (0).GetComponent <Image> ().color = Color.white;
				if (CardHolder5.transform.childCount > 0)
					CardHolder5.transform.GetChild (0).GetComponent <Image> ().color = Color.white;
			}
		}
		// From holder 25 the scan goes down one holder at a time; 25 to 22 are tested whatever
		// state any lock object is in.
		if (CardHolder25.transform.childCount > 0) {
			string C2N1 = CardHolder25.transform.GetChild (0).name [0].ToString ();
			string C2N2 = CardHolder25.transform.GetChild (0).name [1].ToString ();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse (C2Number);
			// Compared against the single C1No read at the top: with holder 5 at 1, only a card
			// numbered 12 passes.
			if (C1No + C2No == 13) {
				if (CardHolder5.transform.childCount == 0) yield break;
				CardHolder5.transform.GetChild (0).GetComponent <Image> ().color = Color.gray;
				CardHolder25.transform.GetChild (0).GetComponent <Image> ().color = Color.gray;
				// Holder 5's card flashes again with each new partner, so a player sees it paired
				// with every match in turn.
				yield return new WaitForSeconds (0.5f);
				if (CardHolder5.transform.childCount > 0)
					CardHolder5.transform.GetChild (0).GetComponent <Image> ().color = Color.white;
				if (CardHolder25.transform.childCount > 0)
					CardHolder25.transform.GetChild (0).GetComponent <Image> ().color = Color.white;
			}
		}
		// Holder 24 goes through the same steps: parse its two-digit prefix, test the sum, flash
		// both cards, then restore whichever holders still have a card.
		if (CardHolder24.transform.childCount > 0) {
			string C2N1 = CardHolder24.transform.GetChild (0).name [0].ToString ();
			string C2N2 = CardHolder24.transform.GetChild (0).name [1].ToString ();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse (C2Number);
			// With holder 5 at 6, a partner starting "07" matches, since 6 + 7 = 13.
			if (C1No + C2No == 13) {
				if (CardHolder5.transform.childCount == 0) yield break;
				CardHolder5.transform.GetChild (0).GetComponent <Image> ().color = Color.gray;
				CardHolder24.transform.GetChild (0).GetComponent <Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (CardHolder5.transform.childCount > 0)
					CardHolder5.transform.GetChild (0).GetComponent <Image> ().color = Color.white;
				if (CardHolder24.transform.childCount > 0)
					CardHolder24.transform.GetChild (0).GetComponent <Image> ().color = Color.white;
			}
		}
		// Holder 23 needs a partner numbered 13 minus C1No; with holder 5 at 3 that is a card
		// starting "10".
		if (CardHolder23.transform.childCount > 0) {
			string C2N1 = CardHolder23.transform.GetChild (0).name [0].ToString ();
			string C2N2 = CardHolder23.transform.GetChild (0).name [1].ToString ();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse (C2Number);
			if (C1No + C2No == 13) {
				if (CardHolder5.transform.childCount == 0) yield break;
				CardHolder5.transform.GetChild (0).GetComponent <Image> ().color = Color.gray;
				CardHolder23.transform.GetChild (0).GetComponent <Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (CardHolder5.transform.childCount > 0)
					CardHolder5.transform.GetChild (0).GetComponent <Image> ().color = Color.white;
				if (CardHolder23.transform.childCount > 0)
					CardHolder23.transform.GetChild (0).GetComponent <Image> ().color = Color.white;
			}
		}
		// Holder 22 is the last holder tested on child count alone; the blocks after it add a lock
		// condition.
		if (CardHolder22.transform.childCount > 0) {
			string C2N1 = CardHolder22.transform.GetChild (0).name [0].ToString ();
			string C2N2 = CardHolder22.transform.GetChild (0).name [1].ToString ();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse (C2Number);
			if (C1No + C2No == 13) {
				if (CardHolder5.transform.childCount == 0) yield break;
				CardHolder5.transform.GetChild (0).GetComponent <Image> ().color = Color.gray;
				CardHolder22.transform.GetChild (0).GetComponent <Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (CardHolder5.transform.childCount > 0)
					CardHolder5.transform.GetChild (0).GetComponent <Image> ().color = Color.white;
				if (CardHolder22.transform.childCount > 0)
					CardHolder22.transform.GetChild (0).GetComponent <Image> ().color = Color.white;
			}
		}
		// Holders 21 down to 6 also require their lock object to be inactive; because && stops at
		// the first false operand, a locked holder's card name is not parsed at all.
		if (CardHolder21.transform.childCount > 0 &&CardLock21.active == false) {
			string C2N1 = CardHolder21.transform.GetChild (0).name [0].ToString ();
			string C2N2 = CardHolder21.transform.GetChild (0).name [1].ToString ();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse (C2Number);
			// A holder whose lock is active is skipped even when its card's number would make 13
			// with holder 5.
			if (C1No + C2No == 13) {
				if (CardHolder5.transform.childCount == 0) yield break;
				CardHolder5.transform.GetChild (0).GetComponent <Image> ().color = Color.gray;
				CardHolder21.transform.GetChild (0).GetComponent <Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (CardHolder5.transform.childCount > 0)
					CardHolder5.transform.GetChild (0).GetComponent <Image> ().color = Color.white;
				if (CardHolder21.transform.childCount > 0)
					CardHolder21.transform.GetChild (0).GetComponent <Image> ().color = Color.white;
			}
		}
		// Holder 20 is gated by CardLock20, the lock with its own number, in the same way as
		// holders 21 down to 6 and 4 down to 1.
		if (CardHolder20.transform.childCount > 0 &&CardLock20.active == false) {
			string C2N1 = CardHolder20.transform.GetChild (0).name [0].ToString ();
			string C2N2 = CardHolder20.transform.GetChild (0).name [1].ToString ();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse (C2Number);
			if (C1No + C2No == 13) {
				if (CardHolder5.transform.childCount == 0) yield break;
				CardHolder5.transform.GetChild (0).GetComponent <Image> ().color = Color.gray;
				CardHolder20.transform.GetChild (0).GetComponent <Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (CardHolder5.transform.childCount > 0)
					CardHolder5.transform.GetChild (0).GetComponent <Image> ().color = Color.white;
				if (CardHolder20.transform.childCount > 0)
					CardHolder20.transform.GetChild (0).GetComponent <Image> ().color = Color.white;
			}
		}
		// Holder 19 is checked after 20; whether it is reached at all depends on holder 5 still
		// having a card after any earlier pause.
		if (CardHolder19.transform.childCount > 0 &&CardLock19.active == false) {
			string C2N1 = CardHolder19.transform.GetChild (0).name [0].ToString ();
			string C2N2 = CardHolder19.transform.GetChild (0).name [1].ToString ();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse (C2Number);
			if (C1No + C2No == 13) {
				if (CardHolder5.transform.childCount == 0) yield break;
				CardHolder5.transform.GetChild (0).GetComponent <Image> ().color = Color.gray;
				CardHolder19.transform.GetChild (0).GetComponent <Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (CardHolder5.transform.childCount > 0)
					CardHolder5.transform.GetChild (0).GetComponent <Image> ().color = Color.white;
				if (CardHolder19.transform.childCount > 0)
					CardHolder19.transform.GetChild (0).GetComponent <Image> ().color = Color.white;
			}
		}
		// With holder 5 at 11, a holder 18 card starting "02" gives 11 + 2 = 13 and flashes.
		if (CardHolder18.transform.childCount > 0 && CardLock18.active == false) {
			string C2N1 = CardHolder18.transform.GetChild (0).name [0].ToString ();
			string C2N2 = CardHolder18.transform.GetChild (0).name [1].ToString ();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse (C2Number);
			if (C1No + C2No == 13) {
				if (CardHolder5.transform.childCount == 0) yield break;
				CardHolder5.transform.GetChild (0).GetComponent <Image> ().color = Color.gray;
				CardHolder18.transform.GetChild (0).GetComponent <Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (CardHolder5.transform.childCount > 0)
					CardHolder5.transform.GetChild (0).GetComponent <Image> ().color = Color.white;
				if (CardHolder18.transform.childCount > 0)
					CardHolder18.transform.GetChild (0).GetComponent <Image> ().color = Color.white;
			}
		}
		// Holder 17 is tested only when it has a card and CardLock17 is inactive; either condition
		// failing skips the whole block.
		if (CardHolder17.transform.childCount > 0 &&CardLock17.active == false) {
			string C2N1 = CardHolder17.transform.GetChild (0).name [0].ToString ();
			string C2N2 = CardHolder17.transform.GetChild (0).name [1].ToString ();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse (C2Number);
			if (C1No + C2No == 13) {
				if (CardHolder5.transform.childCount == 0) yield break;
				CardHolder5.transform.GetChild (0).GetComponent <Image> ().color = Color.gray;
				CardHolder17.transform.GetChild (0).GetComponent <Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (CardHolder5.transform.childCount > 0)
					CardHolder5.transform.GetChild (0).GetComponent <Image> ().color = Color.white;
				if (CardHolder17.transform.childCount > 0)
					CardHolder17.transform.GetChild (0).GetComponent <Image> ().color = Color.white;
			}
		}
		// Holder 16 repeats the same gated check, with holder 5's number unchanged since the top.
		if (CardHolder16.transform.childCount > 0 &&CardLock16.active == false) {
			string C2N1 = CardHolder16.transform.GetChild (0).name [0].ToString ();
			string C2N2 = CardHolder16.transform.GetChild (0).name [1].ToString ();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse (C2Number);
			if (C1No + C2No == 13) {
				if (CardHolder5.transform.childCount == 0) yield break;
				CardHolder5.transform.GetChild (0).GetComponent <Image> ().color = Color.gray;
				CardHolder16.transform.GetChild (0).GetComponent <Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (CardHolder5.transform.childCount > 0)
					CardHolder5.transform.GetChild (0).GetComponent <Image> ().color = Color.white;
				if (CardHolder16.transform.childCount > 0)
					CardHolder16.transform.GetChild (0).GetComponent <Image> ().color = Color.white;
			}
		}
		if (CardHolder15.transform.childCount > 0 &&CardLock15.active == false) {
			string C2N1 = CardHolder15.transform.GetChild (0).name [0].ToString ();
			string C2N2 = CardHolder15.transform.GetChild (0).name [1].ToString ();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse (C2Number);
			// A card starting "00" would need holder 5 at 13, and a card at 13 needs a partner
			// parsed as 0, since the test is an exact sum.
			if (C1No + C2No == 13) {
				if (CardHolder5.transform.childCount == 0) yield break;
				CardHolder5.transform.GetChild (0).GetComponent <Image> ().color = Color.gray;
				CardHolder15.transform.GetChild (0).GetComponent <Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (CardHolder5.transform.childCount > 0)
					CardHolder5.transform.GetChild (0).GetComponent <Image> ().color = Color.white;
				if (CardHolder15.transform.childCount > 0)
					CardHolder15.transform.GetChild (0).GetComponent <Image> ().color = Color.white;
			}
		}
		// Holder 14 follows; a match here grays holder 5 again even if it was grayed and restored
		// for an earlier partner.
		if (CardHolder14.transform.childCount > 0 &&CardLock14.active == false) {
			string C2N1 = CardHolder14.transform.GetChild (0).name [0].ToString ();
			string C2N2 = CardHolder14.transform.GetChild (0).name [1].ToString ();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse (C2Number);
			if (C1No + C2No == 13) {
				if (CardHolder5.transform.childCount == 0) yield break;
				CardHolder5.transform.GetChild (0).GetComponent <Image> ().color = Color.gray;
				CardHolder14.transform.GetChild (0).GetComponent <Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (CardHolder5.transform.childCount > 0)
					CardHolder5.transform.GetChild (0).GetComponent <Image> ().color = Color.white;
				if (CardHolder14.transform.childCount > 0)
					CardHolder14.transform.GetChild (0).GetComponent <Image> ().color = Color.white;
			}
		}
		// Holder 13's check uses CardLock13 and the same exact-13 sum.
		if (CardHolder13.transform.childCount > 0 &&CardLock13.active == false) {
			string C2N1 = CardHolder13.transform.GetChild (0).name [0].ToString ();
			string C2N2 = CardHolder13.transform.GetChild (0).name [1].ToString ();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse (C2Number);
			if (C1No + C2No == 13) {
				if (CardHolder5.transform.childCount == 0) yield break;
				CardHolder5.transform.GetChild (0).GetComponent <Image> ().color = Color.gray;
				CardHolder13.transform.GetChild (0).GetComponent <Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (CardHolder5.transform.childCount > 0)
					CardHolder5.transform.GetChild (0).GetComponent <Image> ().color = Color.white;
				if (CardHolder13.transform.childCount > 0)
					CardHolder13.transform.GetChild (0).GetComponent <Image> ().color = Color.white;
			}
		}
		// Holder 12 with holder 5 at 12 would need a partner numbered 1 to pass.
		if (CardHolder12.transform.childCount > 0 && CardLock12.active == false) {
			string C2N1 = CardHolder12.transform.GetChild (0).name [0].ToString ();
			string C2N2 = CardHolder12.transform.GetChild (0).name [1].ToString ();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse (C2Number);
			if (C1No + C2No == 13) {
				if (CardHolder5.transform.childCount == 0) yield break;
				CardHolder5.transform.GetChild (0).GetComponent <Image> ().color = Color.gray;
				CardHolder12.transform.GetChild (0).GetComponent <Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (CardHolder5.transform.childCount > 0)
					CardHolder5.transform.GetChild (0).GetComponent <Image> ().color = Color.white;
				if (CardHolder12.transform.childCount > 0)
					CardHolder12.transform.GetChild (0).GetComponent <Image> ().color = Color.white;
			}
		}
		// Holder 11 is tested the same way; all matches before it have already been shown and
		// reset.
		if (CardHolder11.transform.childCount > 0 && CardLock11.active == false) {
			string C2N1 = CardHolder11.transform.GetChild (0).name [0].ToString ();
			string C2N2 = CardHolder11.transform.GetChild (0).name [1].ToString ();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse (C2Number);
			if (C1No + C2No == 13) {
				if (CardHolder5.transform.childCount == 0) yield break;
				CardHolder5.transform.GetChild (0).GetComponent <Image> ().color = Color.gray;
				CardHolder11.transform.GetChild (0).GetComponent <Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (CardHolder5.transform.childCount > 0)
					CardHolder5.transform.GetChild (0).GetComponent <Image> ().color = Color.white;
				if (CardHolder11.transform.childCount > 0)
					CardHolder11.transform.GetChild (0).GetComponent <Image> ().color = Color.white;
			}
		}
		// Holder 10 needs a card, an inactive CardLock10 and a sum of 13 before any tint changes.
		if (CardHolder10.transform.childCount > 0 && CardLock10.active == false) {
			string C2N1 = CardHolder10.transform.GetChild (0).name [0].ToString ();
			string C2N2 = CardHolder10.transform.GetChild (0).name [1].ToString ();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse (C2Number);
			if (C1No + C2No == 13) {
				if (CardHolder5.transform.childCount == 0) yield break;
				CardHolder5.transform.GetChild (0).GetComponent <Image> ().color = Color.gray;
				CardHolder10.transform.GetChild (0).GetComponent <Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (CardHolder5.transform.childCount > 0)
					CardHolder5.transform.GetChild (0).GetComponent <Image> ().color = Color.white;
				if (CardHolder10.transform.childCount > 0)
					CardHolder10.transform.GetChild (0).GetComponent <Image> ().color = Color.white;
			}
		}
		// Holder 9 repeats the gated check against holder 5's original number.
		if (CardHolder9.transform.childCount > 0 && CardLock9.active == false) {
			string C2N1 = CardHolder9.transform.GetChild (0).name [0].ToString ();
			string C2N2 = CardHolder9.transform.GetChild (0).name [1].ToString ();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse (C2Number);
			if (C1No + C2No == 13) {
				if (CardHolder5.transform.childCount == 0) yield break;
				CardHolder5.transform.GetChild (0).GetComponent <Image> ().color = Color.gray;
				CardHolder9.transform.GetChild (0).GetComponent <Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (CardHolder5.transform.childCount > 0)
					CardHolder5.transform.GetChild (0).GetComponent <Image> ().color = Color.white;
				if (CardHolder9.transform.childCount > 0)
					CardHolder9.transform.GetChild (0).GetComponent <Image> ().color = Color.white;
			}
		}
		// Holder 8 follows; with holder 5 at 8, a partner starting "05" matches.
		if (CardHolder8.transform.childCount > 0 && CardLock8.active == false) {
			string C2N1 = CardHolder8.transform.GetChild (0).name [0].ToString ();
			string C2N2 = CardHolder8.transform.GetChild (0).name [1].ToString ();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse (C2Number);
			if (C1No + C2No == 13) {
				if (CardHolder5.transform.childCount == 0) yield break;
				CardHolder5.transform.GetChild (0).GetComponent <Image> ().color = Color.gray;
				CardHolder8.transform.GetChild (0).GetComponent <Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (CardHolder5.transform.childCount > 0)
					CardHolder5.transform.GetChild (0).GetComponent <Image> ().color = Color.white;
				if (CardHolder8.transform.childCount > 0)
					CardHolder8.transform.GetChild (0).GetComponent <Image> ().color = Color.white;
			}
		}
		// Holder 7 is the second-to-last step of the descending run from 21.
		if (CardHolder7.transform.childCount > 0 && CardLock7.active == false) {
			string C2N1 = CardHolder7.transform.GetChild (0).name [0].ToString ();
			string C2N2 = CardHolder7.transform.GetChild (0).name [1].ToString ();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse (C2Number);
			if (C1No + C2No == 13) {
				if (CardHolder5.transform.childCount == 0) yield break;
				CardHolder5.transform.GetChild (0).GetComponent <Image> ().color = Color.gray;
				CardHolder7.transform.GetChild (0).GetComponent <Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (CardHolder5.transform.childCount > 0)
					CardHolder5.transform.GetChild (0).GetComponent <Image> ().color = Color.white;
				if (CardHolder7.transform.childCount > 0)
					CardHolder7.transform.GetChild (0).GetComponent <Image> ().color = Color.white;
			}
		}
		// Holder 6 ends the descending run; holder 5 is not tested against itself, since it holds
		// the card being hinted.
		if (CardHolder6.transform.childCount > 0 && CardLock6.active == false) {
			string C2N1 = CardHolder6.transform.GetChild (0).name [0].ToString ();
			string C2N2 = CardHolder6.transform.GetChild (0).name [1].ToString ();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse (C2Number);
			if (C1No + C2No == 13) {
				if (CardHolder5.transform.childCount == 0) yield break;
				CardHolder5.transform.GetChild (0).GetComponent <Image> ().color = Color.gray;
				CardHolder6.transform.GetChild (0).GetComponent <Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (CardHolder5.transform.childCount > 0)
					CardHolder5.transform.GetChild (0).GetComponent <Image> ().color = Color.white;
				if (CardHolder6.transform.childCount > 0)
					CardHolder6.transform.GetChild (0).GetComponent <Image> ().color = Color.white;
			}
		}
		// Holder 26 comes after holder 6 and before holder 4, in the place holder 5 would take in
		// the run, and it is gated by CardLock5 rather than a lock named for 26.
		if (CardHolder26.transform.childCount > 0 && CardLock5.active == false) {
			string C2N1 = CardHolder26.transform.GetChild (0).name [0].ToString ();
			string C2N2 = CardHolder26.transform.GetChild (0).name [1].ToString ();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse (C2Number);
			if (C1No + C2No == 13) {
				if (CardHolder5.transform.childCount == 0) yield break;
				// As with holder 28, the partner is tinted before holder 5; both change in the
				// same frame, so the order is not visible.
				CardHolder26.transform.GetChild (0).GetComponent <Image> ().color = Color.gray;
				CardHolder5.transform.GetChild (0).GetComponent <Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (CardHolder26.transform.childCount > 0)
					CardHolder26.transform.GetChild (0).GetComponent <Image> ().color = Color.white;
				if (CardHolder5.transform.childCount > 0)
					CardHolder5.transform.GetChild (0).GetComponent <Image> ().color = Color.white;
			}
		}
		// The scan resumes at holder 4 and goes down to holder 1, each gated by the lock with its
		// own number.
		if (CardHolder4.transform.childCount > 0 && CardLock4.active == false) {
			string C2N1 = CardHolder4.transform.GetChild (0).name [0].ToString ();
			string C2N2 = CardHolder4.transform.GetChild (0).name [1].ToString ();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse (C2Number);
			if (C1No + C2No == 13) {
				if (CardHolder5.transform.childCount == 0) yield break;
				CardHolder5.transform.GetChild (0).GetComponent <Image> ().color = Color.gray;
				CardHolder4.transform.GetChild (0).GetComponent <Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (CardHolder5.transform.childCount > 0)
					CardHolder5.transform.GetChild (0).GetComponent <Image> ().color = Color.white;
				if (CardHolder4.transform.childCount > 0)
					CardHolder4.transform.GetChild (0).GetComponent <Image> ().color = Color.white;
			}
		}
		// Holder 3 is skipped while CardLock3 is active, even when its card would pair with holder
		// 5.
		if (CardHolder3.transform.childCount > 0 && CardLock3.active == false) {
			string C2N1 = CardHolder3.transform.GetChild (0).name [0].ToString ();
			string C2N2 = CardHolder3.transform.GetChild (0).name [1].ToString ();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse (C2Number);
			if (C1No + C2No == 13) {
				if (CardHolder5.transform.childCount == 0) yield break;
				CardHolder5.transform.GetChild (0).GetComponent <Image> ().color = Color.gray;
				CardHolder3.transform.GetChild (0).GetComponent <Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (CardHolder5.transform.childCount > 0)
					CardHolder5.transform.GetChild (0).GetComponent <Image> ().color = Color.white;
				if (CardHolder3.transform.childCount > 0)
					CardHolder3.transform.GetChild (0).GetComponent <Image> ().color = Color.white;
			}
		}
		// With holder 5 at 10, a holder 2 card starting "03" gives 10 + 3 = 13.
		if (CardHolder2.transform.childCount > 0 && CardLock2.active == false) {
			string C2N1 = CardHolder2.transform.GetChild (0).name [0].ToString ();
			string C2N2 = CardHolder2.transform.GetChild (0).name [1].ToString ();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse (C2Number);
			if (C1No + C2No == 13) {
				if (CardHolder5.transform.childCount == 0) yield break;
				CardHolder5.transform.GetChild (0).GetComponent <Image> ().color = Color.gray;
				CardHolder2.transform.GetChild (0).GetComponent <Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (CardHolder5.transform.childCount > 0)
					CardHolder5.transform.GetChild (0).GetComponent <Image> ().color = Color.white;
				if (CardHolder2.transform.childCount > 0)
					CardHolder2.transform.GetChild (0).GetComponent <Image> ().color = Color.white;
			}
		}
		// Holder 1 is the last partner; after its block the coroutine ends. Any card removed from
		// its holder during a pause keeps its gray tint, since only cards still in the two holders
		// are set back to white.
		if (CardHolder1.transform.childCount > 0 && CardLock1.active == false) {
			string C2N1 = CardHolder1.transform.GetChild (0).name [0].ToString ();
			string C2N2 = CardHolder1.transform.GetChild (0).name [1].ToString ();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse (C2Number);
			if (C1No + C2No == 13) {
				if (CardHolder5.transform.childCount == 0) yield break;
				CardHolder5.transform.GetChild (0).GetComponent <Image> ().color = Color.gray;
				CardHolder1.transform.GetChild (0).GetComponent <Image> ().color = Color.gray;
				// This is the last pause; after it, the white tints are restored and the
				// enumerator reports no further steps.
				yield return new WaitForSeconds (0.5f);
				if (CardHolder5.transform.childCount > 0)
					CardHolder5.transform.GetChild (0).GetComponent <Image> ().color = Color.white;
				if (CardHolder1.transform.childCount > 0)
					CardHolder1.transform.GetChild (0).GetComponent <Image> ().color = Color.white;
			}
		}
	}
}
