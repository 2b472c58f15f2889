/*
 * Holds the loading indicator and three submenus, and opens a submenu by activating its object;
 * nothing here closes one. Start stores this object in the static Instance, which stays null until
 * Start has run.
 */
using UnityEngine;

public class MainMenu : MonoBehaviour {

	private static MainMenu _instance;

	public static MainMenu Instance {
		get {
			return _instance;
		}
	}

	public LoadingIndicator LoadingIndicator;
	public Menu PlayMenu;
	public SignupMenu TwitterSignupMenu;
	public SignupMenu FbSignupMenu;

	void Start () {
		_instance = this;
	}

	public void OpenPlayMenu () {
		PlayMenu.gameObject.SetActive (true);
	}

	public void OpenTwitterSignupMenu () {
		TwitterSignupMenu.gameObject.SetActive (true);
	}

	public void OpenFbSignupMenu () {
		FbSignupMenu.gameObject.SetActive (true);
	}
}
