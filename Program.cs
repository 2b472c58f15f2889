// Plays Unity's part: builds the scene, starts its scripts and feeds them input lines.
using System;
using System.Reflection;
using Soomla.Profile;
using UnityEngine;

const string url = "http://localhost:8642/";
// The command-line arguments become the only emails or nicknames this local server accepts;
// RequestManager is given the same url below.
GameServer.Start (url, args);

MainMenu mainMenu = new MainMenu {
	LoadingIndicator = new LoadingIndicator (),
	PlayMenu = new Menu (),
	TwitterSignupMenu = new SignupMenu (),
	FbSignupMenu = new SignupMenu ()
};
// Starts hidden, so the printed play menu flag shows whether a login opened it.
mainMenu.PlayMenu.gameObject.SetActive (false);
SocialLogin socialLogin = new SocialLogin ();
AccelerometerInstruction instructions = new AccelerometerInstruction ();
// Gives every public field its own 200 by 100 RectTransform before Start runs; a field of any
// other type would make SetValue throw.
foreach (FieldInfo field in typeof (AccelerometerInstruction).GetFields ()) {
	field.SetValue (instructions, new RectTransform { rect = new Rect { width = 200, height = 100 } });
}
// Each Start runs through SendMessage, and all of them finish before the callbacks are enabled and
// input is read.
foreach (MonoBehaviour behaviour in new MonoBehaviour[] { mainMenu, new RequestManager { ServerUrl = url }, new SoomlaInitializer (), socialLogin, instructions }) {
	behaviour.SendMessage ("Start");
}
socialLogin.EnableCallbacks ();
instructions.StartInstructions ();

string line;
while ((line = Console.ReadLine ()) != null) {
	string[] words = line.Split (' ');
	// A line such as "tilt 0.5 -1" sets the acceleration to (0.5, -1) and runs one Update; a
	// missing or non-numeric value throws.
	if (words[0] == "tilt") {
		Input.acceleration = new Vector2 (float.Parse (words[1]), float.Parse (words[2]));
		instructions.SendMessage ("Update");
	} else {
		// Any first word other than facebook means Twitter, and the second word becomes both the
		// email and the username of that profile.
		Provider provider = words[0] == "facebook" ? Provider.FACEBOOK : Provider.TWITTER;
		SoomlaProfile.Profiles[provider] = new UserProfile { Provider = provider, Email = words[1], Username = words[1] };
		if (provider == Provider.FACEBOOK) {
			socialLogin.LoginFacebook ();
		} else {
			socialLogin.LoginTwitter ();
		}
	}
	Vector2 ball = instructions.ball.anchoredPosition;
	// The signup fields print empty while LoginData is null.
	Console.WriteLine ($"play menu {mainMenu.PlayMenu.gameObject.activeSelf}, facebook signup {mainMenu.FbSignupMenu.LoginData?.email}, twitter signup {mainMenu.TwitterSignupMenu.LoginData?.nickname}, ball {ball.x} {ball.y}, instructions {instructions.gameObject.activeSelf}, time scale {Time.timeScale}");
}
