// Stand-in for the Unity engine: only what the scripts and the example call.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Object {
	public string name;
	public static implicit operator bool(Object o) => o != null;
}

public class GameObject : Object {
	public Transform transform;
	public bool activeSelf = true;
	List<Component> components = new();
	List<GameObject> children = new();

	public GameObject(GameObject parent = null) {
		transform = AddComponent<Transform>();
		transform.parent = parent?.transform;
		parent?.children.Add(this);
	}

	/// <summary>
	/// This only sets the flag, unlike Unity, which also calls OnDisable and deactivates the
	/// hierarchy below.
	/// </summary>
	public void SetActive(bool value) => activeSelf = value;

	public T AddComponent<T>() where T : Component, new() {
		T component = new T { gameObject = this };
		components.Add(component);
		return component;
	}

	public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

	public T[] GetComponentsInChildren<T>() =>
		components.OfType<T>().Concat(children.SelectMany(child => child.GetComponentsInChildren<T>())).ToArray();

	/// <summary>
	/// A method that no component has is skipped silently here, unlike Unity, which logs an error
	/// by default.
	/// </summary>
	public void SendMessage(string methodName) {
		foreach (Component c in components) {
			c.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(c, null);
		}
	}
}

public class Component : Object {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public AudioSource audio => GetComponent<AudioSource>();
	public T GetComponent<T>() => gameObject.GetComponent<T>();
	public T GetComponentInChildren<T>() => gameObject.GetComponentsInChildren<T>().FirstOrDefault();
}

public class Transform : Component { public Transform parent; }
public class MonoBehaviour : Component {}
public class AudioClip : Object {}
public class AnimationClip : Object {}
public class AnimationState { public float normalizedTime; }

public class AudioSource : Component {
	public AudioClip played;
	public void PlayOneShot(AudioClip clip) => played = clip;
}

public class Animation : Component {
	public AnimationClip clip;
	AnimationState state = new();
	public AnimationState this[string clipName] => clipName == clip.name ? state : null;
}

public static class Random {
	public static float value => (float)System.Random.Shared.NextDouble();
}
