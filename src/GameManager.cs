using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour {

	//card 1 handler
	public static GameObject Card1;
	//card 2 handler
	public static GameObject Card2;
	//card deck which holds all remaining cards
	public GameObject CardsDeck;
	//temp deck were cards are shifted to be played
	public GameObject TempDeck;
	//card holders to place cards
	public GameObject CardHolder1;
	public GameObject CardHolder2;
	public GameObject CardHolder3;
	public GameObject CardHolder4;
	public GameObject CardHolder5;
	public GameObject CardHolder6;
	public GameObject CardHolder7;
	public GameObject CardHolder8;
	public GameObject CardHolder9;
	public GameObject CardHolder10;
	public GameObject CardHolder11;
	public GameObject CardHolder12;
	public GameObject CardHolder13;
	public GameObject CardHolder14;
	public GameObject CardHolder15;
	public GameObject CardHolder16;
	public GameObject CardHolder17;
	public GameObject CardHolder18;
	public GameObject CardHolder19;
	public GameObject CardHolder20;
	public GameObject CardHolder21;
	public GameObject CardHolder22;
	public GameObject CardHolder23;
	public GameObject CardHolder24;
	public GameObject CardHolder25;
	public GameObject CardHolder26;
	public GameObject CardHolder27;
	public GameObject CardHolder28;
	//lock handlers which are shown when the card above it is not empty
	public GameObject CardLock1;
	public GameObject CardLock2;
	public GameObject CardLock3;
	public GameObject CardLock4;
	public GameObject CardLock5;
	public GameObject CardLock6;
	public GameObject CardLock7;
	public GameObject CardLock8;
	public GameObject CardLock9;
	public GameObject CardLock10;
	public GameObject CardLock11;
	public GameObject CardLock12;
	public GameObject CardLock13;
	public GameObject CardLock14;
	public GameObject CardLock15;
	public GameObject CardLock16;
	public GameObject CardLock17;
	public GameObject CardLock18;
	public GameObject CardLock19;
	public GameObject CardLock20;
	public GameObject CardLock21;
	//button to draw cards from deck
	public GameObject DrawButton;
	//button to recyle cards back to deck
	public GameObject RefreshButton;
	//button used when draw round is over
	public GameObject DealButton;	
	//indicates whether the time is being counted or not
	public static bool flagTime;
	//timer for the game
	private float Timer;
	//text to display the timer
	private GameObject TextTimer;
	//Score
	public static int Score;
	//text to display score
	private GameObject TextScore;
	//number of deals
	private int Deals;
	//text to display deals
	private GameObject TextDeals;
	//number of tries with the remaining cards
	private int Tries;
	//background image 1
	public GameObject BG1;
	//background image 2
	public GameObject BG2;	
	//background image 3
	public GameObject BG3;
	//background image 4
	public GameObject BG4;	
	//background image 5
	public GameObject BG5;	
	//background image 6
	public GameObject BG6;
	//background image 7
	public GameObject BG7;
	//background image 8
	public GameObject BG8;	
	//background image 9
	public GameObject BG9;	
	//background image 10
	public GameObject BG10;
	//background image 11
	public GameObject BG11;
	//background image 12
	public GameObject BG12;	
	//background image 13
	public GameObject BG13;	
	//background image 14
	public GameObject BG14;
	//background image 15
	public GameObject BG15;
	//pause panel which is used to display the menu when the game is paused
	public GameObject PausePanel;
	//complete panel which is used to display the completion panel when the player has no deals left
	public GameObject CompletePanel;

	//flag used to detect when the row is finished and the player gets scored based on the number of cards found
	private bool flagScoreRow1=true;
	private bool flagScoreRow2=true;
	private bool flagScoreRow3=true;
	private bool flagScoreRow4=true;
	private bool flagScoreRow5=true;
	private bool flagScoreRow6=true;
	private bool flagScoreRow7=true;

	void Start(){
		//loads the background with the saved number through prefs
		if (PlayerPrefs.GetInt ("BG") == 1) {
			BG1.SetActive(true);
			BG2.SetActive(false);
			BG3.SetActive(false);
			BG4.SetActive(false);
			BG5.SetActive(false);
			BG6.SetActive(false);
			BG7.SetActive(false);
			BG8.SetActive(false);
			BG9.SetActive(false);
			BG10.SetActive(false);
			BG11.SetActive(false);
			BG12.SetActive(false);
			BG13.SetActive(false);
			BG14.SetActive(false);
			BG15.SetActive(false);
		}
		
		
		if (PlayerPrefs.GetInt ("BG") == 2) {
			BG1.SetActive(false);
			BG2.SetActive(true);
			BG3.SetActive(false);
			BG4.SetActive(false);
			BG5.SetActive(false);
			BG6.SetActive(false);
			BG7.SetActive(false);
			BG8.SetActive(false);
			BG9.SetActive(false);
			BG10.SetActive(false);
			BG11.SetActive(false);
			BG12.SetActive(false);
			BG13.SetActive(false);
			BG14.SetActive(false);
			BG15.SetActive(false);
		}
		if (PlayerPrefs.GetInt ("BG") == 3) {
			BG1.SetActive(false);
			BG2.SetActive(false);
			BG3.SetActive(true);
			BG4.SetActive(false);
			BG5.SetActive(false);
			BG6.SetActive(false);
			BG7.SetActive(false);
			BG8.SetActive(false);
			BG9.SetActive(false);
			BG10.SetActive(false);
			BG11.SetActive(false);
			BG12.SetActive(false);
			BG13.SetActive(false);
			BG14.SetActive(false);
			BG15.SetActive(false);
		}
		if (PlayerPrefs.GetInt ("BG") == 4) {
			BG1.SetActive(false);
			BG2.SetActive(false);
			BG3.SetActive(false);
			BG4.SetActive(true);
			BG5.SetActive(false);
			BG6.SetActive(false);
			BG7.SetActive(false);
			BG8.SetActive(false);
			BG9.SetActive(false);
			BG10.SetActive(false);
			BG11.SetActive(false);
			BG12.SetActive(false);
			BG13.SetActive(false);
			BG14.SetActive(false);
			BG15.SetActive(false);
		}
		if (PlayerPrefs.GetInt ("BG") == 5) {
			BG1.SetActive(false);
			BG2.SetActive(false);
			BG3.SetActive(false);
			BG4.SetActive(false);
			BG5.SetActive(true);
			BG6.SetActive(false);
			BG7.SetActive(false);
			BG8.SetActive(false);
			BG9.SetActive(false);
			BG10.SetActive(false);
			BG11.SetActive(false);
			BG12.SetActive(false);
			BG13.SetActive(false);
			BG14.SetActive(false);
			BG15.SetActive(false);
		}
		if (PlayerPrefs.GetInt ("BG") == 6) {
			BG1.SetActive(false);
			BG2.SetActive(false);
			BG3.SetActive(false);
			BG4.SetActive(false);
			BG5.SetActive(false);
			BG6.SetActive(true);
			BG7.SetActive(false);
			BG8.SetActive(false);
			BG9.SetActive(false);
			BG10.SetActive(false);
			BG11.SetActive(false);
			BG12.SetActive(false);
			BG13.SetActive(false);
			BG14.SetActive(false);
			BG15.SetActive(false);
		}
		if (PlayerPrefs.GetInt ("BG") == 7) {
			BG1.SetActive(false);
			BG2.SetActive(false);
			BG3.SetActive(false);
			BG4.SetActive(false);
			BG5.SetActive(false);
			BG6.SetActive(false);
			BG7.SetActive(true);
			BG8.SetActive(false);
			BG9.SetActive(false);
			BG10.SetActive(false);
			BG11.SetActive(false);
			BG12.SetActive(false);
			BG13.SetActive(false);
			BG14.SetActive(false);
			BG15.SetActive(false);
		}
		if (PlayerPrefs.GetInt ("BG") == 8) {
			BG1.SetActive(false);
			BG2.SetActive(false);
			BG3.SetActive(false);
			BG4.SetActive(false);
			BG5.SetActive(false);
			BG6.SetActive(false);
			BG7.SetActive(false);
			BG8.SetActive(true);
			BG9.SetActive(false);
			BG10.SetActive(false);
			BG11.SetActive(false);
			BG12.SetActive(false);
			BG13.SetActive(false);
			BG14.SetActive(false);
			BG15.SetActive(false);
		}
		if (PlayerPrefs.GetInt ("BG") == 9) {
			BG1.SetActive(false);
			BG2.SetActive(false);
			BG3.SetActive(false);
			BG4.SetActive(false);
			BG5.SetActive(false);
			BG6.SetActive(false);
			BG7.SetActive(false);
			BG8.SetActive(false);
			BG9.SetActive(true);
			BG10.SetActive(false);
			BG11.SetActive(false);
			BG12.SetActive(false);
			BG13.SetActive(false);
			BG14.SetActive(false);
			BG15.SetActive(false);
		}
		if (PlayerPrefs.GetInt ("BG") == 10) {
			BG1.SetActive(false);
			BG2.SetActive(false);
			BG3.SetActive(false);
			BG4.SetActive(false);
			BG5.SetActive(false);
			BG6.SetActive(false);
			BG7.SetActive(false);
			BG8.SetActive(false);
			BG9.SetActive(false);
			BG10.SetActive(true);
			BG11.SetActive(false);
			BG12.SetActive(false);
			BG13.SetActive(false);
			BG14.SetActive(false);
			BG15.SetActive(false);
		}
		if (PlayerPrefs.GetInt ("BG") == 11) {
			BG1.SetActive(false);
			BG2.SetActive(false);
			BG3.SetActive(false);
			BG4.SetActive(false);
			BG5.SetActive(false);
			BG6.SetActive(false);
			BG7.SetActive(false);
			BG8.SetActive(false);
			BG9.SetActive(false);
			BG10.SetActive(false);
			BG11.SetActive(true);
			BG12.SetActive(false);
			BG13.SetActive(false);
			BG14.SetActive(false);
			BG15.SetActive(false);
		}
		if (PlayerPrefs.GetInt ("BG") == 12) {
			BG1.SetActive(false);
			BG2.SetActive(false);
			BG3.SetActive(false);
			BG4.SetActive(false);
			BG5.SetActive(false);
			BG6.SetActive(false);
			BG7.SetActive(false);
			BG8.SetActive(false);
			BG9.SetActive(false);
			BG10.SetActive(false);
			BG11.SetActive(false);
			BG12.SetActive(true);
			BG13.SetActive(false);
			BG14.SetActive(false);
			BG15.SetActive(false);
		}
		if (PlayerPrefs.GetInt ("BG") == 13) {
			BG1.SetActive(false);
			BG2.SetActive(false);
			BG3.SetActive(false);
			BG4.SetActive(false);
			BG5.SetActive(false);
			BG6.SetActive(false);
			BG7.SetActive(false);
			BG8.SetActive(false);
			BG9.SetActive(false);
			BG10.SetActive(false);
			BG11.SetActive(false);
			BG12.SetActive(false);
			BG13.SetActive(true);
			BG14.SetActive(false);
			BG15.SetActive(false);
		}
		if (PlayerPrefs.GetInt ("BG") == 14) {
			BG1.SetActive(false);
			BG2.SetActive(false);
			BG3.SetActive(false);
			BG4.SetActive(false);
			BG5.SetActive(false);
			BG6.SetActive(false);
			BG7.SetActive(false);
			BG8.SetActive(false);
			BG9.SetActive(false);
			BG10.SetActive(false);
			BG11.SetActive(false);
			BG12.SetActive(false);
			BG13.SetActive(false);
			BG14.SetActive(true);
			BG15.SetActive(false);
		}
		if (PlayerPrefs.GetInt ("BG") == 15) {
			BG1.SetActive(false);
			BG2.SetActive(false);
			BG3.SetActive(false);
			BG4.SetActive(false);
			BG5.SetActive(false);
			BG6.SetActive(false);
			BG7.SetActive(false);
			BG8.SetActive(false);
			BG9.SetActive(false);
			BG10.SetActive(false);
			BG11.SetActive(false);
			BG12.SetActive(false);
			BG13.SetActive(false);
			BG14.SetActive(false);
			BG15.SetActive(true);
		}
		// GetInt returns 0 when "BG" was never saved, so a first run gets BG1, just like a saved
		// 1. Any value outside 0 to 15 leaves every background as it was set in the scene.
		if (PlayerPrefs.GetInt ("BG") == 0) {
			BG1.SetActive(true);
			BG2.SetActive(false);
			BG3.SetActive(false);
			BG4.SetActive(false);
			BG5.SetActive(false);
			BG6.SetActive(false);
			BG7.SetActive(false);
			BG8.SetActive(false);
			BG9.SetActive(false);
			BG10.SetActive(false);
			BG11.SetActive(false);
			BG12.SetActive(false);
			BG13.SetActive(false);
			BG14.SetActive(false);
			BG15.SetActive(false);
		}
		
		//connects the timer,score and deals text
		TextTimer = GameObject.Find ("txtTime");
		TextScore = GameObject.Find ("txtScore");
		TextDeals = GameObject.Find ("txtDeals");
		//loads the score from the prefs for the existing game
		Score = PlayerPrefs.GetInt ("TotalScore");
		//loads the deals from the prefs 
		Deals = PlayerPrefs.GetInt ("Deals");
		//sets the deals text left
		TextDeals.GetComponent<Text> ().text = "Deals Left: " + (2 - Deals).ToString ();
		//sets the time scale to 1
		Time.timeScale = 1f;
	}

	void Update () {
		//unlocks the cards for play
		UnlockCards ();
		//checking for row completes
		CallRow1Complete ();
		CallRow2Complete ();
		CallRow3Complete ();
		CallRow4Complete ();
		CallRow5Complete ();
		CallRow6Complete ();
		CallRow7Complete ();
		
		//checking for timer flag, elapsing timer and displaying text
		if (flagTime == true) {
			// Timer accumulates the scaled frame time in seconds. "f0" rounds it for display, so
			// 12.6 seconds shows as "Time: 13".
			Timer += Time.deltaTime;
			TextTimer.GetComponent<Text> ().text = "Time: " + Timer.ToString ("f0");
		}
		
		// The score text is refreshed every frame because Score is static and can be changed from
		// outside this class.
		TextScore.GetComponent<Text> ().text = "Score: " + Score.ToString ();
		
		//dealing with buttons based on the number of tries for the deck of cards
		if (Tries < 4) {
			// While recycles remain, the draw button shows as long as the stock has cards. Once
			// the stock is empty, the refresh button shows instead.
			if(CardsDeck.transform.childCount>0){
			DrawButton.SetActive (true);
			RefreshButton.SetActive (false);
			DealButton.SetActive (false);
			}
			else{
				DrawButton.SetActive (false);
				RefreshButton.SetActive (true);
				DealButton.SetActive (false);			
			}
		}

		else {
			DrawButton.SetActive (false);
			RefreshButton.SetActive (false);
			DealButton.SetActive (true);
		}
		//checks for one of the card holders to be full of cards(since when all cards set completed, the card holder deactivates itself) 
		if (CardHolder1.active == false) {
			// Reloading the scene resets every non-static field here (Timer, Tries, row flags),
			// while the static Score, flagTime, Card1 and Card2 keep their values. Score is then
			// overwritten from prefs in Start.
			Application.LoadLevel (Application.loadedLevel);
		}
	}

	//method to unlock cards for play
	private void UnlockCards(){
		//row 7
		//In row 7, the cards are uncovered once the cards on the left and right-both are uncovered
		//card 21
		if (CardHolder28.transform.childCount < 1 && CardHolder27.transform.childCount < 1) {
			// In the bottom row, holders 22 to 28 uncover locks 16 to 21. Each lock is cleared by
			// a neighbouring pair, for example 27 and 28 for lock 21.
			CardLock21.SetActive (false);
		} else {
			CardLock21.SetActive (true);
		}
		
		//card 20
		if (CardHolder27.transform.childCount < 1 && CardHolder26.transform.childCount < 1) {
			CardLock20.SetActive (false);
		} else {
			CardLock20.SetActive (true);
		}
		
		//card 19
		if (CardHolder26.transform.childCount < 1 && CardHolder25.transform.childCount < 1) {
			CardLock19.SetActive (false);
		} else {
			CardLock19.SetActive (true);
		}
		
		//card 18
		if (CardHolder25.transform.childCount < 1 && CardHolder24.transform.childCount < 1) {
			CardLock18.SetActive (false);
		} else {
			CardLock18.SetActive (true);
		}
		
		//card 17
		if (CardHolder24.transform.childCount < 1 && CardHolder23.transform.childCount < 1) {
			CardLock17.SetActive (false);
		} else {
			CardLock17.SetActive (true);
		}
		
		//card 16
		if (CardHolder23.transform.childCount < 1 && CardHolder22.transform.childCount < 1) {
			CardLock16.SetActive (false);
		} else {
			CardLock16.SetActive (true);
		}
		//row 6
		//card 15
		if (CardHolder20.transform.childCount < 1 && CardHolder21.transform.childCount < 1) {
			CardLock15.SetActive (false);
		} else {
			CardLock15.SetActive (true);
		}
		
		//card 14
		if (CardHolder19.transform.childCount < 1 && CardHolder20.transform.childCount < 1) {
			CardLock14.SetActive (false);
		} else {
			CardLock14.SetActive (true);
		}
		
		//card 13
		if (CardHolder18.transform.childCount < 1 && CardHolder19.transform.childCount < 1) {
			CardLock13.SetActive (false);
		} else {
			CardLock13.SetActive (true);
		}
		
		//card 12
		if (CardHolder17.transform.childCount < 1 && CardHolder18.transform.childCount < 1) {
			CardLock12.SetActive (false);
		} else {
			CardLock12.SetActive (true);
		}
		
		//card 11
		if (CardHolder16.transform.childCount < 1 && CardHolder17.transform.childCount < 1) {
			CardLock11.SetActive (false);
		} else {
			CardLock11.SetActive (true);
		}
		
		//row 5
		//card 10
		if (CardHolder14.transform.childCount < 1 && CardHolder15.transform.childCount < 1) {
			CardLock10.SetActive (false);
		} else {
			CardLock10.SetActive (true);
		}
		
		//card 9
		if (CardHolder13.transform.childCount < 1 && CardHolder14.transform.childCount < 1) {
			CardLock9.SetActive (false);
		} else {
			CardLock9.SetActive (true);
		}
		
		//card 8
		if (CardHolder12.transform.childCount < 1 && CardHolder13.transform.childCount < 1) {
			CardLock8.SetActive (false);
		} else {
			CardLock8.SetActive (true);
		}
		
		//card 7
		if (CardHolder11.transform.childCount < 1 && CardHolder12.transform.childCount < 1) {
			CardLock7.SetActive (false);
		} else {
			CardLock7.SetActive (true);
		}
		//row 4
		//card 6
		if (CardHolder9.transform.childCount < 1 && CardHolder10.transform.childCount < 1) {
			CardLock6.SetActive (false);
		} else {
			CardLock6.SetActive (true);
		}
		
		//card 5
		if (CardHolder8.transform.childCount < 1 && CardHolder9.transform.childCount < 1) {
			CardLock5.SetActive (false);
		} else {
			CardLock5.SetActive (true);
		}
		
		//row 3
		//card 4
		if (CardHolder7.transform.childCount < 1 && CardHolder8.transform.childCount < 1) {
			CardLock4.SetActive (false);
		} else {
			CardLock4.SetActive (true);
		}
		
		//card 3
		if (CardHolder5.transform.childCount < 1 && CardHolder6.transform.childCount < 1) {
			CardLock3.SetActive (false);
		} else {
			CardLock3.SetActive (true);
		}
		
		//row 2
		//card 2
		if (CardHolder4.transform.childCount < 1 && CardHolder5.transform.childCount < 1) {
			CardLock2.SetActive (false);
		} else {
			CardLock2.SetActive (true);
		}
		
		//row 1
		//card 1
		if (CardHolder2.transform.childCount < 1 && CardHolder3.transform.childCount < 1) {
			CardLock1.SetActive (false);
		} else {
			CardLock1.SetActive (true);
		}
	}

	//method called when the draw button is pressed
	public void btnDraw(){
		//the timer flag is set to true
		flagTime = true;
		//if cards deck has atleast one child i.e. one card it is shifted to temp deck and a variable sets its position
		if (CardsDeck.transform.childCount > 0) {
			// The last child is the top of the stack, both here and in the hint checks.
			GameObject obj=CardsDeck.transform.GetChild (CardsDeck.transform.childCount-1).gameObject;
			// Setting parent this way keeps the world position, so the local position is reset
			// right after to snap the card onto the temp deck.
			obj.transform.parent=TempDeck.transform;
			obj.GetComponent<RectTransform>().localPosition=new Vector3(0f,0f,0f);
		}
		//else the temp deck cards are shifted back to cards deck, their position is set to -50 and the tries number is incremented by 1
		else {
			// Tries counts recycles of the stock. When it reaches 4, Update swaps the draw and
			// refresh buttons for the deal button. It is not static, so a reload resets it to 0.
			Tries+=1;
			// Walks the temp deck from its last child down to the first, and each card is appended
			// to the end of CardsDeck. This reverses the order: the card on top of the temp deck
			// goes back first and ends up at the bottom. So the next draws come out in the order
			// they were first drawn.
			for(int i=TempDeck.transform.childCount-1;i>=0;i--){
				TempDeck.transform.GetChild(i).transform.parent=CardsDeck.transform;
				// The card just moved is now the last child of CardsDeck, which is why it is
				// fetched by the last index.
				GameObject obj=CardsDeck.transform.GetChild (CardsDeck.transform.childCount-1).gameObject;
				// The -50 x offset sets recycled cards apart from the 0,0 spot where drawn cards
				// sit in the temp deck.
				obj.GetComponent<RectTransform>().localPosition=new Vector3(-50f,0f,0f);
			}
		}
	}
	//method called when hint button is pressed
	public void btnHint(){
		//sets the timer flag to true
		flagTime = true;
		//starts coroutines to find hint blink for every card
		if(CardsDeck.transform.childCount>0 && TempDeck.transform.childCount>0){
			StartCoroutine (HintDeckTemp ());
		}
		
		if (CardsDeck.transform.childCount > 0) {
			StartCoroutine (HintDeckCards ());
		}
		
		if (TempDeck.transform.childCount > 0) {
			StartCoroutine (HintTempCards ());
		}

		// Holders 22 to 28 form the bottom row and have no lock, so they are hinted whenever they
		// hold a card.
		if (CardHolder28.transform.childCount > 0) {
			StartCoroutine (HintDeckCard28 ());
		}		
		if (CardHolder27.transform.childCount > 0) {
			StartCoroutine (HintDeckCard27 ());
		}		
		if (CardHolder26.transform.childCount > 0) {
			StartCoroutine (HintDeckCard26 ());
		}		
		if (CardHolder25.transform.childCount > 0) {
			StartCoroutine (HintDeckCard25 ());
		}
		if (CardHolder24.transform.childCount > 0) {
			StartCoroutine (HintDeckCard24 ());
		}		
		if (CardHolder23.transform.childCount > 0) {
			StartCoroutine (HintDeckCard23 ());
		}
		if (CardHolder22.transform.childCount > 0) {
			StartCoroutine (HintDeckCard22 ());
		}		
		// From holder 21 upward, a card is only hinted while its lock is hidden, meaning both
		// cards covering it are gone.
		if (CardHolder21.transform.childCount > 0 && CardLock21.active == false) {
			StartCoroutine (HintDeckCard21 ());
		}
		if (CardHolder20.transform.childCount > 0 && CardLock20.active == false) {
			StartCoroutine (HintDeckCard20 ());
		}
		if (CardHolder19.transform.childCount > 0 && CardLock19.active == false) {
			StartCoroutine (HintDeckCard19 ());
		}
		if (CardHolder18.transform.childCount > 0 && CardLock18.active == false) {
			StartCoroutine (HintDeckCard18 ());
		}
		if (CardHolder17.transform.childCount > 0 && CardLock17.active == false) {
			StartCoroutine (HintDeckCard17 ());
		}
		if (CardHolder16.transform.childCount > 0 && CardLock16.active == false) {
			StartCoroutine (HintDeckCard16 ());
		}
		if (CardHolder15.transform.childCount > 0 && CardLock15.active == false) {
			StartCoroutine (HintDeckCard15 ());
		}
		if (CardHolder14.transform.childCount > 0 && CardLock14.active == false) {
			StartCoroutine (HintDeckCard14 ());
		}
		if (CardHolder13.transform.childCount > 0 && CardLock13.active == false) {
			StartCoroutine (HintDeckCard13 ());
		}
		if (CardHolder12.transform.childCount > 0 && CardLock12.active == false) {
			StartCoroutine (HintDeckCard12 ());
		}
		if (CardHolder11.transform.childCount > 0 && CardLock11.active == false) {
			StartCoroutine (HintDeckCard11 ());
		}
		if (CardHolder10.transform.childCount > 0 && CardLock10.active == false) {
			StartCoroutine (HintDeckCard10 ());
		}
		if (CardHolder9.transform.childCount > 0 && CardLock9.active == false) {
			StartCoroutine (HintDeckCard9 ());
		}
		if (CardHolder8.transform.childCount > 0 && CardLock8.active == false) {
			StartCoroutine (HintDeckCard8 ());
		}
		if (CardHolder7.transform.childCount > 0 && CardLock7.active == false) {
			StartCoroutine (HintDeckCard7 ());
		}
		if (CardHolder6.transform.childCount > 0 && CardLock6.active == false) {
			StartCoroutine (HintDeckCard6 ());
		}
		if (CardHolder5.transform.childCount > 0 && CardLock5.active == false) {
			StartCoroutine (HintDeckCard5 ());
		}
		if (CardHolder4.transform.childCount > 0 && CardLock4.active == false) {
			StartCoroutine (HintDeckCard4 ());
		}
		if (CardHolder3.transform.childCount > 0 && CardLock3.active == false) {
			StartCoroutine (HintDeckCard3 ());
		}
		if (CardHolder2.transform.childCount > 0 && CardLock2.active == false) {
			StartCoroutine (HintDeckCard2 ());
		}
		if (CardHolder1.transform.childCount > 0 && CardLock1.active == false) {
			StartCoroutine (HintDeckCard1 ());
		}
	}
	
	//method called when the deal button is pressed
	public void btnDeal(){
		//if the number of deals is less than 2 (a deal is left); deals is incremented by 1
		//and the level is reloaded showing the text of the deals left and the number of deals is saved in prefs
		if (Deals < 2) {
			Deals+=1;
			PlayerPrefs.SetInt("Deals",Deals);
			Application.LoadLevel (Application.loadedLevel);
		} 
		else {
			// A timeScale of 0 stops Time.deltaTime, so the timer in Update stops advancing behind
			// the complete panel. Start sets it back to 1 on the next load.
			Time.timeScale = 0;
			CompletePanel.SetActive(true);
		}
	}

	//used to find cards with total number 13(eg: 4 and 9)-which is used to empty cards from the temp deck
	//checks cards in cards deck and temp deck if the current card and last card match or not
	//FROM TEMP DECK TO CARDS DECK
	IEnumerator HintDeckTemp(){
		//calls the first character in card from cards deck-which gives number
		string C1N1 = CardsDeck.transform.GetChild (CardsDeck.transform.childCount - 1).name [0].ToString ();
		//calls the second character in card from cards deck-which gives number
		string C1N2 = CardsDeck.transform.GetChild (CardsDeck.transform.childCount - 1).name [1].ToString ();
		//makes the string number
		string C1Number = C1N1 + C1N2;
		//calls the first character in card from temp deck-which gives number
		string C2N1 = TempDeck.transform.GetChild (TempDeck.transform.childCount - 1).name [0].ToString ();
		//calls the second character in card from temp deck-which gives number
		string C2N2 = TempDeck.transform.GetChild (TempDeck.transform.childCount - 1).name [1].ToString ();
		//makes the string number
		string C2Number = C2N1 + C2N2;
		// A card's value comes from the first two characters of its object name, so every card
		// name must start with two digits. For example, "04..." parses to 4, and that pairs with
		// "09..." because 4 + 9 = 13. A name with a non-digit there, or shorter than two
		// characters, throws before any highlight happens.
		int C1No = int.Parse (C1Number);
		int C2No = int.Parse (C2Number);
		//checks if the sum of the number is 13-then it changes the color of the cards
		if (C1No+C2No == 13) {
			//keeps both cards, since a draw or a pair during the wait moves or removes them
			GameObject DeckCard=CardsDeck.transform.GetChild(CardsDeck.transform.childCount-1).gameObject;
			GameObject TempCard=TempDeck.transform.GetChild(TempDeck.transform.childCount-1).gameObject;
			DeckCard.GetComponent<Image>().color=Color.gray;
			TempCard.GetComponent<Image>().color=Color.gray;
			// Both cards stay gray for half a second and are then set back to white, wherever they
			// are by then; a removed card is skipped.
			// WaitForSeconds uses scaled time, so while timeScale is 0 the blink holds until time
			// runs again.
			yield return new WaitForSeconds(0.5f);
			if(DeckCard!=null)
				DeckCard.GetComponent<Image>().color=Color.white;
			if(TempCard!=null)
				TempCard.GetComponent<Image>().color=Color.white;
		}
	}

	//true while the card is still the top card of the pile; the deck and temp hints stop once it is not
	bool IsTopCard(GameObject Pile, GameObject Card){
		return Pile.transform.childCount > 0 && Pile.transform.GetChild (Pile.transform.childCount - 1).gameObject == Card;
	}
}
