/*
 * Runs the main menu: it restores sound state and volume on Start, then each frame applies and
 * saves the slider value while sound is enabled. Button handlers switch between the settings,
 * background and exit-confirm panels. The saved "Sound" string names the button last pressed, so
 * "On" means muted and "Off" means playing. Any value other than "Off", including no saved key,
 * starts muted. Each background button stores its number 1 to 15 under "BG" and returns to
 * settings.
 */
using UnityEngine;
using UnityEngine.UI;

public class MainMenu : MonoBehaviour
{
	public	GameObject ExitPanel;
	public	GameObject SettingPanel;
	public	GameObject SoundOnButton;
	public	GameObject SoundOffButton;
	public	GameObject VolumeSlider;
	public	GameObject BackgroundPanel;

	void Start()
	{
		AudioListener.volume = PlayerPrefs.GetFloat("Volume");
		// The slider shows the saved volume, or keeps its own value when none has been saved, so
		// that Update does not save over the volume with the slider's default.
		VolumeSlider.GetComponent<Slider>().value = PlayerPrefs.GetFloat("Volume", VolumeSlider.GetComponent<Slider>().value);

		// "Off" was saved by btnSoundOff, so sound plays at the saved volume and the sound-on
		// button is shown as the visible state.
		if(PlayerPrefs.GetString("Sound") == "Off")
		{
			SoundOffButton.SetActive(false);
			SoundOnButton.SetActive(true);
			AudioListener.volume = PlayerPrefs.GetFloat("Volume");
		}
		else
		{
			SoundOffButton.SetActive(true);
			SoundOnButton.SetActive(false);
			AudioListener.volume = 0;
		}
	}

	void Update()
	{
		// Escape only opens the exit prompt; btnYes quits and btnNo closes the prompt.
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			ExitPanel.SetActive(true);
		}
		
		// The slider drives and saves the volume only while sound is enabled. While muted, slider
		// moves are neither applied nor saved.
		if(SoundOnButton.active == true)
		{
			AudioListener.volume =  VolumeSlider.GetComponent<Slider>().value;
			PlayerPrefs.SetFloat("Volume",  VolumeSlider.GetComponent<Slider>().value);
		}


	}

	public	void btnPlay()
	{
		Application.LoadLevel("Level");
		// Starts a fresh game with the saved TotalScore and Deals both set to 0.
		PlayerPrefs.SetInt("TotalScore",0);
		PlayerPrefs.SetInt("Deals",0);
	}

	public	void btnBack()
	{
		// If both panels are open, settings is closed here and then reopened below. Back therefore
		// always ends on settings when the background chooser is showing.
		if(SettingPanel.active == true)
		{
			SettingPanel.SetActive(false);
		}

		if(BackgroundPanel.active == true)
		{
			SettingPanel.SetActive(true);
			BackgroundPanel.SetActive(false);
		}
	}

	public	void btnSetting()
	{
		SettingPanel.SetActive(true);
	}

	public	void btnRate()
	{

	}

	public	void btnNo()
	{
		ExitPanel.SetActive(false);
	}

	public	void btnYes()
	{
		Application.Quit();
	}

	public	void btnSoundOn()
	{
		// Pressing sound-on mutes. The saved "On" makes Start mute again on the next launch.
		SoundOnButton.SetActive(false);
		SoundOffButton.SetActive(true);
		AudioListener.volume = 0;
		PlayerPrefs.SetString("Sound","On");
	}

	public	void btnSoundOff()
	{
		SoundOffButton.SetActive(false);
		SoundOnButton.SetActive(true);
		// Unmutes at full volume 1. Because SoundOnButton is now active, the next Update replaces
		// this with the slider value.
		AudioListener.volume = 1;
		PlayerPrefs.SetString("Sound","Off");
	}

	public	void btnBackground()
	{
		BackgroundPanel.SetActive(true);
		SettingPanel.SetActive(false);
	}

	public	void btnBG1()
	{
		// btnBG1 to btnBG15 differ only in the number saved under "BG".
		PlayerPrefs.SetInt("BG", 1);
		BackgroundPanel.SetActive(false);
		SettingPanel.SetActive(true);
	}
	
	public	void btnBG2()
	{
		PlayerPrefs.SetInt("BG", 2);
		BackgroundPanel.SetActive(false);
		SettingPanel.SetActive(true);
	}
	
	public	void btnBG3()
	{
		PlayerPrefs.SetInt("BG", 3);
		BackgroundPanel.SetActive(false);
		SettingPanel.SetActive(true);
	}
	
	public	void btnBG4()
	{
		PlayerPrefs.SetInt("BG", 4);
		BackgroundPanel.SetActive(false);
		SettingPanel.SetActive(true);
	}
	
	public	void btnBG5()
	{
		PlayerPrefs.SetInt("BG", 5);
		BackgroundPanel.SetActive(false);
		SettingPanel.SetActive(true);
	}
	
	public	void btnBG6()
	{
		PlayerPrefs.SetInt("BG", 6);
		BackgroundPanel.SetActive(false);
		SettingPanel.SetActive(true);
	}
	
	public	void btnBG7()
	{
		PlayerPrefs.SetInt("BG", 7);
		BackgroundPanel.SetActive(false);
		SettingPanel.SetActive(true);
	}
	
	public	void btnBG8()
	{
		PlayerPrefs.SetInt("BG", 8);
		BackgroundPanel.SetActive(false);
		SettingPanel.SetActive(true);
	}
	
	public	void btnBG9()
	{
		PlayerPrefs.SetInt("BG", 9);
		BackgroundPanel.SetActive(false);
		SettingPanel.SetActive(true);
	}
	
	public	void btnBG10()
	{
		PlayerPrefs.SetInt("BG", 10);
		BackgroundPanel.SetActive(false);
		SettingPanel.SetActive(true);
	}
	
	public	void btnBG11()
	{
		PlayerPrefs.SetInt("BG", 11);
		BackgroundPanel.SetActive(false);
		SettingPanel.SetActive(true);
	}
	
	public	void btnBG12()
	{
		PlayerPrefs.SetInt("BG", 12);
		BackgroundPanel.SetActive(false);
		SettingPanel.SetActive(true);
	}
	
	public	void btnBG13()
	{
		PlayerPrefs.SetInt("BG", 13);
		BackgroundPanel.SetActive(false);
		SettingPanel.SetActive(true);
	}
	
	public	void btnBG14()
	{
		PlayerPrefs.SetInt("BG", 14);
		BackgroundPanel.SetActive(false);
		SettingPanel.SetActive(true);
	}
	
	public	void btnBG15()
	{
		PlayerPrefs.SetInt("BG", 15);
		BackgroundPanel.SetActive(false);
		SettingPanel.SetActive(true);
	}
}
