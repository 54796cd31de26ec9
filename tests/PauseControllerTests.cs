/*
 * Drives the pause menu through Program.OpenPauseMenu and checks the button sprites, the saved
 * PlayerPrefs values and the main camera's AudioSource volume. The constructor wipes PlayerPrefs
 * and its file, and xUnit creates a new instance for each test, so every test starts with nothing
 * saved.
 */
using UnityEngine;
using Xunit;

public class PauseControllerTests
{
	public PauseControllerTests ()
	{
		PlayerPrefs.DeleteAll ();
	}


	private static float Volume ()
	{
		return Camera.main.GetComponent<AudioSource> ().volume;
	}


	[Fact]
	public void OpeningShowsTheSavedSettings ()
	{
		var controller = Program.OpenPauseMenu ();
		Assert.Equal ("sound on", controller.soundButton.sprite.name);
		Assert.Equal ("music on", controller.musicButton.sprite.name);
		Assert.Equal (1, Volume ());

		// The reopened menu is expected to show a stored 2 as sound on, and a stored music 0 as
		// music off with volume 0.
		PlayerPrefs.SetInt ("sound", 2);
		PlayerPrefs.SetInt ("music", 0);
		controller = Program.OpenPauseMenu ();
		Assert.Equal ("sound on", controller.soundButton.sprite.name);
		Assert.Equal ("music off", controller.musicButton.sprite.name);
		Assert.Equal (0, Volume ());
	}


	[Fact]
	public void SoundButtonTurnsSoundOffAndOn ()
	{
		var controller = Program.OpenPauseMenu ();
		controller.OnSoundButton_Click ();
		// Each default is the opposite of the expected value, so a key that was never saved fails
		// the assert.
		Assert.Equal (0, PlayerPrefs.GetInt ("sound", 1));
		Assert.Equal ("sound off", controller.soundButton.sprite.name);
		controller.OnSoundButton_Click ();
		Assert.Equal (1, PlayerPrefs.GetInt ("sound", 0));
		Assert.Equal ("sound on", controller.soundButton.sprite.name);
	}


	[Fact]
	public void MusicButtonTurnsMusicOffAndOnWithTheVolume ()
	{
		var controller = Program.OpenPauseMenu ();
		controller.OnMusicButton_Click ();
		Assert.Equal (0, PlayerPrefs.GetInt ("music", 1));
		Assert.Equal ("music off", controller.musicButton.sprite.name);
		Assert.Equal (0, Volume ());
		controller.OnMusicButton_Click ();
		Assert.Equal ("music on", controller.musicButton.sprite.name);
		Assert.Equal (1, Volume ());
	}
}
