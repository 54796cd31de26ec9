// A stand-in for the Unity engine: only the members that the pause menu calls.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class MonoBehaviour
	{
	}


	public class Sprite
	{
		public string name;
	}


	public class AudioSource
	{
		public float volume;
	}


	public class Camera
	{
		/// <summary>
		/// Settable here; in Unity, Camera.main is read-only and finds the camera tagged
		/// MainCamera.
		/// </summary>
		public static Camera main;

		public List<object> components = new List<object> ();


		public T GetComponent<T> ()
		{
			return this.components.OfType<T> ().FirstOrDefault ();
		}
	}


	public static class PlayerPrefs
	{
		/// <summary>
		/// A local text file here, unlike Unity's platform storage.
		/// </summary>
		private const string FileName = "playerprefs.txt";

		private static Dictionary<string, int> values;


		private static Dictionary<string, int> Values
		{
			get
			{
				if (values == null)
				{
					values = System.IO.File.Exists (FileName) ? System.IO.File.ReadAllLines (FileName).Select (line => line.Split ('=')).ToDictionary (pair => pair[0], pair => int.Parse (pair[1])) : new Dictionary<string, int> ();
				}
				return values;
			}
		}


		public static int GetInt (string key, int defaultValue)
		{
			return Values.TryGetValue (key, out int value) ? value : defaultValue;
		}


		public static void SetInt (string key, int value)
		{
			Values[key] = value;
			System.IO.File.WriteAllLines (FileName, Values.Select (pair => pair.Key + "=" + pair.Value));
		}


		public static void DeleteAll ()
		{
			values = new Dictionary<string, int> ();
			System.IO.File.Delete (FileName);
		}
	}
}


namespace UnityEngine.UI
{
	public class Image
	{
		public Sprite sprite;
	}
}
