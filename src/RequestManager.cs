/*
 * Posts a social login to the server at ServerUrl and reports the outcome through one of two
 * callbacks; Start publishes the object through the static Instance.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using UnityEngine;
using Soomla.Profile;

public class RequestManager : MonoBehaviour {

	private static RequestManager _instance;

	public static RequestManager Instance {
		get {
			return _instance;
		}
	}

	public string ServerUrl;

	void Start () {
		_instance = this;
	}

	public void LoginSocial (Action success, Action<SignupData, string> fail, SignupData data, Provider provider) {
		try {
			// Posts email and nickname as form fields to ServerUrl plus login/ and the provider
			// name, e.g. login/TWITTER, so ServerUrl must end with a slash; the call blocks until
			// the server answers.
			new WebClient ().UploadValues (ServerUrl + "login/" + provider, new NameValueCollection { { "email", data.email }, { "nickname", data.nickname } });
		} catch (WebException e) {
			// Reads the error body as the failure message and then disposes the response; with no
			// response, as when the server cannot be reached, the exception message is passed
			// instead.
			using (e.Response)
				fail (data, e.Response == null ? e.Message : new StreamReader (e.Response.GetResponseStream ()).ReadToEnd ());
			return;
		}
		success ();
	}
}
