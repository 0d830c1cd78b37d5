// Stand-in for the Unity engine, with only the members that are called: sounds, URLs and scene
// loads are written as console lines.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public class MonoBehaviour {
		public Transform transform = new Transform();
		public static void print(object message) => Console.WriteLine(message);
	}

	public class GameObject {
		static readonly Dictionary<string, GameObject> tagged = new();
		readonly List<object> components = new();
		/// <summary>
		/// Unity's GameObject(string) sets the object's name, not its tag, but this stub stores the
		/// string as a tag for FindGameObjectWithTag.
		/// </summary>
		public GameObject(string tag = "Untagged") { tagged[tag] = this; }
		public static GameObject FindGameObjectWithTag(string tag) => tagged.GetValueOrDefault(tag);
		public T GetComponent<T>() => (T)components.Find(c => c is T);
		public T AddComponent<T>() where T : new() { var c = new T(); components.Add(c); return c; }
	}

	public class AudioSource {
		public void Play() => Console.WriteLine("AudioSource.Play");
		public void Pause() => Console.WriteLine("AudioSource.Pause");
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position) => Console.WriteLine("AudioSource.PlayClipAtPoint");
	}

	public static class AudioListener {
		public static bool pause;
	}

	public static class PlayerPrefs {
		static readonly Dictionary<string, int> ints = new();
		public static void SetInt(string key, int value) => ints[key] = value;
		public static int GetInt(string key) => ints.GetValueOrDefault(key);
	}

	public static class Application {
		public static void OpenURL(string url) => Console.WriteLine("Application.OpenURL " + url);
		public static void LoadLevel(string name) => Console.WriteLine("Application.LoadLevel " + name);
	}

	public class AudioClip { }
	public class Texture2D { }
	public class Transform { public Vector3 position; }
	public struct Vector3 { }
}

namespace UnityEngine.SceneManagement { }
