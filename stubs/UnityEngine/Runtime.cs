// Stand-in for the rest of the Unity runtime API the scripts call: time, random, log, player
// preferences (kept in memory), scene loading, resources, input, camera, audio, particles,
// 2D colliders and sprites. Each prints what a player would see or hear as one line.
using System;
using System.IO;

namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime { get { return Engine.FrameTime; } }
	}

	public static class Random
	{
		/// <summary>An int from min up to, but not including, max.</summary>
		public static int Range(int min, int max) { return Engine.Current.random.Next(min, max); }
	}

	public static class Debug
	{
		public static void Log(object message) { Engine.Current.Print("log: " + message); }
	}

	public static class PlayerPrefs
	{
		public static int GetInt(string key)
		{
			string value;
			return Engine.Current.prefs.TryGetValue(key, out value) && int.TryParse(value, out int n) ? n : 0;
		}

		public static void SetInt(string key, int value) { Engine.Current.prefs[key] = value.ToString(); }

		public static string GetString(string key)
		{
			string value;
			return Engine.Current.prefs.TryGetValue(key, out value) ? value : "";
		}

		public static void SetString(string key, string value) { Engine.Current.prefs[key] = value; }
	}

	public enum RuntimePlatform { Android, IPhonePlayer }

	public static class Application
	{
		/// <summary>Loads at the end of the current frame, so the calling code finishes first.</summary>
		public static void LoadLevel(string name) { Engine.Current.LoadLevel(name); }

		public static void LoadLevel(int index) { Engine.Current.LoadLevel(index); }

		public static int loadedLevel { get { return Engine.Current.loadedLevel; } }

		public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }

		public static void OpenURL(string url) { Engine.Current.Print("url: " + url); }
	}

	public static class Resources
	{
		/// <summary>A blank sprite named after the file under Resources/, or null when there is none.</summary>
		public static T Load<T>(string path) where T : Object
		{
			string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".png");
			if (typeof(T) != typeof(Sprite) || !File.Exists(file))
				return null;
			return new Sprite { name = Path.GetFileName(path) } as T;
		}
	}

	public static class Input
	{
		public static Vector3 mousePosition;
	}

	public class Camera
	{
		public static readonly Camera main = new Camera();

		/// <summary>Screen points are world points here.</summary>
		public Vector3 ScreenToWorldPoint(Vector3 position) { return new Vector3(position.x, position.y, 0); }
	}

	public class AudioClip : Object { }

	public class AudioSource : Behaviour
	{
		public void Play() { Engine.Current.Print("music: play"); }

		public void Pause() { Engine.Current.Print("music: pause"); }

		public void PlayOneShot(AudioClip clip) { Engine.Current.Print("sound: " + (clip == null ? "none" : clip.name)); }
	}

	public class ParticleSystem : Component
	{
		internal bool playing;

		public void Play() { playing = true; }

		public void Stop() { playing = false; }
	}

	public class Collider2D : Behaviour { }

	/// <summary>A box around the object's world position; size is set by the scene.</summary>
	public class BoxCollider2D : Collider2D
	{
		public Vector2 size = new Vector2(30, 30);
	}

	public class Sprite : Object { }
}

namespace UnityEngine.SceneManagement
{
	/// <summary>The namespace is imported by a script; nothing in it is called.</summary>
	static class SceneManagementNamespace { }
}
