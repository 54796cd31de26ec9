// Plays the engine's part: builds the pause menu's scene, calls Awake and Start, and clicks the buttons.
using System.Reflection;
using UnityEngine;

public static class Program
{
	public static PauseController OpenPauseMenu ()
	{
		Camera.main = new Camera ();
		Camera.main.components.Add (new AudioSource ());
		var controller = new PauseController ();
		controller.soundButton = new UnityEngine.UI.Image ();
		controller.musicButton = new UnityEngine.UI.Image ();
		controller.soundEnabled = new Sprite { name = "sound on" };
		controller.soundDisabled = new Sprite { name = "sound off" };
		controller.musicEnabled = new Sprite { name = "music on" };
		controller.musicDisabled = new Sprite { name = "music off" };
		// Awake and Start are non-public, so they are called through reflection, Awake before
		// Start as in Unity, and only after every field is set.
		Call (controller, "Awake");
		Call (controller, "Start");
		return controller;
	}


	private static void Call (PauseController controller, string method)
	{
		// If no non-public instance method has this name, GetMethod returns null and the Invoke
		// call throws NullReferenceException.
		typeof (PauseController).GetMethod (method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke (controller, null);
	}


	private static void Print (PauseController controller)
	{
		System.Console.WriteLine (controller.soundButton.sprite.name + ", " + controller.musicButton.sprite.name + ", volume " + Camera.main.GetComponent<AudioSource> ().volume);
	}


	public static void Main (string[] args)
	{
		var controller = OpenPauseMenu ();
		Print (controller);
		// Each argument is one click followed by a print, and other words change nothing, so the
		// arguments "sound x" print three lines.
		foreach (var button in args)
		{
			if (button == "sound")
			{
				controller.OnSoundButton_Click ();
			}
			else if (button == "music")
			{
				controller.OnMusicButton_Click ();
			}
			Print (controller);
		}
	}
}
