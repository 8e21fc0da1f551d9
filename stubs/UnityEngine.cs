// Stand-in for the Unity engine: only what the scripts call, and SendMessage to deliver the engine's events. No frame loop, no renderer, no Java VM.
using System;
using System.Collections;
using System.Reflection;
using System.Threading.Tasks;

namespace UnityEngine;

public class GameObject {
	/// <summary>
	/// This starts false, whereas Unity makes a new GameObject active.
	/// </summary>
	public bool activeSelf { get; private set; }
	public void SetActive(bool value) { activeSelf = value; Console.WriteLine("Unity: GameObject active " + value); }
}

public class Collider {
	public string tag;
}

public class WaitForSeconds {
	internal readonly float seconds;
	public WaitForSeconds(float seconds) { this.seconds = seconds; }
}

public class MonoBehaviour {
	/// <summary>
	/// Steps after a wait run on a pool thread here, whereas Unity steps coroutines on the main
	/// thread each frame.
	/// </summary>
	public async void StartCoroutine(IEnumerator routine)
	{
		while (routine.MoveNext())
			if (routine.Current is WaitForSeconds wait)
				await Task.Delay(TimeSpan.FromSeconds(wait.seconds));
	}

	public void SendMessage(string methodName, object value)
	{
		Console.WriteLine("Unity: " + methodName + " sent to " + GetType().Name);
		GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, new[] { value });
	}
}

public class AndroidJavaObject {
	public readonly string className;
	public AndroidJavaObject(string className) { this.className = className; }
}

public class AndroidJavaClass : AndroidJavaObject {
	public AndroidJavaClass(string className) : base(className) {}
	public T CallStatic<T>(string methodName) { return Answer<T>("called " + methodName + "()"); }
	public T GetStatic<T>(string fieldName) { return Answer<T>("read " + fieldName); }
	T Answer<T>(string what)
	{
		Console.WriteLine("Android: " + className + " " + what);
		return (T)(object)new AndroidJavaObject(className);
	}
}
