/// <summary>
/// Keeps sound and music on/off flags in static fields, stored in PlayerPrefs under "sound" and
/// "music" with 1 as the default, so both start on when no value has been saved. Awake and Start
/// each load both flags, set the button sprites to match and set the main camera's AudioSource
/// volume to 1 or 0. The click handlers flip a flag through the static setters, which also write
/// the pref, and then swap the button sprite. Only the music flag changes audio here; the sound
/// flag changes just its sprite and its pref.
/// </summary>
public class PauseController : UnityEngine.MonoBehaviour
{
	public static PauseController Instance;

	public UnityEngine.UI.Image soundButton;
	public UnityEngine.UI.Image musicButton;

	public static bool isSoundEnabled;
	public static bool isMusicEnabled;

	public UnityEngine.Sprite soundEnabled, soundDisabled;
	public UnityEngine.Sprite musicEnabled, musicDisabled;

	private UnityEngine.AudioSource bgMusic;


	private void Awake ()
	{
		Instance = this;
		// Any nonzero stored value counts as enabled.
		isSoundEnabled = UnityEngine.PlayerPrefs.GetInt ("sound", 1) != 0;
		isMusicEnabled = UnityEngine.PlayerPrefs.GetInt ("music", 1) != 0;

		if (isMusicEnabled)
		{
			this.musicButton.sprite = this.musicEnabled;
		}
		else
		{
			this.musicButton.sprite = this.musicDisabled;
		}

		if (isSoundEnabled)
		{
			this.soundButton.sprite = this.soundEnabled;
		}
		else
		{
			this.soundButton.sprite = this.soundDisabled;
		}

		this.bgMusic = UnityEngine.Camera.main.GetComponent<UnityEngine.AudioSource> ();

		// With no AudioSource on the main camera, the volume is never set.
		if (this.bgMusic != null)
		{
			this.bgMusic.volume = isMusicEnabled ? 1 : 0;
		}
	}


	private void Start ()
	{
		isSoundEnabled = UnityEngine.PlayerPrefs.GetInt ("sound", 1) != 0;
		isMusicEnabled = UnityEngine.PlayerPrefs.GetInt ("music", 1) != 0;

		if (isMusicEnabled)
		{
			this.musicButton.sprite = this.musicEnabled;
		}
		else
		{
			this.musicButton.sprite = this.musicDisabled;
		}

		if (isSoundEnabled)
		{
			this.soundButton.sprite = this.soundEnabled;
		}
		else
		{
			this.soundButton.sprite = this.soundDisabled;
		}

		this.bgMusic = UnityEngine.Camera.main.GetComponent<UnityEngine.AudioSource> ();

		if (this.bgMusic != null)
		{
			this.bgMusic.volume = isMusicEnabled ? 1 : 0;
		}
	}


	public void OnSoundButton_Click ()
	{
		if (isSoundEnabled)
		{
			SetSoundEnabled (false);
			this.soundButton.sprite = this.soundDisabled;
		}
		else
		{
			SetSoundEnabled (true);
			this.soundButton.sprite = this.soundEnabled;
		}
	}


	public void OnMusicButton_Click ()
	{
		if (isMusicEnabled)
		{
			SetMusicEnabled (false);
			this.musicButton.sprite = this.musicDisabled;
		}
		else
		{
			SetMusicEnabled (true);
			this.musicButton.sprite = this.musicEnabled;
		}

		if (this.bgMusic != null)
		{
			this.bgMusic.volume = isMusicEnabled ? 1 : 0;
		}
	}


	/// <summary>
	/// Changes only the flag and the pref, not the sprite, so callers other than the click handlers
	/// must refresh the button themselves.
	/// </summary>
	public static void SetSoundEnabled (bool value)
	{
		isSoundEnabled = value;
		UnityEngine.PlayerPrefs.SetInt ("sound", value ? 1 : 0);
	}


	public static void SetMusicEnabled (bool value)
	{
		isMusicEnabled = value;
		UnityEngine.PlayerPrefs.SetInt ("music", value ? 1 : 0);
	}
}
