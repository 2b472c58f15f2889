/*
 * Runs social login. A button starts a provider login and shows a loading indicator. The profile
 * event handlers pass the result to the game server, and every outcome hides the indicator.
 * Success opens the play menu, and a server reply that the user is unknown opens a signup menu.
 */
using UnityEngine;
using Soomla.Profile;

public class SocialLogin : MonoBehaviour {

	void Start () {
	}
	
	/// <summary>
	/// Pair this with DisableCallbacks. Calling it twice subscribes each handler twice, so every
	/// login event would be handled twice.
	/// </summary>
	public void EnableCallbacks() {
		ProfileEvents.OnLoginFinished += ProfileLoginComplete;
		ProfileEvents.OnLoginCancelled += ProfileLoginCancelled;
		ProfileEvents.OnLoginFailed += ProfileLoginFailed;
	}
	
	public void DisableCallbacks() {
		ProfileEvents.OnLoginFinished -= ProfileLoginComplete;
		ProfileEvents.OnLoginCancelled -= ProfileLoginCancelled;
		ProfileEvents.OnLoginFailed -= ProfileLoginFailed;
	}

	public void LoginFacebook() {
		MainMenu.Instance.LoadingIndicator.ShowIndicator ("Се најавувам");
		SoomlaProfile.Login(Provider.FACEBOOK);
	}

	public void LoginTwitter() {
		MainMenu.Instance.LoadingIndicator.ShowIndicator ("Се најавувам");
		SoomlaProfile.Login(Provider.TWITTER);
	}

	/// <summary>
	/// Facebook logins are matched on the server by email, and Twitter logins by username, sent as
	/// nickname.
	/// </summary>
	public void ProfileLoginComplete(UserProfile profile, bool autoLogin, string payload) {
		if (profile.Provider == Provider.FACEBOOK) {
			Debug.Log("Facebook login complete");
			SignupData data = new SignupData();
			data.email = profile.Email;
			RequestManager.Instance.LoginSocial(LoginSuccess, FacebookLoginFail, data, Provider.FACEBOOK);
		} else if (profile.Provider == Provider.TWITTER) {
			SignupData data = new SignupData();
			data.nickname = profile.Username;
			RequestManager.Instance.LoginSocial(LoginSuccess, TwitterLoginFail, data, Provider.TWITTER);
		}
	}
	
	/// <summary>
	/// Only logs the message, so the player stays on the current menu.
	/// </summary>
	public void ProfileLoginFailed(Provider provider, string message, bool autoLogin, string payload) {
		Debug.Log(message);
		MainMenu.Instance.LoadingIndicator.HideIndicator ();
	}
	
	public void ProfileLoginCancelled(Provider provider, bool autoLogin, string payload) {
		MainMenu.Instance.LoadingIndicator.HideIndicator ();
	}

	public void LoginSuccess() {
		Debug.Log ("Login success");
		MainMenu.Instance.OpenPlayMenu ();
		MainMenu.Instance.LoadingIndicator.HideIndicator ();
	}

	public void TwitterLoginSuperFail(SignupData data, string message) {
		Debug.Log ("Login fail");
		MainMenu.Instance.LoadingIndicator.HideIndicator ();
	}

	public void TwitterLoginFail(SignupData data, string error) {
		Debug.Log (error);
		
		// Only an unknown-user error opens signup, passing along the collected data so the signup
		// form starts from it. Other errors just close the indicator.
		if (error.Equals ("user not found")) {
			MainMenu.Instance.OpenTwitterSignupMenu ();
			MainMenu.Instance.TwitterSignupMenu.LoginData = data;
		}
		MainMenu.Instance.LoadingIndicator.HideIndicator ();
	}

	public void FacebookLoginFail(SignupData data, string error) {
		Debug.Log ("Facebook login failed on our server " + error);
		
		if (error.Equals ("user not found")) {
			MainMenu.Instance.OpenFbSignupMenu ();
			MainMenu.Instance.FbSignupMenu.LoginData = data;
		}
		MainMenu.Instance.LoadingIndicator.HideIndicator ();
	}
}
