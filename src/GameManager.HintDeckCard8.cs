/*
 * Runs a timed hint for the card in CardHolder8. It reads that card's value from the first two
 * characters of its object name, then tests it against the top card of 27 other holders in a fixed
 * order. Each holder whose card value adds up with it to 13 has both cards tinted gray for half a
 * second and then set to white. Pairs are shown one after another, so each match adds a 0.5 second
 * wait, up to 27 waits in all. Holders 21 to 9, 26 and 7 to 1 are skipped while their CardLock
 * object is active, and the run ends early if CardHolder8 empties during a wait.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using TMPro;
using UnityEngine.SceneManagement;

public partial class GameManager : MonoBehaviour {

		/// <summary>
		/// The waits only take effect when this is run through StartCoroutine; called as a plain
		/// method it just returns an iterator that does nothing until stepped. CardHolder8 must
		/// hold a card when the coroutine starts, because its first child is read below before any
		/// childCount test.
		/// </summary>
		IEnumerator HintDeckCard8(){

		// The value comes from the object name, not from any component. For a name starting "07",
		// the characters "0" and "7" are joined into "07", which parses to 7, and a name starting
		// "12" gives 12. A name shorter than two characters throws on the index, and non-digit
		// characters make the int.Parse below throw.
		string c1n1 = CardHolder8.transform.GetChild (0).name [0].ToString ();
		string c1n2 = CardHolder8.transform.GetChild (0).name [1].ToString ();
		string c1Number = c1n1 + c1n2;
		// Computed once before the checks; once the CardHolder8 card is gone after one of the
		// half-second waits, the hint stops.
		int c1No = int.Parse (c1Number);

				// First candidate. CardHolder27 and the five holders after it are tested with no
				// CardLock condition. This block needs no CardHolder8 re-check, because nothing
				// has yielded since that card was read above.
				if (CardHolder27.transform.childCount > 0) {
						// The candidate's value is read the same way as CardHolder8's, from the
						// first two name characters, with the same throwing cases.
						string c2n1 = CardHolder27.transform.GetChild (0).name [0].ToString ();
						string c2n2 = CardHolder27.transform.GetChild (0).name [1].ToString ();
						string c2Number = c2n1 + c2n2;
						int c2No = int.Parse (c2Number);
						// Example: a CardHolder8 value of 07 and a CardHolder27 value of 06 give 7
						// + 6 = 13, so both cards are highlighted. Two values of 07 give 14, so
						// the block is skipped and costs no wait.
						if (c1No + c2No == 13) {
								// Both tints are set before the yield, in the same frame, so the
								// two cards turn gray together.
								CardHolder8.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
								CardHolder27.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
								// Only this coroutine pauses. Other game code keeps running and
								// may remove either card before it resumes, which is why both
								// holders are counted again below.
								yield return new WaitForSeconds (0.5f);
								// The reset is always plain white, not any tint the card had
								// before. A holder that emptied during the wait is skipped, so
								// GetChild(0) is not called on it.
								if (CardHolder8.transform.childCount > 0)
									CardHolder8.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
								if (CardHolder27.transform.childCount > 0)
									CardHolder27.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
						}
				}

				// Same test against CardHolder28. From here on, every block can run after a
				// half-second wait in an earlier block.
				if (CardHolder28.transform.childCount > 0) {
						string c2n1 = CardHolder28.transform.GetChild (0).name [0].ToString ();
						string c2n2 = CardHolder28.transform.GetChild (0).name [1].ToString ();
						string c2Number = c2n1 + c2n2;
						int c2No = int.Parse (c2Number);
						if (c1No + c2No == 13) {
								// From this block onward this check is needed, since an earlier
								// wait may have let CardHolder8 empty and GetChild(0) on it would
								// then throw. The candidate holder needs no such check here,
								// because its childCount was tested in this block with no yield in
								// between.
								if (CardHolder8.transform.childCount == 0) yield break;
								// Here the candidate is tinted before CardHolder8's card. Both
								// change in the same frame, so the order has no visible effect.
								CardHolder28.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
								CardHolder8.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
								// If both CardHolder27 and CardHolder28 matched, about one second
								// has passed by the time the coroutine resumes after this wait.
								yield return new WaitForSeconds (0.5f);
								if (CardHolder28.transform.childCount > 0)
									CardHolder28.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
								if (CardHolder8.transform.childCount > 0)
									CardHolder8.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
						}
				}

				// CardHolder25 is tested with the same unlocked check. Pairs are shown one at a
				// time, so two matches are never gray at once.
				if (CardHolder25.transform.childCount > 0) {
						string c2n1 = CardHolder25.transform.GetChild (0).name [0].ToString ();
						string c2n2 = CardHolder25.transform.GetChild (0).name [1].ToString ();
						string c2Number = c2n1 + c2n2;
						int c2No = int.Parse (c2Number);
						// Each block compares only against c1No. Two non-CardHolder8 cards whose
						// values sum to 13 are never highlighted by this coroutine.
						if (c1No + c2No == 13) {
								if (CardHolder8.transform.childCount == 0) yield break;
								CardHolder8.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
								CardHolder25.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
								// This wait is reached only on a match, so a block whose sum is
								// not 13 moves straight on to the next holder in the same frame.
								yield return new WaitForSeconds (0.5f);
								if (CardHolder8.transform.childCount > 0)
									CardHolder8.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
								if (CardHolder25.transform.childCount > 0)
									CardHolder25.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
						}
				}

				// CardHolder24 is tested with no lock condition, like the blocks above it.
				if (CardHolder24.transform.childCount > 0) {
						string c2n1 = CardHolder24.transform.GetChild (0).name [0].ToString ();
						string c2n2 = CardHolder24.transform.GetChild (0).name [1].ToString ();
						string c2Number = c2n1 + c2n2;
						int c2No = int.Parse (c2Number);
						// Example: a CardHolder8 value of 12 matches only a value of 01 here,
						// since 12 + 1 = 13.
						if (c1No + c2No == 13) {
								if (CardHolder8.transform.childCount == 0) yield break;
								CardHolder8.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
								CardHolder24.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
								// After this wait, CardHolder8 may be empty while CardHolder24
								// still holds its card, or the other way round. Each card is reset
								// independently.
								yield return new WaitForSeconds (0.5f);
								if (CardHolder8.transform.childCount > 0)
									CardHolder8.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
								if (CardHolder24.transform.childCount > 0)
									CardHolder24.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
						}
				}

				// CardHolder23 is tested with no lock condition.
				if (CardHolder23.transform.childCount > 0) {
						string c2n1 = CardHolder23.transform.GetChild (0).name [0].ToString ();
						string c2n2 = CardHolder23.transform.GetChild (0).name [1].ToString ();
						string c2Number = c2n1 + c2n2;
						int c2No = int.Parse (c2Number);
						// The test is an exact sum, so a value read as 00 pairs only with 13.
						if (c1No + c2No == 13) {
								if (CardHolder8.transform.childCount == 0) yield break;
								CardHolder8.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
								CardHolder23.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
								yield return new WaitForSeconds (0.5f);
								if (CardHolder8.transform.childCount > 0)
									CardHolder8.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
								if (CardHolder23.transform.childCount > 0)
									CardHolder23.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
						}
				}

				// CardHolder22 is the last holder tested without a lock condition.
				if (CardHolder22.transform.childCount > 0) {
						string c2n1 = CardHolder22.transform.GetChild (0).name [0].ToString ();
						string c2n2 = CardHolder22.transform.GetChild (0).name [1].ToString ();
						string c2Number = c2n1 + c2n2;
						int c2No = int.Parse (c2Number);
						if (c1No + c2No == 13) {
								// A yield break here ends the whole coroutine, so none of the
								// later holders, CardHolder21 down to CardHolder1, are tested in
								// that run.
								if (CardHolder8.transform.childCount == 0) yield break;
								CardHolder8.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
								CardHolder22.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
								yield return new WaitForSeconds (0.5f);
								if (CardHolder8.transform.childCount > 0)
									CardHolder8.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
								if (CardHolder22.transform.childCount > 0)
									CardHolder22.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
						}
				}

				// From CardHolder21 downward, a candidate is skipped while its CardLock object's
				// active flag is true. Because && short-circuits, the lock is read only when the
				// holder has a card.
				if (CardHolder21.transform.childCount > 0 && CardLock21.active == false) {
						string c2n1 = CardHolder21.transform.GetChild (0).name [0].ToString ();
						string c2n2 = CardHolder21.transform.GetChild (0).name [1].ToString ();
						string c2Number = c2n1 + c2n2;
						int c2No = int.Parse (c2Number);
						// Example: a CardHolder8 value of 10 and a CardHolder21 value of 03 give
						// 10 + 3 = 13, so both cards are grayed, provided CardLock21 is inactive.
						if (c1No + c2No == 13) {
								if (CardHolder8.transform.childCount == 0) yield break;
								CardHolder8.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
								CardHolder21.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
								yield return new WaitForSeconds (0.5f);
								if (CardHolder8.transform.childCount > 0)
									CardHolder8.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
								if (CardHolder21.transform.childCount > 0)
									CardHolder21.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
						}
				}

				// CardHolder20 is gated by CardLock20. A locked card is left untouched and costs
				// no wait.
				if (CardHolder20.transform.childCount > 0 && CardLock20.active == false) {
						string c2n1 = CardHolder20.transform.GetChild (0).name [0].ToString ();
						string c2n2 = CardHolder20.transform.GetChild (0).name [1].ToString ();
						string c2Number = c2n1 + c2n2;
						int c2No = int.Parse (c2Number);
						if (c1No + c2No == 13) {
								if (CardHolder8.transform.childCount == 0) yield break;
								CardHolder8.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
								CardHolder20.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
								// The lock is read only before the match. If CardLock20 turns
								// active during this wait, the card is still reset to white.
								yield return new WaitForSeconds (0.5f);
								if (CardHolder8.transform.childCount > 0)
									CardHolder8.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
								if (CardHolder20.transform.childCount > 0)
									CardHolder20.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
						}
				}

				// CardHolder19 is gated by CardLock19.
				if (CardHolder19.transform.childCount > 0 && CardLock19.active == false) {
						string c2n1 = CardHolder19.transform.GetChild (0).name [0].ToString ();
						string c2n2 = CardHolder19.transform.GetChild (0).name [1].ToString ();
						string c2Number = c2n1 + c2n2;
						int c2No = int.Parse (c2Number);
						if (c1No + c2No == 13) {
								if (CardHolder8.transform.childCount == 0) yield break;
								CardHolder8.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
								CardHolder19.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
								yield return new WaitForSeconds (0.5f);
								if (CardHolder8.transform.childCount > 0)
									CardHolder8.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
								if (CardHolder19.transform.childCount > 0)
									CardHolder19.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
						}
				}

				// CardHolder18 is gated by CardLock18.
				if (CardHolder18.transform.childCount > 0 && CardLock18.active == false) {
						string c2n1 = CardHolder18.transform.GetChild (0).name [0].ToString ();
						string c2n2 = CardHolder18.transform.GetChild (0).name [1].ToString ();
						string c2Number = c2n1 + c2n2;
						int c2No = int.Parse (c2Number);
						// Example: a CardHolder8 value of 05 pairs here with a value of 08,
						// because 5 + 8 = 13.
						if (c1No + c2No == 13) {
								if (CardHolder8.transform.childCount == 0) yield break;
								CardHolder8.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
								CardHolder18.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
								yield return new WaitForSeconds (0.5f);
								if (CardHolder8.transform.childCount > 0)
									CardHolder8.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
								if (CardHolder18.transform.childCount > 0)
									CardHolder18.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
						}
				}

				// CardHolder17 is gated by CardLock17.
				if (CardHolder17.transform.childCount > 0 && CardLock17.active == false) {
						string c2n1 = CardHolder17.transform.GetChild (0).name [0].ToString ();
						string c2n2 = CardHolder17.transform.GetChild (0).name [1].ToString ();
						string c2Number = c2n1 + c2n2;
						int c2No = int.Parse (c2Number);
						if (c1No + c2No == 13) {
								if (CardHolder8.transform.childCount == 0) yield break;
								CardHolder8.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
								CardHolder17.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
								yield return new WaitForSeconds (0.5f);
								if (CardHolder8.transform.childCount > 0)
									CardHolder8.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
								if (CardHolder17.transform.childCount > 0)
									CardHolder17.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
						}
				}

				// CardHolder16 is gated by CardLock16.
				if (CardHolder16.transform.childCount > 0 && CardLock16.active == false) {
						string c2n1 = CardHolder16.transform.GetChild (0).name [0].ToString ();
						string c2n2 = CardHolder16.transform.GetChild (0).name [1].ToString ();
						string c2Number = c2n1 + c2n2;
						int c2No = int.Parse (c2Number);
						if (c1No + c2No == 13) {
								if (CardHolder8.transform.childCount == 0) yield break;
								CardHolder8.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
								CardHolder16.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
								// By this point up to ten earlier waits of 0.5 seconds each may
								// have run, so the hint can already have lasted five seconds.
								yield return new WaitForSeconds (0.5f);
								if (CardHolder8.transform.childCount > 0)
									CardHolder8.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
								if (CardHolder16.transform.childCount > 0)
									CardHolder16.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
						}
				}

				// CardHolder15 is gated by CardLock15.
				if (CardHolder15.transform.childCount > 0 && CardLock15.active == false) {
						string c2n1 = CardHolder15.transform.GetChild (0).name [0].ToString ();
						string c2n2 = CardHolder15.transform.GetChild (0).name [1].ToString ();
						string c2Number = c2n1 + c2n2;
						int c2No = int.Parse (c2Number);
						if (c1No + c2No == 13) {
								if (CardHolder8.transform.childCount == 0) yield break;
								CardHolder8.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
								CardHolder15.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
								yield return new WaitForSeconds (0.5f);
								if (CardHolder8.transform.childCount > 0)
									CardHolder8.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
								if (CardHolder15.transform.childCount > 0)
									CardHolder15.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
						}
				}

				// CardHolder14 is gated by CardLock14.
				if (CardHolder14.transform.childCount > 0 && CardLock14.active == false) {
						string c2n1 = CardHolder14.transform.GetChild (0).name [0].ToString ();
						string c2n2 = CardHolder14.transform.GetChild (0).name [1].ToString ();
						string c2Number = c2n1 + c2n2;
						int c2No = int.Parse (c2Number);
						if (c1No + c2No == 13) {
								if (CardHolder8.transform.childCount == 0) yield break;
								CardHolder8.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
								CardHolder14.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
								yield return new WaitForSeconds (0.5f);
								if (CardHolder8.transform.childCount > 0)
									CardHolder8.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
								if (CardHolder14.transform.childCount > 0)
									CardHolder14.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
						}
				}

				// CardHolder13 is gated by CardLock13.
				if (CardHolder13.transform.childCount > 0 && CardLock13.active == false) {
						string c2n1 = CardHolder13.transform.GetChild (0).name [0].ToString ();
						string c2n2 = CardHolder13.transform.GetChild (0).name [1].ToString ();
						string c2Number = c2n1 + c2n2;
						int c2No = int.Parse (c2Number);
						// A CardHolder8 value above 13 can never match, because the sum then
						// exceeds 13 for any candidate value of zero or more. In that case every
						// block falls through without a wait.
						if (c1No + c2No == 13) {
								if (CardHolder8.transform.childCount == 0) yield break;
								CardHolder8.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
								CardHolder13.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
								yield return new WaitForSeconds (0.5f);
								if (CardHolder8.transform.childCount > 0)
									CardHolder8.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
								if (CardHolder13.transform.childCount > 0)
									CardHolder13.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
						}
				}

				// CardHolder12 is gated by CardLock12.
				if (CardHolder12.transform.childCount > 0 && CardLock12.active == false) {
						string c2n1 = CardHolder12.transform.GetChild (0).name [0].ToString ();
						string c2n2 = CardHolder12.transform.GetChild (0).name [1].ToString ();
						string c2Number = c2n1 + c2n2;
						int c2No = int.Parse (c2Number);
						if (c1No + c2No == 13) {
								if (CardHolder8.transform.childCount == 0) yield break;
								CardHolder8.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
								CardHolder12.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
								yield return new WaitForSeconds (0.5f);
								if (CardHolder8.transform.childCount > 0)
									CardHolder8.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
								if (CardHolder12.transform.childCount > 0)
									CardHolder12.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
						}
				}

				// CardHolder11 is gated by CardLock11.
				if (CardHolder11.transform.childCount > 0 && CardLock11.active == false) {
						string c2n1 = CardHolder11.transform.GetChild (0).name [0].ToString ();
						string c2n2 = CardHolder11.transform.GetChild (0).name [1].ToString ();
						string c2Number = c2n1 + c2n2;
						int c2No = int.Parse (c2Number);
						if (c1No + c2No == 13) {
								if (CardHolder8.transform.childCount == 0) yield break;
								CardHolder8.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
								CardHolder11.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
								yield return new WaitForSeconds (0.5f);
								if (CardHolder8.transform.childCount > 0)
									CardHolder8.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
								if (CardHolder11.transform.childCount > 0)
									CardHolder11.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
						}
				}

				// CardHolder10 is gated by CardLock10.
				if (CardHolder10.transform.childCount > 0 && CardLock10.active == false) {
						string c2n1 = CardHolder10.transform.GetChild (0).name [0].ToString ();
						string c2n2 = CardHolder10.transform.GetChild (0).name [1].ToString ();
						string c2Number = c2n1 + c2n2;
						int c2No = int.Parse (c2Number);
						if (c1No + c2No == 13) {
								if (CardHolder8.transform.childCount == 0) yield break;
								CardHolder8.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
								CardHolder10.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
								yield return new WaitForSeconds (0.5f);
								if (CardHolder8.transform.childCount > 0)
									CardHolder8.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
								if (CardHolder10.transform.childCount > 0)
									CardHolder10.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
						}
				}

				// CardHolder9 is gated by CardLock9, and it ends the descending run from
				// CardHolder21.
				if (CardHolder9.transform.childCount > 0 && CardLock9.active == false) {
						string c2n1 = CardHolder9.transform.GetChild (0).name [0].ToString ();
						string c2n2 = CardHolder9.transform.GetChild (0).name [1].ToString ();
						string c2Number = c2n1 + c2n2;
						int c2No = int.Parse (c2Number);
						if (c1No + c2No == 13) {
								if (CardHolder8.transform.childCount == 0) yield break;
								CardHolder8.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
								CardHolder9.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
								yield return new WaitForSeconds (0.5f);
								if (CardHolder8.transform.childCount > 0)
									CardHolder8.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
								if (CardHolder9.transform.childCount > 0)
									CardHolder9.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
						}
				}

				// CardHolder26 is tested here, between CardHolder9 and CardHolder7. It runs only
				// while CardLock8's active flag is false.
				if (CardHolder26.transform.childCount > 0 && CardLock8.active == false) {
						string c2n1 = CardHolder26.transform.GetChild (0).name [0].ToString ();
						string c2n2 = CardHolder26.transform.GetChild (0).name [1].ToString ();
						string c2Number = c2n1 + c2n2;
						int c2No = int.Parse (c2Number);
						if (c1No + c2No == 13) {
								if (CardHolder8.transform.childCount == 0) yield break;
								// CardHolder26's card is tinted before CardHolder8's card, in the
								// same frame.
								CardHolder26.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
								CardHolder8.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
								yield return new WaitForSeconds (0.5f);
								// The reset order mirrors the tint order. Each holder is still
								// checked on its own after the wait.
								if (CardHolder26.transform.childCount > 0)
									CardHolder26.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
								if (CardHolder8.transform.childCount > 0)
									CardHolder8.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
						}
				}

				// CardHolder7 is gated by CardLock7. From here the run descends to CardHolder1.
				if (CardHolder7.transform.childCount > 0 && CardLock7.active == false) {
						string c2n1 = CardHolder7.transform.GetChild (0).name [0].ToString ();
						string c2n2 = CardHolder7.transform.GetChild (0).name [1].ToString ();
						string c2Number = c2n1 + c2n2;
						int c2No = int.Parse (c2Number);
						if (c1No + c2No == 13) {
								if (CardHolder8.transform.childCount == 0) yield break;
								CardHolder8.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
								CardHolder7.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
								yield return new WaitForSeconds (0.5f);
								if (CardHolder8.transform.childCount > 0)
									CardHolder8.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
								if (CardHolder7.transform.childCount > 0)
									CardHolder7.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
						}
				}

				// CardHolder6 is gated by CardLock6.
				if (CardHolder6.transform.childCount > 0 && CardLock6.active == false) {
						string c2n1 = CardHolder6.transform.GetChild (0).name [0].ToString ();
						string c2n2 = CardHolder6.transform.GetChild (0).name [1].ToString ();
						string c2Number = c2n1 + c2n2;
						int c2No = int.Parse (c2Number);
						if (c1No + c2No == 13) {
								if (CardHolder8.transform.childCount == 0) yield break;
								CardHolder8.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
								CardHolder6.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
								yield return new WaitForSeconds (0.5f);
								if (CardHolder8.transform.childCount > 0)
									CardHolder8.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
								if (CardHolder6.transform.childCount > 0)
									CardHolder6.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
						}
				}

				// CardHolder5 is gated by CardLock5.
				if (CardHolder5.transform.childCount > 0 && CardLock5.active == false) {
						string c2n1 = CardHolder5.transform.GetChild (0).name [0].ToString ();
						string c2n2 = CardHolder5.transform.GetChild (0).name [1].ToString ();
						string c2Number = c2n1 + c2n2;
						int c2No = int.Parse (c2Number);
						if (c1No + c2No == 13) {
								if (CardHolder8.transform.childCount == 0) yield break;
								CardHolder8.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
								CardHolder5.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
								yield return new WaitForSeconds (0.5f);
								if (CardHolder8.transform.childCount > 0)
									CardHolder8.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
								if (CardHolder5.transform.childCount > 0)
									CardHolder5.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
						}
				}

				// CardHolder4 is gated by CardLock4.
				if (CardHolder4.transform.childCount > 0 && CardLock4.active == false) {
						string c2n1 = CardHolder4.transform.GetChild (0).name [0].ToString ();
						string c2n2 = CardHolder4.transform.GetChild (0).name [1].ToString ();
						string c2Number = c2n1 + c2n2;
						int c2No = int.Parse (c2Number);
						if (c1No + c2No == 13) {
								if (CardHolder8.transform.childCount == 0) yield break;
								CardHolder8.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
								CardHolder4.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
								yield return new WaitForSeconds (0.5f);
								if (CardHolder8.transform.childCount > 0)
									CardHolder8.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
								if (CardHolder4.transform.childCount > 0)
									CardHolder4.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
						}
				}

				// CardHolder3 is gated by CardLock3.
				if (CardHolder3.transform.childCount > 0 && CardLock3.active == false) {
						string c2n1 = CardHolder3.transform.GetChild (0).name [0].ToString ();
						string c2n2 = CardHolder3.transform.GetChild (0).name [1].ToString ();
						string c2Number = c2n1 + c2n2;
						int c2No = int.Parse (c2Number);
						if (c1No + c2No == 13) {
								if (CardHolder8.transform.childCount == 0) yield break;
								CardHolder8.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
								CardHolder3.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
								yield return new WaitForSeconds (0.5f);
								if (CardHolder8.transform.childCount > 0)
									CardHolder8.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
								if (CardHolder3.transform.childCount > 0)
									CardHolder3.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
						}
				}

				// CardHolder2 is gated by CardLock2.
				if (CardHolder2.transform.childCount > 0 && CardLock2.active == false) {
						string c2n1 = CardHolder2.transform.GetChild (0).name [0].ToString ();
						string c2n2 = CardHolder2.transform.GetChild (0).name [1].ToString ();
						string c2Number = c2n1 + c2n2;
						int c2No = int.Parse (c2Number);
						if (c1No + c2No == 13) {
								if (CardHolder8.transform.childCount == 0) yield break;
								CardHolder8.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
								CardHolder2.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
								yield return new WaitForSeconds (0.5f);
								if (CardHolder8.transform.childCount > 0)
									CardHolder8.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
								if (CardHolder2.transform.childCount > 0)
									CardHolder2.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
						}
				}

				// CardHolder1 is gated by CardLock1 and is the final candidate. After this block
				// the coroutine ends with no further waits.
				if (CardHolder1.transform.childCount > 0 && CardLock1.active == false) {
						string c2n1 = CardHolder1.transform.GetChild (0).name [0].ToString ();
						string c2n2 = CardHolder1.transform.GetChild (0).name [1].ToString ();
						string c2Number = c2n1 + c2n2;
						int c2No = int.Parse (c2Number);
						if (c1No + c2No == 13) {
								if (CardHolder8.transform.childCount == 0) yield break;
								CardHolder8.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
								CardHolder1.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
								// This is the last possible wait. With every block matching, the
								// whole hint takes 27 × 0.5 = 13.5 seconds.
								yield return new WaitForSeconds (0.5f);
								if (CardHolder8.transform.childCount > 0)
									CardHolder8.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
								if (CardHolder1.transform.childCount > 0)
									CardHolder1.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
						}
						}

		
		
	}
}
