/*
 * Keeps one persistent object that initializes the Soomla profile service once, and any later copy
 * destroys itself.
 */
using UnityEngine;
using Soomla.Profile;

public class SoomlaInitializer : MonoBehaviour {

	private static SoomlaInitializer _instance;

	public static SoomlaInitializer Instance {
		get {
			return _instance;
		}
	}

	// Use this for initialization
	void Start () {
		DontDestroyOnLoad (gameObject);
		if (Instance == null) {
			_instance = this;
			SoomlaProfile.Initialize();
		} else {
			Destroy(gameObject);
		}
	}
}
