/*
 * Tests of the Home scene and of what it hands to the Level scene: the saved sound state and
 * volume, the reset on Play, the settings and background panels, the chosen background and the
 * Escape exit panel. Most tests restart the game in-process against this test's own PlayerPrefs
 * file. One test instead runs the program as a separate process fed commands on standard input,
 * and checks the screen it prints.
 */
using System.Diagnostics;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class HomeTests : GameTest
{
	[Fact]
	public void StartRestoresTheSavedSoundState()
	{
		PlayerPrefs.SetString("Sound", "Off");
		PlayerPrefs.SetFloat("Volume", 0.4f);
		// The prefs are written before Start so that the newly loaded Home scene finds them.
		Start();
		Assert.Equal("Home", PlayerLoop.SceneName);
		Assert.True(Obj("SoundOnButton").activeSelf);
		Assert.False(Obj("SoundOffButton").activeSelf);
		Assert.Equal(0.4f, AudioListener.volume);
		// The slider starts at the saved volume, so opening the settings keeps it.
		Click("SettingsButton");
		Assert.Equal(0.4f, AudioListener.volume);
		Assert.Equal(0.4f, PlayerPrefs.GetFloat("Volume"));

		// Any other word, or none, starts muted.
		PlayerPrefs.SetString("Sound", "On");
		Start();
		// With "On" saved, the Off button shows and the volume is 0, the same muted state as with
		// no word at all.
		Assert.True(Obj("SoundOffButton").activeSelf);
		Assert.Equal(0f, AudioListener.volume);
	}

	[Fact]
	public void PlayLoadsTheLevelWithScoreAndDealsReset()
	{
		PlayerPrefs.SetInt("TotalScore", 40);
		PlayerPrefs.SetInt("Deals", 2);
		StartLevel();
		Assert.Equal("Level", PlayerLoop.SceneName);
		// Play zeroes the saved total score but keeps the saved deal count, which the Level shows.
		Assert.Equal(0, PlayerPrefs.GetInt("TotalScore"));
		Assert.Equal("Deals Left: 2", TextOf("txtDeals"));
	}

	[Fact]
	public void BackClosesSettingsAndReturnsFromBackgrounds()
	{
		Start();
		Click("SettingsButton");
		Assert.True(Obj("SettingPanel").activeSelf);
		Click("BackButton");
		Assert.False(Obj("SettingPanel").activeSelf);

		Click("SettingsButton");
		Click("BackgroundButton");
		Assert.True(Obj("BackgroundPanel").activeSelf);
		Assert.False(Obj("SettingPanel").activeSelf);
		Click("BackButton");
		Assert.False(Obj("BackgroundPanel").activeSelf);
		Assert.True(Obj("SettingPanel").activeSelf);
	}

	/// <summary>
	/// Closing standard input after writing every command ends the program's input. Reading the
	/// output to its end before WaitForExit keeps a full output pipe from stalling the child.
	/// </summary>
	static string Run(string commands, string prefs)
	{
		ProcessStartInfo start = new ProcessStartInfo("dotnet", typeof(Host).Assembly.Location)
		{
			RedirectStandardInput = true,
			RedirectStandardOutput = true,
		};
		start.Environment["PLAYERPREFS_FILE"] = prefs;
		using Process program = Process.Start(start);
		program.StandardInput.Write(commands);
		program.StandardInput.Close();
		string screen = program.StandardOutput.ReadToEnd();
		program.WaitForExit();
		return screen;
	}

	[Fact]
	public void SoundButtonsSwapAndTheNextStartRestoresThem()
	{
		// Both runs share this file, so the second run starts from what the first one saved.
		string prefs = System.Environment.GetEnvironmentVariable("PLAYERPREFS_FILE");
		string first = Run("click SettingsButton\nclick SoundOffButton\nquit\n", prefs);
		Assert.EndsWith("  SoundOnButton\n  VolumeSlider value 1\n  BackgroundButton\n  BackButton\nAudioListener.volume: 1\n", first);

		string second = Run("click SettingsButton\nclick SoundOnButton\nquit\n", prefs);
		// Opening the settings in the second run shows the state that the first run saved.
		Assert.Contains("SettingPanel\n  SoundOnButton\n  VolumeSlider value 1\n  BackgroundButton\n  BackButton\nAudioListener.volume: 1\n", second);
		Assert.EndsWith("  SoundOffButton\n  VolumeSlider value 1\n  BackgroundButton\n  BackButton\nAudioListener.volume: 0\n", second);
		Assert.Equal("On", PlayerPrefs.GetString("Sound"));
	}

	[Fact]
	public void SliderDrivesTheVolumeOnlyWhileSoundPlays()
	{
		Start();
		Click("SettingsButton");
		// With nothing saved the game starts muted, so the slider leaves the volume at 0.
		Assert.Null(Host.Slide(0.3f));
		Assert.Equal(0f, AudioListener.volume);

		// Clicking SoundOffButton turns the sound on, as the process test's first run also shows;
		// only then does the slider set and save the volume.
		Click("SoundOffButton");
		Assert.Null(Host.Slide(0.3f));
		Assert.Equal(0.3f, AudioListener.volume);
		Assert.Equal(0.3f, PlayerPrefs.GetFloat("Volume"));
	}

	[Fact]
	public void ChosenBackgroundShowsInTheLevel()
	{
		Start();
		Click("SettingsButton");
		Click("BackgroundButton");
		Click("BG7Button");
		Assert.Equal(7, PlayerPrefs.GetInt("BG"));
		Assert.True(Obj("SettingPanel").activeSelf);
		Assert.False(Obj("BackgroundPanel").activeSelf);
		Click("BackButton");
		Click("PlayButton");
		for (int i = 1; i <= 15; i++)
			Assert.Equal(i == 7, Obj("BG" + i).activeSelf);
	}

	[Fact]
	public void LevelShowsBG1WhenNoneOrZeroWasSaved()
	{
		StartLevel();
		for (int i = 1; i <= 15; i++)
			Assert.Equal(i == 1, Obj("BG" + i).activeSelf);

		// A saved 0 still falls back to BG1 once the restart reloads the Level.
		PlayerPrefs.SetInt("BG", 0);
		Click("PauseButton");
		Click("RestartButton");
		for (int i = 1; i <= 15; i++)
			Assert.Equal(i == 1, Obj("BG" + i).activeSelf);
	}

	[Fact]
	public void EscapeOpensTheExitPanelNoHidesItYesQuits()
	{
		Start();
		Host.Key(KeyCode.Escape);
		Assert.True(Obj("ExitPanel").activeSelf);
		Click("NoButton");
		Assert.False(Obj("ExitPanel").activeSelf);
		Host.Key(KeyCode.Escape);
		Click("YesButton");
		Assert.True(PlayerLoop.QuitRequested);
	}
}
