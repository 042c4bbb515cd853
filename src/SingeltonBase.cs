using UnityEngine;

public class SingeltonBase<T> : MonoBehaviour where T : MonoBehaviour, new() {
	// Looked up each time, so that a new scene's object is the one found.
	public static T Instance {
		get {
			T instance = FindObjectOfType<T> ();
			return instance ? instance : new GameObject (typeof(T).Name).AddComponent<T> ();
		}
	}
}
