/*
 * Flashes a hint for the card on top of the deck. When its two-digit number plus the number of the
 * card lying first in a holder adds up to 13, both cards turn gray for half a second and then back
 * to white. The method runs as a Unity coroutine, so each match pauses it and later matches are
 * shown one after another. Holders are checked from 28 down to 1, and holders 1 to 21 only count
 * while their matching lock object is inactive. The deck card is remembered at the start. Every
 * match after holder 28 first checks that this card is still on top of the deck, and ends the hint
 * otherwise.
 */
#region Using Directives

using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
#endregion

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Has to be started with StartCoroutine, because calling it directly only builds the iterator
	/// and runs none of the body. The deck card's number is read once, so C1No stays fixed for the
	/// whole run even if the deck changes during a pause. If the deck card matches nothing in any
	/// holder, all 28 checks run in one frame, with no pause and no tinting.
	/// </summary>
	IEnumerator HintDeckCards()
	{
			// The deck's top card is its last child, at index childCount - 1. The deck needs at
			// least one child here, since an empty deck gives index -1. Only the first two
			// characters of the card's name carry its number.
			string C1N1 = CardsDeck.transform.GetChild(CardsDeck.transform.childCount - 1).gameObject.name [0].ToString ();


			// A name shorter than two characters makes this index throw before any card has been
			// tinted.
			string C1N2 = CardsDeck.transform.GetChild(CardsDeck.transform.childCount - 1).gameObject.name [1].ToString ();


			string C1Number = C1N1 + C1N2;
			// The two characters are joined and parsed as one number, so a name starting with "07"
			// gives 7 and one starting with "12" gives 12. int.Parse throws a FormatException when
			// either character is not a digit, and that exception ends the coroutine.
			int C1No = int.Parse (C1Number);
			// The deck card is kept, so that it turns white after a wait wherever a draw has put
			// it; the hint stops once it is no longer the top of the deck.
			GameObject DeckCard = CardsDeck.transform.GetChild (CardsDeck.transform.childCount - 1).gameObject;


		// Holder 28 is checked first and has no IsTopCard test. Nothing has paused yet, so
		// DeckCard is still the card just found on top of the deck. Holders 22 to 28 have no lock
		// test, so any card lying first in them counts.
		if (CardHolder28.transform.childCount > 0) {
			// A holder's candidate is its first child, at index 0, while the deck uses its last
			// child. The same two-character parse applies to both.
			string C2N1 = CardHolder28.transform.GetChild (0).gameObject.name [0].ToString ();
			string C2N2 = CardHolder28.transform.GetChild (0).gameObject.name [1].ToString ();
			string C2Number = C2N1 + C2N2;
			// C2No is declared inside this block, so each holder block can reuse the same local
			// names without a clash.
			int C2No = int.Parse (C2Number);

			// The pair is hinted only when the two numbers add up to exactly 13. A deck card of 6
			// matches a holder card of 7, while 6 and 6 give 12 and are skipped without any pause.
			if (C1No + C2No == 13) {
                    
				// The deck card is looked up again by index. After a wait the hint has stopped
				// unless that card is still DeckCard, the card kept above.
				CardsDeck.transform.GetChild (CardsDeck.transform.childCount - 1).gameObject.GetComponent<Image> ().color = Color.gray;
				// Both cards are tinted before the single pause, so they show gray together for
				// the same half second.
				CardHolder28.transform.GetChild (0).gameObject.GetComponent<Image> ().color = Color.gray;
				// The pause holds the coroutine for half a second of scaled game time. Matches add
				// up: three matching holders keep the hint running for about 1.5 seconds, with
				// each pair flashing in turn.
				yield return new WaitForSeconds (0.5f);
				// DeckCard may be destroyed during the pause. Unity's null comparison then reports
				// it as null, and the reset to white is skipped instead of touching a destroyed
				// object.
				if (DeckCard != null)
					DeckCard.GetComponent<Image> ().color = Color.white;
				// The holder is checked again because its card may have been taken during the
				// pause. If another card now lies first in the holder, that card is the one set to
				// white.
				if (CardHolder28.transform.childCount > 0)
					CardHolder28.transform.GetChild (0).gameObject.GetComponent<Image> ().color = Color.white;
			}
		}

		// Holder 27 follows the same steps as holder 28, with an IsTopCard test added before the
		// tinting.
		if (CardHolder27.transform.childCount > 0) {
			string C2N1 = CardHolder27.transform.GetChild (0).gameObject.name [0].ToString ();
			string C2N2 = CardHolder27.transform.GetChild (0).gameObject.name [1].ToString ();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse (C2Number);

			if (C1No + C2No == 13) {
				// IsTopCard receives the deck and the kept card. When it returns false, the
				// coroutine ends at once, and this holder and every later one are skipped. Every
				// earlier match has already been set back to white, so the early exit leaves
				// nothing gray.
				if (!IsTopCard (CardsDeck, DeckCard)) yield break;
				CardsDeck.transform.GetChild (CardsDeck.transform.childCount - 1).gameObject.GetComponent<Image> ().color = Color.gray;
				CardHolder27.transform.GetChild (0).gameObject.GetComponent<Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (DeckCard != null)
					DeckCard.GetComponent<Image> ().color = Color.white;
				if (CardHolder27.transform.childCount > 0)
					CardHolder27.transform.GetChild (0).gameObject.GetComponent<Image> ().color = Color.white;
			}
		}
				


				
		// Holder 26 is tested the same way. A match here pauses again even when holder 27 or 28
		// has already flashed, so one deck card can flash with several holders in turn.
		if (CardHolder26.transform.childCount > 0) {
			string C2N1 = CardHolder26.transform.GetChild (0).gameObject.name [0].ToString ();
			string C2N2 = CardHolder26.transform.GetChild (0).gameObject.name [1].ToString ();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse (C2Number);

			if (C1No + C2No == 13) {
				// This test only matters after an earlier holder has matched and paused. Between
				// two checks with no pause in between, other game code cannot change the deck,
				// because the coroutine keeps the main thread until it yields.
				if (!IsTopCard (CardsDeck, DeckCard)) yield break;
                    
				CardsDeck.transform.GetChild (CardsDeck.transform.childCount - 1).gameObject.GetComponent<Image> ().color = Color.gray;
				CardHolder26.transform.GetChild (0).gameObject.GetComponent<Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (DeckCard != null)
					DeckCard.GetComponent<Image> ().color = Color.white;
				if (CardHolder26.transform.childCount > 0)
					CardHolder26.transform.GetChild (0).gameObject.GetComponent<Image> ().color = Color.white;
			}
		}
				

		// Holder 25 follows the same steps: it is skipped when empty, and it is hinted only on a
		// sum of 13.
		if (CardHolder25.transform.childCount > 0) {
			string C2N1 = CardHolder25.transform.GetChild (0).gameObject.name [0].ToString ();
			string C2N2 = CardHolder25.transform.GetChild (0).gameObject.name [1].ToString ();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse (C2Number);

			if (C1No + C2No == 13) {
				// Here the deck card is confirmed as still on top before both cards are grayed.
				if (!IsTopCard (CardsDeck, DeckCard)) yield break;
                    
				CardsDeck.transform.GetChild (CardsDeck.transform.childCount - 1).gameObject.GetComponent<Image> ().color = Color.gray;
				CardHolder25.transform.GetChild (0).gameObject.GetComponent<Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (DeckCard != null)
					DeckCard.GetComponent<Image> ().color = Color.white;
				if (CardHolder25.transform.childCount > 0)
					CardHolder25.transform.GetChild (0).gameObject.GetComponent<Image> ().color = Color.white;
			}
		}

		// Holder 24 has no lock test, so its first card counts whenever the holder has any child.
		if (CardHolder24.transform.childCount > 0) {
			string C2N1 = CardHolder24.transform.GetChild (0).gameObject.name [0].ToString ();
			string C2N2 = CardHolder24.transform.GetChild (0).gameObject.name [1].ToString ();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse (C2Number);

			if (C1No + C2No == 13) {
				// If a draw during an earlier pause replaced the top card, the hint stops here. It
				// is not continued with the new card, whose number was never parsed.
				if (!IsTopCard (CardsDeck, DeckCard)) yield break;
                    
				CardsDeck.transform.GetChild (CardsDeck.transform.childCount - 1).gameObject.GetComponent<Image> ().color = Color.gray;
				CardHolder24.transform.GetChild (0).gameObject.GetComponent<Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (DeckCard != null)
					DeckCard.GetComponent<Image> ().color = Color.white;
				if (CardHolder24.transform.childCount > 0)
					CardHolder24.transform.GetChild (0).gameObject.GetComponent<Image> ().color = Color.white;
			}
		}

		// Holder 23 runs the same parse, sum test, top-card test and timed flash.
		if (CardHolder23.transform.childCount > 0) {
			string C2N1 = CardHolder23.transform.GetChild (0).gameObject.name [0].ToString ();
			string C2N2 = CardHolder23.transform.GetChild (0).gameObject.name [1].ToString ();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse (C2Number);

			if (C1No + C2No == 13) {
				if (!IsTopCard (CardsDeck, DeckCard)) yield break;
				CardsDeck.transform.GetChild (CardsDeck.transform.childCount - 1).gameObject.GetComponent<Image> ().color = Color.gray;
				CardHolder23.transform.GetChild (0).gameObject.GetComponent<Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (DeckCard != null)
					DeckCard.GetComponent<Image> ().color = Color.white;
				if (CardHolder23.transform.childCount > 0)
					CardHolder23.transform.GetChild (0).gameObject.GetComponent<Image> ().color = Color.white;
			}
		}

		// Holder 22 is the last holder checked without a lock test.
		if (CardHolder22.transform.childCount > 0) {
			string C2N1 = CardHolder22.transform.GetChild (0).gameObject.name [0].ToString ();
			string C2N2 = CardHolder22.transform.GetChild (0).gameObject.name [1].ToString ();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse (C2Number);

			if (C1No + C2No == 13) {
				if (!IsTopCard (CardsDeck, DeckCard)) yield break;
				CardsDeck.transform.GetChild (CardsDeck.transform.childCount - 1).gameObject.GetComponent<Image> ().color = Color.gray;
				CardHolder22.transform.GetChild (0).gameObject.GetComponent<Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (DeckCard != null)
					DeckCard.GetComponent<Image> ().color = Color.white;
				// This reset and the one for the deck card are independent. Either one can happen
				// without the other, depending on what changed during the pause.
				if (CardHolder22.transform.childCount > 0)
					CardHolder22.transform.GetChild (0).gameObject.GetComponent<Image> ().color = Color.white;
			}
		}
				
		
		// From holder 21 down to holder 1, each holder is also gated on its lock object. A holder
		// whose lock is active is passed over before its card name is parsed, because && stops at
		// the first false operand. A card that is locked therefore never needs a name starting
		// with two digits.
		if (CardHolder21.transform.childCount > 0 && CardLock21.active == false) {
			string C2N1 = CardHolder21.transform.GetChild (0).gameObject.name [0].ToString ();
			string C2N2 = CardHolder21.transform.GetChild (0).gameObject.name [1].ToString ();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse (C2Number);

			if (C1No + C2No == 13) {
				// As in the unlocked holders, a failed top-card test ends the whole coroutine, not
				// just this holder.
				if (!IsTopCard (CardsDeck, DeckCard)) yield break;
                    
				CardsDeck.transform.GetChild (CardsDeck.transform.childCount - 1).gameObject.GetComponent<Image> ().color = Color.gray;
				CardHolder21.transform.GetChild (0).gameObject.GetComponent<Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (DeckCard != null)
					DeckCard.GetComponent<Image> ().color = Color.white;
				if (CardHolder21.transform.childCount > 0)
					CardHolder21.transform.GetChild (0).gameObject.GetComponent<Image> ().color = Color.white;
			}
		}
		// Holder 20 counts only while CardLock20 is inactive. The lock is read once, before any
		// pause in this block.
		if (CardHolder20.transform.childCount > 0 && CardLock20.active == false) {
			string C2N1 = CardHolder20.transform.GetChild (0).gameObject.name [0].ToString ();
			string C2N2 = CardHolder20.transform.GetChild (0).gameObject.name [1].ToString ();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse (C2Number);

			if (C1No + C2No == 13) {
				// The lock is not read again after the pause, so a lock that becomes active during
				// the half second still lets the card be reset to white.
				if (!IsTopCard (CardsDeck, DeckCard)) yield break;
                    
				CardsDeck.transform.GetChild (CardsDeck.transform.childCount - 1).gameObject.GetComponent<Image> ().color = Color.gray;
				CardHolder20.transform.GetChild (0).gameObject.GetComponent<Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (DeckCard != null)
					DeckCard.GetComponent<Image> ().color = Color.white;
				if (CardHolder20.transform.childCount > 0)
					CardHolder20.transform.GetChild (0).gameObject.GetComponent<Image> ().color = Color.white;
			}
		}

		// Holder 19 uses the same gated test. An empty holder is skipped whatever the state of its
		// lock.
		if (CardHolder19.transform.childCount > 0 && CardLock19.active == false) {
			string C2N1 = CardHolder19.transform.GetChild (0).gameObject.name [0].ToString ();
			string C2N2 = CardHolder19.transform.GetChild (0).gameObject.name [1].ToString ();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse (C2Number);

			if (C1No + C2No == 13) {
				if (!IsTopCard (CardsDeck, DeckCard)) yield break;
				CardsDeck.transform.GetChild (CardsDeck.transform.childCount - 1).gameObject.GetComponent<Image> ().color = Color.gray;
				CardHolder19.transform.GetChild (0).gameObject.GetComponent<Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (DeckCard != null)
					DeckCard.GetComponent<Image> ().color = Color.white;
				if (CardHolder19.transform.childCount > 0)
					CardHolder19.transform.GetChild (0).gameObject.GetComponent<Image> ().color = Color.white;
			}
		}

		// Holder 18 is gated on CardLock18 in the same way.
		if (CardHolder18.transform.childCount > 0 && CardLock18.active == false) {
			string C2N1 = CardHolder18.transform.GetChild (0).gameObject.name [0].ToString ();
			string C2N2 = CardHolder18.transform.GetChild (0).gameObject.name [1].ToString ();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse (C2Number);

			if (C1No + C2No == 13) {
				if (!IsTopCard (CardsDeck, DeckCard)) yield break;
				CardsDeck.transform.GetChild (CardsDeck.transform.childCount - 1).gameObject.GetComponent<Image> ().color = Color.gray;
				CardHolder18.transform.GetChild (0).gameObject.GetComponent<Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (DeckCard != null)
					DeckCard.GetComponent<Image> ().color = Color.white;
				if (CardHolder18.transform.childCount > 0)
					CardHolder18.transform.GetChild (0).gameObject.GetComponent<Image> ().color = Color.white;
			}
		}

		// Holder 17 gates on its lock and then parses its first card's two leading characters.
		if (CardHolder17.transform.childCount > 0 && CardLock17.active == false) {
			string C2N1 = CardHolder17.transform.GetChild (0).gameObject.name [0].ToString ();
			string C2N2 = CardHolder17.transform.GetChild (0).gameObject.name [1].ToString ();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse (C2Number);

			if (C1No + C2No == 13) {
				if (!IsTopCard (CardsDeck, DeckCard)) yield break;
                    
				CardsDeck.transform.GetChild (CardsDeck.transform.childCount - 1).gameObject.GetComponent<Image> ().color = Color.gray;
				CardHolder17.transform.GetChild (0).gameObject.GetComponent<Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (DeckCard != null)
					DeckCard.GetComponent<Image> ().color = Color.white;
				if (CardHolder17.transform.childCount > 0)
					CardHolder17.transform.GetChild (0).gameObject.GetComponent<Image> ().color = Color.white;
			}
		}
		// Holder 16 follows the same steps. Only the parsed card number takes part in the sum; the
		// holder's own number does not.
		if (CardHolder16.transform.childCount > 0 && CardLock16.active == false) {
			string C2N1 = CardHolder16.transform.GetChild (0).gameObject.name [0].ToString ();
			string C2N2 = CardHolder16.transform.GetChild (0).gameObject.name [1].ToString ();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse (C2Number);


			if (C1No + C2No == 13) {
				if (!IsTopCard (CardsDeck, DeckCard)) yield break;
				CardsDeck.transform.GetChild (CardsDeck.transform.childCount - 1).gameObject.GetComponent<Image> ().color = Color.gray;
				CardHolder16.transform.GetChild (0).gameObject.GetComponent<Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (DeckCard != null)
					DeckCard.GetComponent<Image> ().color = Color.white;
				if (CardHolder16.transform.childCount > 0)
					CardHolder16.transform.GetChild (0).gameObject.GetComponent<Image> ().color = Color.white;
			}
		}

		// Holder 15 is gated on CardLock15.
		if (CardHolder15.transform.childCount > 0 && CardLock15.active == false) {
			string C2N1 = CardHolder15.transform.GetChild (0).gameObject.name [0].ToString ();
			string C2N2 = CardHolder15.transform.GetChild (0).gameObject.name [1].ToString ();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse (C2Number);

			if (C1No + C2No == 13) {
				if (!IsTopCard (CardsDeck, DeckCard)) yield break;
				CardsDeck.transform.GetChild (CardsDeck.transform.childCount - 1).gameObject.GetComponent<Image> ().color = Color.gray;
				CardHolder15.transform.GetChild (0).gameObject.GetComponent<Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (DeckCard != null)
					DeckCard.GetComponent<Image> ().color = Color.white;
				if (CardHolder15.transform.childCount > 0)
					CardHolder15.transform.GetChild (0).gameObject.GetComponent<Image> ().color = Color.white;
			}
		}

		// Holder 14 is gated on CardLock14. A match adds another half-second flash after any
		// earlier ones.
		if (CardHolder14.transform.childCount > 0 && CardLock14.active == false) {
			string C2N1 = CardHolder14.transform.GetChild (0).gameObject.name [0].ToString ();
			string C2N2 = CardHolder14.transform.GetChild (0).gameObject.name [1].ToString ();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse (C2Number);

			if (C1No + C2No == 13) {
				if (!IsTopCard (CardsDeck, DeckCard)) yield break;
				CardsDeck.transform.GetChild (CardsDeck.transform.childCount - 1).gameObject.GetComponent<Image> ().color = Color.gray;
				CardHolder14.transform.GetChild (0).gameObject.GetComponent<Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (DeckCard != null)
					DeckCard.GetComponent<Image> ().color = Color.white;
				if (CardHolder14.transform.childCount > 0)
					CardHolder14.transform.GetChild (0).gameObject.GetComponent<Image> ().color = Color.white;
			}
		}
				
		// Holder 13 follows the same steps. A deck card numbered 13 would need a holder card
		// parsed as 0 to match.
		if (CardHolder13.transform.childCount > 0 && CardLock13.active == false) {
			string C2N1 = CardHolder13.transform.GetChild (0).gameObject.name [0].ToString ();
			string C2N2 = CardHolder13.transform.GetChild (0).gameObject.name [1].ToString ();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse (C2Number);

			if (C1No + C2No == 13) {
				if (!IsTopCard (CardsDeck, DeckCard)) yield break;
				CardsDeck.transform.GetChild (CardsDeck.transform.childCount - 1).gameObject.GetComponent<Image> ().color = Color.gray;
				CardHolder13.transform.GetChild (0).gameObject.GetComponent<Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (DeckCard != null)
					DeckCard.GetComponent<Image> ().color = Color.white;
				if (CardHolder13.transform.childCount > 0)
					CardHolder13.transform.GetChild (0).gameObject.GetComponent<Image> ().color = Color.white;
			}
		}
		// Holder 12 is gated on CardLock12. For a deck card of 1, the holder card must parse to
		// 12.
		if (CardHolder12.transform.childCount > 0 && CardLock12.active == false) {
			string C2N1 = CardHolder12.transform.GetChild (0).gameObject.name [0].ToString ();
			string C2N2 = CardHolder12.transform.GetChild (0).gameObject.name [1].ToString ();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse (C2Number);

			if (C1No + C2No == 13) {
				if (!IsTopCard (CardsDeck, DeckCard)) yield break;
				CardsDeck.transform.GetChild (CardsDeck.transform.childCount - 1).gameObject.GetComponent<Image> ().color = Color.gray;
				CardHolder12.transform.GetChild (0).gameObject.GetComponent<Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (DeckCard != null)
					DeckCard.GetComponent<Image> ().color = Color.white;
				if (CardHolder12.transform.childCount > 0)
					CardHolder12.transform.GetChild (0).gameObject.GetComponent<Image> ().color = Color.white;
			}
		}
		// Holder 11 is gated on CardLock11 and is tested against the same fixed C1No.
		if (CardHolder11.transform.childCount > 0 && CardLock11.active == false) {
			string C2N1 = CardHolder11.transform.GetChild (0).gameObject.name [0].ToString ();
			string C2N2 = CardHolder11.transform.GetChild (0).gameObject.name [1].ToString ();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse (C2Number);

			if (C1No + C2No == 13) {
				if (!IsTopCard (CardsDeck, DeckCard)) yield break;
				CardsDeck.transform.GetChild (CardsDeck.transform.childCount - 1).gameObject.GetComponent<Image> ().color = Color.gray;
				CardHolder11.transform.GetChild (0).gameObject.GetComponent<Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (DeckCard != null)
					DeckCard.GetComponent<Image> ().color = Color.white;
				if (CardHolder11.transform.childCount > 0)
					CardHolder11.transform.GetChild (0).gameObject.GetComponent<Image> ().color = Color.white;
			}
		}
		// Holder 10 uses the same lock gate and the same sum of 13.
		if (CardHolder10.transform.childCount > 0 && CardLock10.active == false) {
			string C2N1 = CardHolder10.transform.GetChild (0).gameObject.name [0].ToString ();
			string C2N2 = CardHolder10.transform.GetChild (0).gameObject.name [1].ToString ();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse (C2Number);

			if (C1No + C2No == 13) {
				if (!IsTopCard (CardsDeck, DeckCard)) yield break;
                
				CardsDeck.transform.GetChild (CardsDeck.transform.childCount - 1).gameObject.GetComponent<Image> ().color = Color.gray;
				CardHolder10.transform.GetChild (0).gameObject.GetComponent<Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (DeckCard != null)
					DeckCard.GetComponent<Image> ().color = Color.white;
				if (CardHolder10.transform.childCount > 0)
					CardHolder10.transform.GetChild (0).gameObject.GetComponent<Image> ().color = Color.white;
			}
		}
		// Holder 9 is skipped when it is empty or its lock is active. Otherwise its card name must
		// start with two digits.
		if (CardHolder9.transform.childCount > 0 && CardLock9.active == false) {
			string C2N1 = CardHolder9.transform.GetChild (0).gameObject.name [0].ToString ();
			string C2N2 = CardHolder9.transform.GetChild (0).gameObject.name [1].ToString ();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse (C2Number);

			if (C1No + C2No == 13) {
				if (!IsTopCard (CardsDeck, DeckCard)) yield break;
				CardsDeck.transform.GetChild (CardsDeck.transform.childCount - 1).gameObject.GetComponent<Image> ().color = Color.gray;
				CardHolder9.transform.GetChild (0).gameObject.GetComponent<Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (DeckCard != null)
					DeckCard.GetComponent<Image> ().color = Color.white;
				if (CardHolder9.transform.childCount > 0)
					CardHolder9.transform.GetChild (0).gameObject.GetComponent<Image> ().color = Color.white;
			}
		}

		// Holder 8 follows the same gated pattern.
		if (CardHolder8.transform.childCount > 0 && CardLock8.active == false) {
			string C2N1 = CardHolder8.transform.GetChild (0).gameObject.name [0].ToString ();
			string C2N2 = CardHolder8.transform.GetChild (0).gameObject.name [1].ToString ();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse (C2Number);

			if (C1No + C2No == 13) {
				if (!IsTopCard (CardsDeck, DeckCard)) yield break;
				CardsDeck.transform.GetChild (CardsDeck.transform.childCount - 1).gameObject.GetComponent<Image> ().color = Color.gray;
				CardHolder8.transform.GetChild (0).gameObject.GetComponent<Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (DeckCard != null)
					DeckCard.GetComponent<Image> ().color = Color.white;
				if (CardHolder8.transform.childCount > 0)
					CardHolder8.transform.GetChild (0).gameObject.GetComponent<Image> ().color = Color.white;
			}
		}
		// Holder 7 is gated on CardLock7.
		if (CardHolder7.transform.childCount > 0 && CardLock7.active == false) {
			string C2N1 = CardHolder7.transform.GetChild (0).gameObject.name [0].ToString ();
			string C2N2 = CardHolder7.transform.GetChild (0).gameObject.name [1].ToString ();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse (C2Number);

			if (C1No + C2No == 13) {
				if (!IsTopCard (CardsDeck, DeckCard)) yield break;
				CardsDeck.transform.GetChild (CardsDeck.transform.childCount - 1).gameObject.GetComponent<Image> ().color = Color.gray;
				CardHolder7.transform.GetChild (0).gameObject.GetComponent<Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (DeckCard != null)
					DeckCard.GetComponent<Image> ().color = Color.white;
				if (CardHolder7.transform.childCount > 0)
					CardHolder7.transform.GetChild (0).gameObject.GetComponent<Image> ().color = Color.white;
			}
		}
		// Holder 6 is gated on CardLock6.
		if (CardHolder6.transform.childCount > 0 && CardLock6.active == false) {
			string C2N1 = CardHolder6.transform.GetChild (0).gameObject.name [0].ToString ();
			string C2N2 = CardHolder6.transform.GetChild (0).gameObject.name [1].ToString ();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse (C2Number);

			if (C1No + C2No == 13) {
				if (!IsTopCard (CardsDeck, DeckCard)) yield break;
				CardsDeck.transform.GetChild (CardsDeck.transform.childCount - 1).gameObject.GetComponent<Image> ().color = Color.gray;
				CardHolder6.transform.GetChild (0).gameObject.GetComponent<Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (DeckCard != null)
					DeckCard.GetComponent<Image> ().color = Color.white;
				if (CardHolder6.transform.childCount > 0)
					CardHolder6.transform.GetChild (0).gameObject.GetComponent<Image> ().color = Color.white;
			}
		}
		// Holder 5 is gated on CardLock5. Reaching it after several matches means every earlier
		// flash has already finished and been set back to white.
		if (CardHolder5.transform.childCount > 0 && CardLock5.active == false) {
			string C2N1 = CardHolder5.transform.GetChild (0).gameObject.name [0].ToString ();
			string C2N2 = CardHolder5.transform.GetChild (0).gameObject.name [1].ToString ();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse (C2Number);

			if (C1No + C2No == 13) {
				if (!IsTopCard (CardsDeck, DeckCard)) yield break;
				CardsDeck.transform.GetChild (CardsDeck.transform.childCount - 1).gameObject.GetComponent<Image> ().color = Color.gray;
				CardHolder5.transform.GetChild (0).gameObject.GetComponent<Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (DeckCard != null)
					DeckCard.GetComponent<Image> ().color = Color.white;
				if (CardHolder5.transform.childCount > 0)
					CardHolder5.transform.GetChild (0).gameObject.GetComponent<Image> ().color = Color.white;
			}
		}

		// Holder 4 follows the same steps.
		if (CardHolder4.transform.childCount > 0 && CardLock4.active == false) {
			string C2N1 = CardHolder4.transform.GetChild (0).gameObject.name [0].ToString ();
			string C2N2 = CardHolder4.transform.GetChild (0).gameObject.name [1].ToString ();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse (C2Number);

			if (C1No + C2No == 13) {
				if (!IsTopCard (CardsDeck, DeckCard)) yield break;
				CardsDeck.transform.GetChild (CardsDeck.transform.childCount - 1).gameObject.GetComponent<Image> ().color = Color.gray;
				CardHolder4.transform.GetChild (0).gameObject.GetComponent<Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (DeckCard != null)
					DeckCard.GetComponent<Image> ().color = Color.white;
				if (CardHolder4.transform.childCount > 0)
					CardHolder4.transform.GetChild (0).gameObject.GetComponent<Image> ().color = Color.white;
			}
		}

		// Holder 3 follows the same steps.
		if (CardHolder3.transform.childCount > 0 && CardLock3.active == false) {
			string C2N1 = CardHolder3.transform.GetChild (0).gameObject.name [0].ToString ();
			string C2N2 = CardHolder3.transform.GetChild (0).gameObject.name [1].ToString ();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse (C2Number);

			if (C1No + C2No == 13) {
				if (!IsTopCard (CardsDeck, DeckCard)) yield break;
				CardsDeck.transform.GetChild (CardsDeck.transform.childCount - 1).gameObject.GetComponent<Image> ().color = Color.gray;
				CardHolder3.transform.GetChild (0).gameObject.GetComponent<Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (DeckCard != null)
					DeckCard.GetComponent<Image> ().color = Color.white;
				if (CardHolder3.transform.childCount > 0)
					CardHolder3.transform.GetChild (0).gameObject.GetComponent<Image> ().color = Color.white;
			}
		}
		// Holder 2 follows the same steps.
		if (CardHolder2.transform.childCount > 0 && CardLock2.active == false) {
			string C2N1 = CardHolder2.transform.GetChild (0).gameObject.name [0].ToString ();
			string C2N2 = CardHolder2.transform.GetChild (0).gameObject.name [1].ToString ();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse (C2Number);

			if (C1No + C2No == 13) {
				if (!IsTopCard (CardsDeck, DeckCard)) yield break;
				CardsDeck.transform.GetChild (CardsDeck.transform.childCount - 1).gameObject.GetComponent<Image> ().color = Color.gray;
				CardHolder2.transform.GetChild (0).gameObject.GetComponent<Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (DeckCard != null)
					DeckCard.GetComponent<Image> ().color = Color.white;
				if (CardHolder2.transform.childCount > 0)
					CardHolder2.transform.GetChild (0).gameObject.GetComponent<Image> ().color = Color.white;
			}
		}

		// Holder 1 is the last check. After it the coroutine ends without a further yield, and
		// every card it grayed has already been set back to white.
		if (CardHolder1.transform.childCount > 0 && CardLock1.active == false) {
			string C2N1 = CardHolder1.transform.GetChild (0).gameObject.name [0].ToString ();
			string C2N2 = CardHolder1.transform.GetChild (0).gameObject.name [1].ToString ();
			string C2Number = C2N1 + C2N2;
			int C2No = int.Parse (C2Number);

			if (C1No + C2No == 13) {
				if (!IsTopCard (CardsDeck, DeckCard)) yield break;
				CardsDeck.transform.GetChild (CardsDeck.transform.childCount - 1).gameObject.GetComponent<Image> ().color = Color.gray;
				CardHolder1.transform.GetChild (0).gameObject.GetComponent<Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (DeckCard != null)
					DeckCard.GetComponent<Image> ().color = Color.white;
				if (CardHolder1.transform.childCount > 0)
					CardHolder1.transform.GetChild (0).gameObject.GetComponent<Image> ().color = Color.white;
			}
		}



	}

}
