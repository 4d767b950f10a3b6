// Stand-in for the Unity engine: only the members that this project calls.
using System;
using System.Collections.Generic;
using static System.Reflection.BindingFlags;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
		public static Vector3 forward = new(0, 0, 1);
		public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
		public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
		public override string ToString() => $"({x:F1}, {y:F1}, {z:F1})";
	}

	public class Transform
	{
		public Vector3 localPosition, localScale = new(1, 1, 1), eulerAngles;
		/// <summary>
		/// Angles add here without wrapping, so eulerAngles can exceed 360, unlike Unity's, which
		/// reads back within 0 to 360.
		/// </summary>
		public void Rotate(Vector3 eulers) => eulerAngles += eulers;
	}

	public class GameObject
	{
		public Transform transform = new();
		public bool activeSelf = true;
		public GameObject gameObject => this;
		public void SetActive(bool value) => activeSelf = value;
		public T AddComponent<T>() where T : MonoBehaviour, new() => new T { gameObject = this };
	}

	public class MonoBehaviour
	{
		public static List<MonoBehaviour> scene = new();
		static int frames;
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		bool started;
		List<(float at, string name)> invokes = new();

		public MonoBehaviour() => scene.Add(this);

		public void Invoke(string methodName, float time) => invokes.Add((Time.time + time, methodName));

		/// <summary>
		/// This stub reaches only this component and ignores a missing method, whereas Unity's
		/// SendMessage reaches every component on the object and logs an error when no receiver
		/// exists.
		/// </summary>
		public void SendMessage(string methodName) => GetType().GetMethod(methodName, Instance | Public | NonPublic)?.Invoke(this, null);

		// The player loop, in frames of 1/60 s.
		public static void Play(float seconds)
		{
			for (int n = (int)(seconds * 60 + .5f); n > 0; n--)
			{
				foreach (var b in scene.FindAll(b => !b.started))
				{
					b.started = true;
					b.SendMessage("Awake");
					b.SendMessage("OnEnable");
					b.SendMessage("Start");
				}
				Time.time = ++frames / 60f;
				foreach (var b in scene.ToArray())
				{
					b.SendMessage("Update");
					foreach (var i in b.invokes.FindAll(i => i.at <= Time.time))
					{
						b.invokes.Remove(i);
						b.SendMessage(i.name);
					}
				}
				Input.down = KeyCode.None;
			}
		}
	}

	public static class Time { public static float time, deltaTime = 1 / 60f; }

	public enum KeyCode { None, Escape }

	public static class Input
	{
		public static KeyCode down; // set by the caller for one frame
		public static bool GetKeyDown(KeyCode key) => key == down;
	}

	public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

	public static class Application { public static void OpenURL(string url) => Console.WriteLine("OpenURL " + url); }

	public static class PlayerPrefs
	{
		static Dictionary<string, string> prefs = new();
		public static bool HasKey(string key) => prefs.ContainsKey(key);
		public static string GetString(string key) => prefs.GetValueOrDefault(key, "");
		public static void SetString(string key, string value) => prefs[key] = value;
		public static void DeleteAll() => prefs.Clear();
	}

	namespace SceneManagement
	{
		/// <summary>
		/// This stub only prints; unlike Unity, the current scene stays loaded.
		/// </summary>
		public static class SceneManager { public static void LoadScene(string sceneName) => Console.WriteLine("LoadScene " + sceneName); }
	}
}
