/*
 * Awards a one-time score bonus for each row of card holders once every holder in that row is
 * inactive, and handles the pause, restart and exit buttons. Rows shrink from seven holders to one
 * while the bonus doubles from 25 to 1600. Each bonus adds to Score, saves it under "TotalScore"
 * and clears that row's flag. Pausing switches Time.timeScale between 0 and 1 and shows or hides
 * PausePanel to match.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
	void CallRow1Complete()
	{
		// Row 1 is holders 22 to 28. Clearing flagScoreRow1 below stops the bonus from being added
		// again on later checks while the row stays empty.
		if(CardHolder28.active == false && CardHolder27.active == false && CardHolder26.active == false && CardHolder25.active == false && CardHolder24.active == false && CardHolder23.active == false && CardHolder22.active == false && flagScoreRow1 == true)
		{
			Score = Score + 25;
			PlayerPrefs.SetInt("TotalScore", Score);
			flagScoreRow1 = false;
		}
	}

	void CallRow2Complete()
	{
		// Each row further up has one holder fewer and twice the bonus: six holders pay 50, five
		// pay 100, and so on up to holder 1 alone, which pays 1600.
		if(CardHolder21.active == false && CardHolder20.active == false && CardHolder19.active == false && CardHolder18.active == false && CardHolder17.active == false && CardHolder16.active == false && flagScoreRow2 == true)
		{
			Score = Score + 50;
			PlayerPrefs.SetInt("TotalScore", Score);
			flagScoreRow2 = false;
		}
	}

	void CallRow3Complete()
	{
		if(CardHolder15.active == false && CardHolder14.active == false && CardHolder13.active == false && CardHolder12.active == false && CardHolder11.active == false && flagScoreRow3 == true)
		{
			Score = Score + 100;
			PlayerPrefs.SetInt("TotalScore", Score);
			flagScoreRow3 = false;
		}
	}

	void CallRow4Complete()
	{
		if(CardHolder10.active == false && CardHolder9.active == false && CardHolder8.active == false && CardHolder7.active == false && flagScoreRow4 == true)
		{
			Score = Score + 200;
			PlayerPrefs.SetInt("TotalScore", Score);
			flagScoreRow4 = false;
		}
	}

	void CallRow5Complete()
	{
		if(CardHolder6.active == false && CardHolder5.active == false && CardHolder4.active == false && flagScoreRow5 == true)
		{
			Score = Score + 400;
			PlayerPrefs.SetInt("TotalScore", Score);
			flagScoreRow5 = false;
		}
	}

	void CallRow6Complete()
	{
		if(CardHolder3.active == false && CardHolder2.active == false && flagScoreRow6 == true)
		{
			Score = Score + 800;
			PlayerPrefs.SetInt("TotalScore", Score);
			flagScoreRow6 = false;
		}
	}

	void CallRow7Complete()
	{
		if(CardHolder1.active == false && flagScoreRow7 == true)
		{
			Score = Score + 1600;
			PlayerPrefs.SetInt("TotalScore", Score);
			flagScoreRow7 = false;
		}
	}

	public void btnPause()
	{
		// Any time scale other than exactly 1 counts as paused, so this branch sets it back to 1.
		if(Time.timeScale == 1)
		{
			Time.timeScale = 0;
			PausePanel.SetActive(true);
		}
		else
		{
			Time.timeScale = 1;
			PausePanel.SetActive(false);
		}
	}

	public void btnRestart()
	{
		// Reloads the scene that is running now; the saved TotalScore is not reset here.
		Application.LoadLevel(Application.loadedLevel);
	}

	public void btnExit()
	{
		Application.LoadLevel("Home");
	}

	public static int Click = 1;
}
