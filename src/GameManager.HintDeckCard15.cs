/*
 * Flashes a hint for the card in holder 15. It reads that card's number from the first two
 * characters of its object name. It then walks a fixed list of other holders, and for each one
 * whose first card's number adds up to 13 with it, turns both card images gray for half a second
 * and then white again. It runs as a Unity coroutine, so every match adds its own 0.5-second wait
 * and the matches show one after another, not together. Holders 27, 28 and 25 to 22 are checked
 * whenever they hold a card; the rest only while a paired CardLock object is inactive. All state
 * it touches lives in the scene: the holders' children, their names and their Image colors.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour {
	/// <summary>
	/// Takes no arguments and returns nothing useful; its whole effect is on Image colors over
	/// time. Holder 15 must have a child when it starts, because the first reads below call
	/// GetChild(0) with no count check. Each child that is read or recolored needs an Image
	/// component, since GetComponent&lt;Image&gt;() is used without a null test.
	/// </summary>
	IEnumerator HintDeckCard15()
	{
		//Card15 Change the color
		char C1N1 = CardHolder15.transform.GetChild (0).name[0];
		// The number comes from the first two characters of the child's name, so every card name
		// must be at least two characters long and begin with two digits. A one-character name
		// fails at name[1], and a non-digit makes int.Parse throw; either way the coroutine ends
		// at that point.
		char C1N2 = CardHolder15.transform.GetChild (0).name[1];
		// Calling ToString on the second char forces string concatenation. For example, '0' + "7"
		// gives "07", which int.Parse turns into 7. Written as char + char, the two character
		// codes would be added as numbers instead.
		string C1Number = C1N1 + C1N2.ToString ();
		// This value is read once. Once holder 15's card is gone after a wait, the hint stops.
		int C1No = int.Parse (C1Number);
		//27
		if (CardHolder27.transform.childCount > 0) {
			// Holder 27 is checked first, with no lock gate. It also needs no check on holder 15's
			// child count, because nothing has yielded yet, so holder 15 still holds the card read
			// above.
			char C2N1 = CardHolder27.transform.GetChild (0).name [0];
			char C2N2 = CardHolder27.transform.GetChild (0).name [1];
			string C2Number = C2N1 + C2N2.ToString ();
			int C2No = int.Parse (C2Number);
			// Worked case: holder 15's card is named "06..." and holder 27's is "07...". The
			// numbers 6 + 7 = 13, so both cards go gray. Names "04..." and "08..." give 12, so
			// nothing changes and the next holder is tried.
			if (C1No + C2No == 13) {
				CardHolder15.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
				CardHolder27.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
					// Control returns to Unity here for half a second, and other code may move or
					// remove cards meanwhile. That is why the restores below recheck each holder's
					// child count instead of reusing the references found before the wait.
					yield return new WaitForSeconds (0.5f);
				// A card removed during the wait has left its holder and is skipped; a holder's
				// card is never replaced, so the one found is the one greyed.
				if (CardHolder15.transform.childCount > 0)
					CardHolder15.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
				// The restore sets plain white, whatever color the image had before it was grayed.
				if (CardHolder27.transform.childCount > 0)
					CardHolder27.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
			}
		}
		//28
		if (CardHolder28.transform.childCount > 0) {
			// Holder 28's number is parsed now, after any wait in the holder 27 block, so it
			// reflects holder 28's current card. Holder 15's number, by contrast, is still the one
			// stored at the start.
			char C2N1 = CardHolder28.transform.GetChild (0).name [0];
			char C2N2 = CardHolder28.transform.GetChild (0).name [1];
			string C2Number = C2N1 + C2N2.ToString ();
			int C2No = int.Parse (C2Number);
			if (C1No + C2No == 13) {
				// This test runs only when the sum matches. A holder whose sum is not 13 is still
				// checked against the stored number even if holder 15 has emptied. yield break
				// ends the whole coroutine, so every holder after this one is skipped too.
				if (CardHolder15.transform.childCount == 0) yield break;
				// The gray order of the two cards has no visible effect; both are set in the same
				// frame, before the yield.
				CardHolder28.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
				CardHolder15.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				// Each restore is guarded on its own, so a pair where only one card survived the
				// wait still has that card set back to white.
				if (CardHolder28.transform.childCount > 0)
					CardHolder28.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
				if (CardHolder15.transform.childCount > 0)
					CardHolder15.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
			}
		}
		//25
		if (CardHolder25.transform.childCount > 0) {
			// Holders 25 down to 22 follow the same pattern as 27 and 28: any card present is
			// compared, with no lock object consulted.
			char C2N1 = CardHolder25.transform.GetChild (0).name [0];
			char C2N2 = CardHolder25.transform.GetChild (0).name [1];
			string C2Number = C2N1 + C2N2.ToString ();
			int C2No = int.Parse (C2Number);
			// Only an exact total of 13 counts; there is no other pairing rule in this method.
			if (C1No + C2No == 13) {
				if (CardHolder15.transform.childCount == 0) yield break;
				CardHolder15.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
				CardHolder25.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
				// Waits stack across blocks. If holders 27, 25 and 22 all match, the hint takes
				// about 1.5 seconds in total, with each pair lit in turn.
				yield return new WaitForSeconds (0.5f);
				if (CardHolder15.transform.childCount > 0)
					CardHolder15.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
				if (CardHolder25.transform.childCount > 0)
					CardHolder25.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
			}
		}
		//24
		if (CardHolder24.transform.childCount > 0) {
			// Holder 24's card is parsed only when the holder has a child; an empty holder is
			// passed over at once without waiting.
			char C2N1 = CardHolder24.transform.GetChild (0).name [0];
			char C2N2 = CardHolder24.transform.GetChild (0).name [1];
			string C2Number = C2N1 + C2N2.ToString ();
			int C2No = int.Parse (C2Number);
			if (C1No + C2No == 13) {
				if (CardHolder15.transform.childCount == 0) yield break;
				CardHolder15.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
				CardHolder24.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (CardHolder15.transform.childCount > 0)
					CardHolder15.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
				if (CardHolder24.transform.childCount > 0)
					CardHolder24.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
			}
		}
		//23
		if (CardHolder23.transform.childCount > 0) {
			// Holder 23 is checked the same way.
			char C2N1 = CardHolder23.transform.GetChild (0).name [0];
			char C2N2 = CardHolder23.transform.GetChild (0).name [1];
			string C2Number = C2N1 + C2N2.ToString ();
			int C2No = int.Parse (C2Number);
			if (C1No + C2No == 13) {
				if (CardHolder15.transform.childCount == 0) yield break;
				CardHolder15.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
				CardHolder23.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (CardHolder15.transform.childCount > 0)
					CardHolder15.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
				if (CardHolder23.transform.childCount > 0)
					CardHolder23.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
			}
		}
		//22
		if (CardHolder22.transform.childCount > 0) {
			// Holder 22 is the last holder in this run without a lock gate; from holder 21
			// downward, each check also needs a CardLock object to be inactive.
			char C2N1 = CardHolder22.transform.GetChild (0).name [0];
			char C2N2 = CardHolder22.transform.GetChild (0).name [1];
			string C2Number = C2N1 + C2N2.ToString ();
			int C2No = int.Parse (C2Number);
			if (C1No + C2No == 13) {
				if (CardHolder15.transform.childCount == 0) yield break;
				CardHolder15.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
				CardHolder22.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (CardHolder15.transform.childCount > 0)
					CardHolder15.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
				if (CardHolder22.transform.childCount > 0)
					CardHolder22.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
			}
		}
		//21
		if (CardHolder21.transform.childCount > 0 && CardLock21.active == false) {
			// Holder 21 is compared only while CardLock21 is not active. The active property read
			// here is the GameObject's own active flag, so the lock's state decides whether this
			// holder can join a hint at all.
			char C2N1 = CardHolder21.transform.GetChild (0).name [0];
			char C2N2 = CardHolder21.transform.GetChild (0).name [1];
			string C2Number = C2N1 + C2N2.ToString ();
			int C2No = int.Parse (C2Number);
			// With a lock active, the holder's card is never parsed, so an unusual name on a
			// locked card cannot make int.Parse fail here.
			if (C1No + C2No == 13) {
				if (CardHolder15.transform.childCount == 0) yield break;
				CardHolder15.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
				CardHolder21.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (CardHolder15.transform.childCount > 0)
					CardHolder15.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
				if (CardHolder21.transform.childCount > 0)
					CardHolder21.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
			}
		}
		//20
		if (CardHolder20.transform.childCount > 0 && CardLock20.active == false) {
			// Holder 20 is gated by CardLock20, following the same numbering as holder 21.
			char C2N1 = CardHolder20.transform.GetChild (0).name [0];
			char C2N2 = CardHolder20.transform.GetChild (0).name [1];
			string C2Number = C2N1 + C2N2.ToString ();
			int C2No = int.Parse (C2Number);
			if (C1No + C2No == 13) {
				if (CardHolder15.transform.childCount == 0) yield break;
				CardHolder15.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
				CardHolder20.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (CardHolder15.transform.childCount > 0)
					CardHolder15.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
				if (CardHolder20.transform.childCount > 0)
					CardHolder20.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
			}
		}
		//19
		if (CardHolder19.transform.childCount > 0 && CardLock19.active == false) {
			// Holder 19 is paired with CardLock19.
			char C2N1 = CardHolder19.transform.GetChild (0).name [0];
			char C2N2 = CardHolder19.transform.GetChild (0).name [1];
			string C2Number = C2N1 + C2N2.ToString ();
			int C2No = int.Parse (C2Number);
			if (C1No + C2No == 13) {
				if (CardHolder15.transform.childCount == 0) yield break;
				CardHolder15.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
				CardHolder19.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (CardHolder15.transform.childCount > 0)
					CardHolder15.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
				if (CardHolder19.transform.childCount > 0)
					CardHolder19.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
			}
		}
		//18
		if (CardHolder18.transform.childCount > 0 && CardLock18.active == false) {
			// Holder 18 is paired with CardLock18.
			char C2N1 = CardHolder18.transform.GetChild (0).name [0];
			char C2N2 = CardHolder18.transform.GetChild (0).name [1];
			string C2Number = C2N1 + C2N2.ToString ();
			int C2No = int.Parse (C2Number);
			if (C1No + C2No == 13) {
				if (CardHolder15.transform.childCount == 0) yield break;
				CardHolder15.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
				CardHolder18.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (CardHolder15.transform.childCount > 0)
					CardHolder15.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
				if (CardHolder18.transform.childCount > 0)
					CardHolder18.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
			}
		}
		//17
		if (CardHolder17.transform.childCount > 0 && CardLock17.active == false) {
			// Holder 17 is paired with CardLock17; the block's body follows the same gray, wait
			// and restore steps as the others.
			char C2N1 = CardHolder17.transform.GetChild (0).name [0];
			char C2N2 = CardHolder17.transform.GetChild (0).name [1];
			string C2Number = C2N1 + C2N2.ToString ();
			int C2No = int.Parse (C2Number);
			if (C1No + C2No == 13) {
			if (CardHolder15.transform.childCount == 0) yield break;
			CardHolder15.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
			CardHolder17.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
			yield return new WaitForSeconds (0.5f);
			if (CardHolder15.transform.childCount > 0)
				CardHolder15.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
			if (CardHolder17.transform.childCount > 0)
				CardHolder17.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
			}
		}
		//16
		if (CardHolder16.transform.childCount > 0 && CardLock16.active == false) {
			// Holder 16 is the last of the run that counts down from 21; holder 15 itself is never
			// compared, because it is the card being hinted.
			char C2N1 = CardHolder16.transform.GetChild (0).name [0];
			char C2N2 = CardHolder16.transform.GetChild (0).name [1];
			string C2Number = C2N1 + C2N2.ToString ();
			int C2No = int.Parse (C2Number);
			if (C1No + C2No == 13) {
				if (CardHolder15.transform.childCount == 0) yield break;
				CardHolder15.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
				CardHolder16.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (CardHolder15.transform.childCount > 0)
					CardHolder15.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
				if (CardHolder16.transform.childCount > 0)
					CardHolder16.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
			}
		}
		//Card15 CardHolder26 - 15 CardLock15
		if (CardHolder26.transform.childCount > 0 && CardLock15.active == false) {
			// Holder 26 is gated by CardLock15 rather than by a lock carrying its own number, so
			// this block's lock test depends on the same object named for holder 15.
			char C2N1 = CardHolder26.transform.GetChild (0).name [0];
			char C2N2 = CardHolder26.transform.GetChild (0).name [1];
			string C2Number = C2N1 + C2N2.ToString ();
			int C2No = int.Parse (C2Number);
			if (C1No + C2No == 13) {
				if (CardHolder15.transform.childCount == 0) yield break;
				// Here holder 26's card is grayed before holder 15's, and restored in that order
				// after the wait.
				CardHolder26.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
				CardHolder15.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (CardHolder26.transform.childCount > 0)
					CardHolder26.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
				if (CardHolder15.transform.childCount > 0)
					CardHolder15.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
			}
		}
		//Card15 CardHolder14 - 15 CardLock14
		if (CardHolder14.transform.childCount > 0 && CardLock14.active == false) {
			// From holder 14 down to holder 1, each holder is again paired with the lock of the
			// same number.
			char C2N1 = CardHolder14.transform.GetChild (0).name [0];
			char C2N2 = CardHolder14.transform.GetChild (0).name [1];
			string C2Number = C2N1 + C2N2.ToString ();
			int C2No = int.Parse (C2Number);
			if (C1No + C2No == 13) {
				if (CardHolder15.transform.childCount == 0) yield break;
				CardHolder15.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
				CardHolder14.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (CardHolder15.transform.childCount > 0)
					CardHolder15.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
				if (CardHolder14.transform.childCount > 0)
					CardHolder14.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
			}
		}
		//Card15 CardHolder13 - 15 CardLock13
		if (CardHolder13.transform.childCount > 0 && CardLock13.active == false) {
			// Holder 13 is checked next, gated by CardLock13.
			char C2N1 = CardHolder13.transform.GetChild (0).name [0];
			char C2N2 = CardHolder13.transform.GetChild (0).name [1];
			string C2Number = C2N1 + C2N2.ToString ();
			int C2No = int.Parse (C2Number);
			if (C1No + C2No == 13) {
				if (CardHolder15.transform.childCount == 0) yield break;
				CardHolder15.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
				CardHolder13.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (CardHolder15.transform.childCount > 0)
					CardHolder15.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
				if (CardHolder13.transform.childCount > 0)
					CardHolder13.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
			}
		}
		//Card15 CardHolder12 - 15 CardLock12
		if (CardHolder12.transform.childCount > 0 && CardLock12.active == false) {
			// Holder 12 follows, gated by CardLock12.
			char C2N1 = CardHolder12.transform.GetChild (0).name [0];
			char C2N2 = CardHolder12.transform.GetChild (0).name [1];
			string C2Number = C2N1 + C2N2.ToString ();
			int C2No = int.Parse (C2Number);
			if (C1No + C2No == 13) {
				if (CardHolder15.transform.childCount == 0) yield break;
				CardHolder15.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
				CardHolder12.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (CardHolder15.transform.childCount > 0)
					CardHolder15.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
				if (CardHolder12.transform.childCount > 0)
					CardHolder12.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
			}
		}
		//Card15 CardHolder11 - 15 CardLock11
		if (CardHolder11.transform.childCount > 0 && CardLock11.active == false) {
			// Holder 11 is gated by CardLock11.
			char C2N1 = CardHolder11.transform.GetChild (0).name [0];
			char C2N2 = CardHolder11.transform.GetChild (0).name [1];
			string C2Number = C2N1 + C2N2.ToString ();
			int C2No = int.Parse (C2Number);
			if (C1No + C2No == 13) {
				if (CardHolder15.transform.childCount == 0) yield break;
				CardHolder15.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
				CardHolder11.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (CardHolder15.transform.childCount > 0)
					CardHolder15.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
				if (CardHolder11.transform.childCount > 0)
					CardHolder11.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
			}
		}
		//Card15 CardHolder10 - 15 CardLock10
		if (CardHolder10.transform.childCount > 0 && CardLock10.active == false) {
			// Holder 10 is gated by CardLock10.
			char C2N1 = CardHolder10.transform.GetChild (0).name [0];
			char C2N2 = CardHolder10.transform.GetChild (0).name [1];
			string C2Number = C2N1 + C2N2.ToString ();
			int C2No = int.Parse (C2Number);
			if (C1No + C2No == 13) {
				if (CardHolder15.transform.childCount == 0) yield break;
				CardHolder15.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
				CardHolder10.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (CardHolder15.transform.childCount > 0)
					CardHolder15.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
				if (CardHolder10.transform.childCount > 0)
					CardHolder10.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
			}
		}
		//Card15 CardHolder9 - 15 CardLock9
		if (CardHolder9.transform.childCount > 0 && CardLock9.active == false) {
			// Holder 9 is gated by CardLock9.
			char C2N1 = CardHolder9.transform.GetChild (0).name [0];
			char C2N2 = CardHolder9.transform.GetChild (0).name [1];
			string C2Number = C2N1 + C2N2.ToString ();
			int C2No = int.Parse (C2Number);
			if (C1No + C2No == 13) {
				if (CardHolder15.transform.childCount == 0) yield break;
				CardHolder15.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
				CardHolder9.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (CardHolder15.transform.childCount > 0)
					CardHolder15.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
				if (CardHolder9.transform.childCount > 0)
					CardHolder9.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
			}
		}
		//Card15 CardHolder8-15 CardLock8
		if (CardHolder8.transform.childCount > 0 && CardLock8.active == false) {
			// Holder 8 is gated by CardLock8.
			char C2N1 = CardHolder8.transform.GetChild (0).name [0];
			char C2N2 = CardHolder8.transform.GetChild (0).name [1];
			string C2Number = C2N1 + C2N2.ToString ();
			int C2No = int.Parse (C2Number);
			if (C1No + C2No == 13) {
				if (CardHolder15.transform.childCount == 0) yield break;
				CardHolder15.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
				CardHolder8.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (CardHolder15.transform.childCount > 0)
					CardHolder15.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
				if (CardHolder8.transform.childCount > 0)
					CardHolder8.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
			}
		}
		//Card15 CardHolder7 - 15 CardLock7
		if (CardHolder7.transform.childCount > 0 && CardLock7.active == false) {
			// Holder 7 is gated by CardLock7.
			char C2N1 = CardHolder7.transform.GetChild (0).name [0];
			char C2N2 = CardHolder7.transform.GetChild (0).name [1];
			string C2Number = C2N1 + C2N2.ToString ();
			int C2No = int.Parse (C2Number);
			if (C1No + C2No == 13) {
				if (CardHolder15.transform.childCount == 0) yield break;
				CardHolder15.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
				CardHolder7.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (CardHolder15.transform.childCount > 0)
					CardHolder15.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
				if (CardHolder7.transform.childCount > 0)
					CardHolder7.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
			}
		}
		//Card15 CardHolder6 - 15 CardLock6
		if (CardHolder6.transform.childCount > 0 && CardLock6.active == false) {
			// Holder 6 is gated by CardLock6.
			char C2N1 = CardHolder6.transform.GetChild (0).name [0];
			char C2N2 = CardHolder6.transform.GetChild (0).name [1];
			string C2Number = C2N1 + C2N2.ToString ();
			int C2No = int.Parse (C2Number);
			if (C1No + C2No == 13) {
				if (CardHolder15.transform.childCount == 0) yield break;
				CardHolder15.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
				CardHolder6.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (CardHolder15.transform.childCount > 0)
					CardHolder15.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
				if (CardHolder6.transform.childCount > 0)
					CardHolder6.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
			}
		}
		//Card15 CardHolder5 - 15 CardLock5
		if (CardHolder5.transform.childCount > 0 && CardLock5.active == false) {
			// Holder 5 is gated by CardLock5.
			char C2N1 = CardHolder5.transform.GetChild (0).name [0];
			char C2N2 = CardHolder5.transform.GetChild (0).name [1];
			string C2Number = C2N1 + C2N2.ToString ();
			int C2No = int.Parse (C2Number);
			if (C1No + C2No == 13) {
				if (CardHolder15.transform.childCount == 0) yield break;
				CardHolder15.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
				CardHolder5.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (CardHolder15.transform.childCount > 0)
					CardHolder15.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
				if (CardHolder5.transform.childCount > 0)
					CardHolder5.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
			}
		}
		//Card15 CardHolder4 - 15 CardLock4
		if (CardHolder4.transform.childCount > 0 && CardLock4.active == false) {
			// Holder 4 is gated by CardLock4.
			char C2N1 = CardHolder4.transform.GetChild (0).name [0];
			char C2N2 = CardHolder4.transform.GetChild (0).name [1];
			string C2Number = C2N1 + C2N2.ToString ();
			int C2No = int.Parse (C2Number);
			if (C1No + C2No == 13) {
				if (CardHolder15.transform.childCount == 0) yield break;
				CardHolder15.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
				CardHolder4.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (CardHolder15.transform.childCount > 0)
					CardHolder15.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
				if (CardHolder4.transform.childCount > 0)
					CardHolder4.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
			}
		}
		//Card15 CardHolder3 - 15 CardLock3
		if (CardHolder3.transform.childCount > 0 && CardLock3.active == false) {
			// Holder 3 is gated by CardLock3.
			char C2N1 = CardHolder3.transform.GetChild (0).name [0];
			char C2N2 = CardHolder3.transform.GetChild (0).name [1];
			string C2Number = C2N1 + C2N2.ToString ();
			int C2No = int.Parse (C2Number);
			if (C1No + C2No == 13) {
				if (CardHolder15.transform.childCount == 0) yield break;
				CardHolder15.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
				CardHolder3.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (CardHolder15.transform.childCount > 0)
					CardHolder15.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
				if (CardHolder3.transform.childCount > 0)
					CardHolder3.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
			}
		}
		//Card15 CardHolder2 - 15 CardLock2
		if (CardHolder2.transform.childCount > 0 && CardLock2.active == false) {
			// Holder 2 is gated by CardLock2.
			char C2N1 = CardHolder2.transform.GetChild (0).name [0];
			char C2N2 = CardHolder2.transform.GetChild (0).name [1];
			string C2Number = C2N1 + C2N2.ToString ();
			int C2No = int.Parse (C2Number);
			if (C1No + C2No == 13) {
				if (CardHolder15.transform.childCount == 0) yield break;
				CardHolder15.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
				CardHolder2.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
				yield return new WaitForSeconds (0.5f);
				if (CardHolder15.transform.childCount > 0)
					CardHolder15.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
				if (CardHolder2.transform.childCount > 0)
					CardHolder2.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
			}
		}
		//Card15 CardHolder1 - 15 CardLock1
		if (CardHolder1.transform.childCount > 0 && CardLock1.active == false) {
			// Holder 1 is the final candidate. After this block the coroutine finishes, whether or
			// not any pair matched. With no match anywhere it completes within a single frame,
			// having changed no colors.
			char C2N1 = CardHolder1.transform.GetChild (0).name [0];
			char C2N2 = CardHolder1.transform.GetChild (0).name [1];
			string C2Number = C2N1 + C2N2.ToString ();
			int C2No = int.Parse (C2Number);
			if (C1No + C2No == 13) {
				if (CardHolder15.transform.childCount == 0) yield break;
				CardHolder15.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
				CardHolder1.transform.GetChild (0).GetComponent<Image> ().color = Color.gray;
				// Like every other match, this wait delays only this coroutine, not the caller
				// that started it.
				yield return new WaitForSeconds (0.5f);
				if (CardHolder15.transform.childCount > 0)
					CardHolder15.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
				if (CardHolder1.transform.childCount > 0)
					CardHolder1.transform.GetChild (0).GetComponent<Image> ().color = Color.white;
			}
		}
	}
}
