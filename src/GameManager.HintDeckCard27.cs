/*
 * Hints, for the first card in CardHolder27, every other holder whose first card adds up to 13
 * with it. Each card's value comes from the first two characters of its object name, parsed as an
 * integer. The coroutine compares that value with holder 28 first, then with holders 26 down to 1.
 * For each pair that makes 13 it tints both cards gray, waits half a second and sets them white,
 * so several matches show one after another. Holders 21 to 1 are only considered while their
 * matching CardLock object is inactive. The method is a C# iterator, so its body only runs, and
 * its waits only take effect, when Unity drives it as a coroutine, for example through
 * StartCoroutine.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Collections.Generic;

public partial class GameManager : MonoBehaviour {

/// <summary>
/// Coroutine on GameManager that yields one WaitForSeconds(0.5f) per matching pair and otherwise
/// runs through in a single frame. It ends in one of two ways: normally after holder 1, or early
/// through yield break when holder 27 has been emptied before a later match is shown. Example:
/// holder 27 holds "04...", holder 28 holds "09..." and holder 15 holds "09..." with CardLock15
/// inactive. The pass blinks 27 with 28, then 27 with 15, and lasts about one second in all.
/// </summary>
private IEnumerator HintDeckCard27() {

		// Precondition: CardHolder27 must have at least one child whose name is at least two
		// characters long. GetChild(0) and the name indexes are read here without a check, so an
		// empty holder or a one-character name throws before any hint is shown.
		string C1N1 = CardHolder27.transform.GetChild (0).name [0].ToString ();
		{
			string C1N2 = CardHolder27.transform.GetChild(0).name[1].ToString();
			string C1Number = C1N1+C1N2;
			// Both characters must parse as an integer, for example "07" gives 7 and "12" gives
			// 12, while a letter makes int.Parse throw FormatException. C1No is read only once, so
			// every comparison below uses this value even if a different card reaches holder 27
			// during a later wait.
			int C1No = int.Parse(C1Number);

			// Holder 28 is compared first and has no lock check. An empty holder 28 is skipped. No
			// wait has happened yet at this point, so, unlike the later blocks, this one does not
			// re-check that holder 27 still has a card.
			if(CardHolder28.transform.childCount>0){
				string C2N1 = CardHolder28.transform.GetChild(0).name[0].ToString();
				string C2N2 = CardHolder28.transform.GetChild(0).name[1].ToString();
				// The partner value is built the same way from the partner card's name: "06" gives
				// 6, and with holder 27 at 7 the sum 6 + 7 meets the test below.
				string C2Number = C2N1+C2N2; int C2No = int.Parse(C2Number);
				
				//13
				if(C1No+C2No==13){
					// Both cards turn gray in the same frame. The following wait keeps them gray
					// on screen while Unity carries on, and the coroutine resumes only after 0.5
					// seconds of scaled game time, so it stays paused while Time.timeScale is 0.
					CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
					CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
					yield return new WaitForSeconds(0.5f);
					// After the wait, a holder emptied meanwhile is skipped. The colour is set to
					// plain white, not back to any earlier tint.
					if (CardHolder27.transform.childCount > 0)
						CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.white;
					if (CardHolder28.transform.childCount > 0)
						CardHolder28.transform.GetChild(0).GetComponent<Image>().color = Color.white;}
			//13

			}
			
			// Every block from here on can run after an earlier match's wait, so this holder's
			// childCount is read at the moment the block is reached, not at the start of the
			// coroutine. Holders 26 to 22 have no lock check, like holder 28. An empty or
			// non-matching holder costs no time, and the scan moves straight on.
			if(CardHolder26.transform.childCount>0){
				string C2N1 = CardHolder26.transform.GetChild(0).name[0].ToString();
				string C2N2 = CardHolder26.transform.GetChild(0).name[1].ToString();
				// Same two-character parse as for holder 28. A partner card with a short or
				// non-numeric name throws here, which ends the coroutine before the remaining
				// holders are checked.
				string C2Number = C2N1+C2N2; int C2No = int.Parse(C2Number);
				
				//13
				if(C1No+C2No==13){
					// If holder 27 was emptied during an earlier wait, yield break ends the whole
					// coroutine and no later holder is hinted. Without this check, GetChild(0) on
					// the next line would be called on an empty holder. The check sits inside the
					// match branch, so it only runs when the stored C1No still finds a partner.
					if (CardHolder27.transform.childCount == 0) yield break;
					CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
					CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
					// Each match adds half a second to the pass. Because the highlights run one
					// after another, a second match can only start after this pair has been set
					// back to white.
					yield return new WaitForSeconds(0.5f);
					if (CardHolder27.transform.childCount > 0)
						CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.white;
					if (CardHolder26.transform.childCount > 0)
						CardHolder26.transform.GetChild(0).GetComponent<Image>().color = Color.white;}
				//13
			}
			
			// The scan goes down from 26 to 1 after 28, so with several matches the
			// higher-numbered holder blinks first. Example: holder 27 at 5, with holders 26 and 25
			// both at 8, blinks 27 and 26, then 27 and 25.
			if(CardHolder25.transform.childCount>0){
				string C2N1 = CardHolder25.transform.GetChild(0).name[0].ToString();
				string C2N2 = CardHolder25.transform.GetChild(0).name[1].ToString();
				string C2Number = C2N1+C2N2; int C2No = int.Parse(C2Number);
				
				//13
				if(C1No+C2No==13){
					if (CardHolder27.transform.childCount == 0) yield break;
					CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
					CardHolder25.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
					// This is the second yield point when holders 26 and 25 both match, so holder
					// 27 is checked again above before its card is tinted.
					yield return new WaitForSeconds(0.5f);
					if (CardHolder27.transform.childCount > 0)
						CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.white;
					if (CardHolder25.transform.childCount > 0)
						CardHolder25.transform.GetChild(0).GetComponent<Image>().color = Color.white;}
				//13
			}
			
			// The scan never stops at the first match. Any holder whose value makes 13 is paired
			// with holder 27 in turn, even when the same value appears in several holders.
			if(CardHolder24.transform.childCount>0){
				string C2N1 = CardHolder24.transform.GetChild(0).name[0].ToString();
				string C2N2 = CardHolder24.transform.GetChild(0).name[1].ToString();
				string C2Number = C2N1+C2N2; int C2No = int.Parse(C2Number);
				
				//13
				if(C1No+C2No==13){
					if (CardHolder27.transform.childCount == 0) yield break;
					CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
					CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
					yield return new WaitForSeconds(0.5f);
					if (CardHolder27.transform.childCount > 0)
						CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.white;
					if (CardHolder24.transform.childCount > 0)
						CardHolder24.transform.GetChild(0).GetComponent<Image>().color = Color.white;}
				//13
			}
			
			// Holder 23 uses the same steps. Its childCount is checked only here, so a card that
			// arrives or leaves during an earlier wait is taken into account.
			if(CardHolder23.transform.childCount>0){
				string C2N1 = CardHolder23.transform.GetChild(0).name[0].ToString();
				string C2N2 = CardHolder23.transform.GetChild(0).name[1].ToString();
				string C2Number = C2N1+C2N2; int C2No = int.Parse(C2Number);
				
				//13
				if(C1No+C2No==13){
					if (CardHolder27.transform.childCount == 0) yield break;
					CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
					CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
					yield return new WaitForSeconds(0.5f);
					if (CardHolder27.transform.childCount > 0)
						CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.white;
					if (CardHolder23.transform.childCount > 0)
						CardHolder23.transform.GetChild(0).GetComponent<Image>().color = Color.white;}
				//13
			}
			
			// Holder 22 is the last holder compared without a lock condition. From holder 21 down,
			// each block also requires its CardLock object to be inactive.
			if(CardHolder22.transform.childCount>0){
				string C2N1 = CardHolder22.transform.GetChild(0).name[0].ToString();
				string C2N2 = CardHolder22.transform.GetChild(0).name[1].ToString();
				string C2Number = C2N1+C2N2; int C2No = int.Parse(C2Number);
				
				//13
				if(C1No+C2No==13){
					if (CardHolder27.transform.childCount == 0) yield break;
					CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
					CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
					yield return new WaitForSeconds(0.5f);
					if (CardHolder27.transform.childCount > 0)
						CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.white;
					if (CardHolder22.transform.childCount > 0)
						CardHolder22.transform.GetChild(0).GetComponent<Image>().color = Color.white;}
				//13
			}
			
			// Holder 21 needs both a child and CardLock21 with active false. An active lock
			// excludes the holder even when its card would make 13. The lock is tested before the
			// name is parsed, so a locked holder's card name is never read.
			if(CardHolder21.transform.childCount>0 && CardLock21.active==false){
				string C2N1 = CardHolder21.transform.GetChild(0).name[0].ToString();
				string C2N2 = CardHolder21.transform.GetChild(0).name[1].ToString();
				string C2Number = C2N1+C2N2; int C2No = int.Parse(C2Number);
				
				//13
				if(C1No+C2No==13){
					// Same early exit as above. Reaching this line with holder 27 empty means an
					// earlier match's wait let that card leave, and the rest of the scan, holders
					// 21 to 1, is abandoned.
					if (CardHolder27.transform.childCount == 0) yield break;
					CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
					CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
					yield return new WaitForSeconds(0.5f);
					if (CardHolder27.transform.childCount > 0)
						CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.white;
					if (CardHolder21.transform.childCount > 0)
						CardHolder21.transform.GetChild(0).GetComponent<Image>().color = Color.white;}
				//13
			}
			
			// Holder 20 is gated by CardLock20 in the same way. Each holder from here down has its
			// own lock object with the same number.
			if(CardHolder20.transform.childCount>0 && CardLock20.active==false){
				string C2N1 = CardHolder20.transform.GetChild(0).name[0].ToString();
				string C2N2 = CardHolder20.transform.GetChild(0).name[1].ToString();
				string C2Number = C2N1+C2N2; int C2No = int.Parse(C2Number);
				
				//13
				if(C1No+C2No==13){
					if (CardHolder27.transform.childCount == 0) yield break;
					CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
					CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
					yield return new WaitForSeconds(0.5f);
					if (CardHolder27.transform.childCount > 0)
						CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.white;
					if (CardHolder20.transform.childCount > 0)
						CardHolder20.transform.GetChild(0).GetComponent<Image>().color = Color.white;}
				//13
			}
			
			// Holder 19: the lock and childCount are both read at the time this block is reached,
			// after any waits from higher-numbered matches.
			if(CardHolder19.transform.childCount>0 && CardLock19.active==false){
				string C2N1 = CardHolder19.transform.GetChild(0).name[0].ToString();
				string C2N2 = CardHolder19.transform.GetChild(0).name[1].ToString();
				string C2Number = C2N1+C2N2; int C2No = int.Parse(C2Number);
				
				//13
				if(C1No+C2No==13){
					if (CardHolder27.transform.childCount == 0) yield break;
					CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
					CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
					yield return new WaitForSeconds(0.5f);
					if (CardHolder27.transform.childCount > 0)
						CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.white;
					if (CardHolder19.transform.childCount > 0)
						CardHolder19.transform.GetChild(0).GetComponent<Image>().color = Color.white;}
				//13
			}
			
			// Holder 18 follows the same pattern. A match tints holder 27's first card and holder
			// 18's first card.
			if(CardHolder18.transform.childCount>0 && CardLock18.active==false){
				string C2N1 = CardHolder18.transform.GetChild(0).name[0].ToString();
				string C2N2 = CardHolder18.transform.GetChild(0).name[1].ToString();
				string C2Number = C2N1+C2N2; int C2No = int.Parse(C2Number);
				
				//13
				if(C1No+C2No==13){
					if (CardHolder27.transform.childCount == 0) yield break;
					CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
					CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
					yield return new WaitForSeconds(0.5f);
					if (CardHolder27.transform.childCount > 0)
						CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.white;
					if (CardHolder18.transform.childCount > 0)
						CardHolder18.transform.GetChild(0).GetComponent<Image>().color = Color.white;}
				//13
			}
			
			// Holder 17 is skipped while CardLock17 is active or the holder is empty. Otherwise
			// its value is compared with the stored holder-27 value.
			if(CardHolder17.transform.childCount>0 && CardLock17.active==false){
				string C2N1 = CardHolder17.transform.GetChild(0).name[0].ToString();
				string C2N2 = CardHolder17.transform.GetChild(0).name[1].ToString();
				string C2Number = C2N1+C2N2; int C2No = int.Parse(C2Number);
				
				//13
				if(C1No+C2No==13){
					if (CardHolder27.transform.childCount == 0) yield break;
					CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
					CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
					yield return new WaitForSeconds(0.5f);
					if (CardHolder27.transform.childCount > 0)
						CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.white;
					if (CardHolder17.transform.childCount > 0)
						CardHolder17.transform.GetChild(0).GetComponent<Image>().color = Color.white;}
				//13
			}
			
			// Holder 16 uses the same lock-gated comparison. The sum must be exactly 13, so, for
			// example, 6 + 6 or 7 + 7 never match.
			if(CardHolder16.transform.childCount>0 && CardLock16.active==false){
				string C2N1 = CardHolder16.transform.GetChild(0).name[0].ToString();
				string C2N2 = CardHolder16.transform.GetChild(0).name[1].ToString();
				string C2Number = C2N1+C2N2; int C2No = int.Parse(C2Number);
				
				//13
				if(C1No+C2No==13){
					if (CardHolder27.transform.childCount == 0) yield break;
					CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
					CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
					yield return new WaitForSeconds(0.5f);
					if (CardHolder27.transform.childCount > 0)
						CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.white;
					if (CardHolder16.transform.childCount > 0)
						CardHolder16.transform.GetChild(0).GetComponent<Image>().color = Color.white;}
				//13
			}
			
			// Holder 15: a match here, after matches in higher holders, starts only once their
			// half-second highlights have ended.
			if(CardHolder15.transform.childCount>0 && CardLock15.active==false){
				string C2N1 = CardHolder15.transform.GetChild(0).name[0].ToString();
				string C2N2 = CardHolder15.transform.GetChild(0).name[1].ToString();
				string C2Number = C2N1+C2N2; int C2No = int.Parse(C2Number);
				
				//13
				if(C1No+C2No==13){
					if (CardHolder27.transform.childCount == 0) yield break;
					CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
					CardHolder15.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
					yield return new WaitForSeconds(0.5f);
					if (CardHolder27.transform.childCount > 0)
						CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.white;
					if (CardHolder15.transform.childCount > 0)
						CardHolder15.transform.GetChild(0).GetComponent<Image>().color = Color.white;}
				//13
			}
			
			// Holder 14 is checked with the same lock gate. An empty holder or an active lock
			// leaves its card untouched.
			if(CardHolder14.transform.childCount>0 && CardLock14.active==false){
				string C2N1 = CardHolder14.transform.GetChild(0).name[0].ToString();
				string C2N2 = CardHolder14.transform.GetChild(0).name[1].ToString();
				string C2Number = C2N1+C2N2; int C2No = int.Parse(C2Number);
				
				//13
				if(C1No+C2No==13){
					if (CardHolder27.transform.childCount == 0) yield break;
					CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
					CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
					yield return new WaitForSeconds(0.5f);
					if (CardHolder27.transform.childCount > 0)
						CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.white;
					if (CardHolder14.transform.childCount > 0)
						CardHolder14.transform.GetChild(0).GetComponent<Image>().color = Color.white;}
				//13
			}
			
			// Holder 13 follows the same rule. Since C1No was read at the start, the target
			// partner value is 13 minus that stored number throughout the scan.
			if(CardHolder13.transform.childCount>0 && CardLock13.active==false){
				string C2N1 = CardHolder13.transform.GetChild(0).name[0].ToString();
				string C2N2 = CardHolder13.transform.GetChild(0).name[1].ToString();
				string C2Number = C2N1+C2N2; int C2No = int.Parse(C2Number);
				
				//13
				if(C1No+C2No==13){
					if (CardHolder27.transform.childCount == 0) yield break;
					CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
					CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
					yield return new WaitForSeconds(0.5f);
					if (CardHolder27.transform.childCount > 0)
						CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.white;
					if (CardHolder13.transform.childCount > 0)
						CardHolder13.transform.GetChild(0).GetComponent<Image>().color = Color.white;}
				//13
			}
			
			// Holder 12: same steps. A match adds another half-second highlight to the total time
			// of the pass.
			if(CardHolder12.transform.childCount>0 && CardLock12.active==false){
				string C2N1 = CardHolder12.transform.GetChild(0).name[0].ToString();
				string C2N2 = CardHolder12.transform.GetChild(0).name[1].ToString();
				string C2Number = C2N1+C2N2; int C2No = int.Parse(C2Number);
				
				//13
				if(C1No+C2No==13){
					if (CardHolder27.transform.childCount == 0) yield break;
					CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
					CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
					yield return new WaitForSeconds(0.5f);
					if (CardHolder27.transform.childCount > 0)
						CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.white;
					if (CardHolder12.transform.childCount > 0)
						CardHolder12.transform.GetChild(0).GetComponent<Image>().color = Color.white;}
				//13
			}
			
			// Holder 11 is gated by CardLock11. A card named, for example, "09" pairs here with a
			// holder-27 value of 4.
			if(CardHolder11.transform.childCount>0 && CardLock11.active==false){
				string C2N1 = CardHolder11.transform.GetChild(0).name[0].ToString();
				string C2N2 = CardHolder11.transform.GetChild(0).name[1].ToString();
				string C2Number = C2N1+C2N2; int C2No = int.Parse(C2Number);
				
				//13
				if(C1No+C2No==13){
					if (CardHolder27.transform.childCount == 0) yield break;
					CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
					CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
					yield return new WaitForSeconds(0.5f);
					if (CardHolder27.transform.childCount > 0)
						CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.white;
					if (CardHolder11.transform.childCount > 0)
						CardHolder11.transform.GetChild(0).GetComponent<Image>().color = Color.white;}
				//13
			}
			
			// Holder 10: same lock and child checks. A name with a non-digit in its first two
			// characters throws at the parse below.
			if(CardHolder10.transform.childCount>0 && CardLock10.active==false){
				string C2N1 = CardHolder10.transform.GetChild(0).name[0].ToString();
				string C2N2 = CardHolder10.transform.GetChild(0).name[1].ToString();
				string C2Number = C2N1+C2N2; int C2No = int.Parse(C2Number);
				
				//13
				if(C1No+C2No==13){
					if (CardHolder27.transform.childCount == 0) yield break;
					CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
					CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
					yield return new WaitForSeconds(0.5f);
					if (CardHolder27.transform.childCount > 0)
						CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.white;
					if (CardHolder10.transform.childCount > 0)
						CardHolder10.transform.GetChild(0).GetComponent<Image>().color = Color.white;}
				//13
			}
			
			// Holder 9 uses the same comparison, and only its first child is read.
			if(CardHolder9.transform.childCount>0 && CardLock9.active==false){
				string C2N1 = CardHolder9.transform.GetChild(0).name[0].ToString();
				string C2N2 = CardHolder9.transform.GetChild(0).name[1].ToString();
				string C2Number = C2N1+C2N2; int C2No = int.Parse(C2Number);
				
				//13
				if(C1No+C2No==13){
					if (CardHolder27.transform.childCount == 0) yield break;
					CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
					CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
					yield return new WaitForSeconds(0.5f);
					if (CardHolder27.transform.childCount > 0)
						CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.white;
					if (CardHolder9.transform.childCount > 0)
						CardHolder9.transform.GetChild(0).GetComponent<Image>().color = Color.white;}
				//13
			}
			
			// Holder 8 is compared only while CardLock8 is inactive. A match here ends with both
			// cards set white after the wait.
			if(CardHolder8.transform.childCount>0 && CardLock8.active==false){
				string C2N1 = CardHolder8.transform.GetChild(0).name[0].ToString();
				string C2N2 = CardHolder8.transform.GetChild(0).name[1].ToString();
				string C2Number = C2N1+C2N2; int C2No = int.Parse(C2Number);
				
				//13
				if(C1No+C2No==13){
					if (CardHolder27.transform.childCount == 0) yield break;
					CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
					CardHolder8.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
					yield return new WaitForSeconds(0.5f);
					if (CardHolder27.transform.childCount > 0)
						CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.white;
					if (CardHolder8.transform.childCount > 0)
						CardHolder8.transform.GetChild(0).GetComponent<Image>().color = Color.white;}
				//13
			}
			
			// Holder 7: same pattern. Holder 27's card is re-checked inside the match branch
			// before it is tinted.
			if(CardHolder7.transform.childCount>0 && CardLock7.active==false){
				string C2N1 = CardHolder7.transform.GetChild(0).name[0].ToString();
				string C2N2 = CardHolder7.transform.GetChild(0).name[1].ToString();
				string C2Number = C2N1+C2N2; int C2No = int.Parse(C2Number);
				
				//13
				if(C1No+C2No==13){
					if (CardHolder27.transform.childCount == 0) yield break;
					CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
					CardHolder7.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
					yield return new WaitForSeconds(0.5f);
					if (CardHolder27.transform.childCount > 0)
						CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.white;
					if (CardHolder7.transform.childCount > 0)
						CardHolder7.transform.GetChild(0).GetComponent<Image>().color = Color.white;}
				//13
			}
			
			// Holder 6 follows the same lock-gated test, with the stored holder-27 value.
			if(CardHolder6.transform.childCount>0 && CardLock6.active==false){
				string C2N1 = CardHolder6.transform.GetChild(0).name[0].ToString();
				string C2N2 = CardHolder6.transform.GetChild(0).name[1].ToString();
				string C2Number = C2N1+C2N2; int C2No = int.Parse(C2Number);
				
				//13
				if(C1No+C2No==13){
					if (CardHolder27.transform.childCount == 0) yield break;
					CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
					CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
					yield return new WaitForSeconds(0.5f);
					if (CardHolder27.transform.childCount > 0)
						CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.white;
					if (CardHolder6.transform.childCount > 0)
						CardHolder6.transform.GetChild(0).GetComponent<Image>().color = Color.white;}
				//13
			}
			
			// Holder 5: same steps. Waits from every earlier match have already finished by the
			// time this block runs.
			if(CardHolder5.transform.childCount>0 && CardLock5.active==false){
				string C2N1 = CardHolder5.transform.GetChild(0).name[0].ToString();
				string C2N2 = CardHolder5.transform.GetChild(0).name[1].ToString();
				string C2Number = C2N1+C2N2; int C2No = int.Parse(C2Number);
				
				//13
				if(C1No+C2No==13){
					if (CardHolder27.transform.childCount == 0) yield break;
					CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
					CardHolder5.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
					yield return new WaitForSeconds(0.5f);
					if (CardHolder27.transform.childCount > 0)
						CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.white;
					if (CardHolder5.transform.childCount > 0)
						CardHolder5.transform.GetChild(0).GetComponent<Image>().color = Color.white;}
				//13
			}
			
			// Holder 4 is checked with CardLock4. An active lock skips it without reading the card
			// name.
			if(CardHolder4.transform.childCount>0 && CardLock4.active==false){
				string C2N1 = CardHolder4.transform.GetChild(0).name[0].ToString();
				string C2N2 = CardHolder4.transform.GetChild(0).name[1].ToString();
				string C2Number = C2N1+C2N2; int C2No = int.Parse(C2Number);
				
				//13
				if(C1No+C2No==13){
					if (CardHolder27.transform.childCount == 0) yield break;
					CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
					CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
					yield return new WaitForSeconds(0.5f);
					if (CardHolder27.transform.childCount > 0)
						CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.white;
					if (CardHolder4.transform.childCount > 0)
						CardHolder4.transform.GetChild(0).GetComponent<Image>().color = Color.white;}
				//13
			}
			
			// Holder 3: same comparison and highlight.
			if(CardHolder3.transform.childCount>0 && CardLock3.active==false){
				string C2N1 = CardHolder3.transform.GetChild(0).name[0].ToString();
				string C2N2 = CardHolder3.transform.GetChild(0).name[1].ToString();
				string C2Number = C2N1+C2N2; int C2No = int.Parse(C2Number);
				
				//13
				if(C1No+C2No==13){
					if (CardHolder27.transform.childCount == 0) yield break;
					CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
					CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
					yield return new WaitForSeconds(0.5f);
					if (CardHolder27.transform.childCount > 0)
						CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.white;
					if (CardHolder3.transform.childCount > 0)
						CardHolder3.transform.GetChild(0).GetComponent<Image>().color = Color.white;}
				//13
			}
			
			// Holder 2 uses the same pattern. Only holder 1 remains after it.
			if(CardHolder2.transform.childCount>0 && CardLock2.active==false){
				string C2N1 = CardHolder2.transform.GetChild(0).name[0].ToString();
				string C2N2 = CardHolder2.transform.GetChild(0).name[1].ToString();
				string C2Number = C2N1+C2N2; int C2No = int.Parse(C2Number);
				
				//13
				if(C1No+C2No==13){
					if (CardHolder27.transform.childCount == 0) yield break;
					CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
					CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
					yield return new WaitForSeconds(0.5f);
					if (CardHolder27.transform.childCount > 0)
						CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.white;
					if (CardHolder2.transform.childCount > 0)
						CardHolder2.transform.GetChild(0).GetComponent<Image>().color = Color.white;}
				//13
			}
			
			// Holder 1 is the last holder scanned, gated by CardLock1. When it does not match, the
			// coroutine finishes without any further wait.
			if(CardHolder1.transform.childCount>0 && CardLock1.active==false){
				string C2N1 = CardHolder1.transform.GetChild(0).name[0].ToString();
				string C2N2 = CardHolder1.transform.GetChild(0).name[1].ToString();
				string C2Number = C2N1+C2N2; int C2No = int.Parse(C2Number);
				
				//13
				if(C1No+C2No==13){
					// Even at the last holder, an emptied holder 27 ends the coroutine here
					// instead of tinting a missing card.
					if (CardHolder27.transform.childCount == 0) yield break;
					CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
					CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.gray;
					// If holder 1 matches, this is the last wait in the pass. The coroutine ends
					// once both cards have been set back to white.
					yield return new WaitForSeconds(0.5f);
					if (CardHolder27.transform.childCount > 0)
						CardHolder27.transform.GetChild(0).GetComponent<Image>().color = Color.white;
					if (CardHolder1.transform.childCount > 0)
						CardHolder1.transform.GetChild(0).GetComponent<Image>().color = Color.white;}
				//13
			}
		}
	}
}
