// Stand-in for the SOOMLA Profile plug-in: logs in to the profiles in Profiles, with no network.
using System;
using System.Collections.Generic;

namespace Soomla.Profile {

	public enum Provider { FACEBOOK, TWITTER }

	public class UserProfile {

		public Provider Provider;
		public string Email;
		public string Username;
	}

	public static class ProfileEvents {

		public static Action<UserProfile, bool, string> OnLoginFinished;
		public static Action<Provider, bool, string> OnLoginCancelled;
		public static Action<Provider, string, bool, string> OnLoginFailed;
	}

	public static class SoomlaProfile {

		public static Dictionary<Provider, UserProfile> Profiles = new Dictionary<Provider, UserProfile> ();

		private static bool initialized;

		public static void Initialize () {
			initialized = true;
		}

		/// <summary>
		/// The events fire synchronously inside Login here, whereas SOOMLA raises them later, once
		/// the provider's login flow completes.
		/// </summary>
		public static void Login (Provider provider) {
			if (!initialized) {
				ProfileEvents.OnLoginFailed?.Invoke (provider, "not initialized", false, "");
			} else if (Profiles.TryGetValue (provider, out UserProfile profile)) {
				ProfileEvents.OnLoginFinished?.Invoke (profile, false, "");
			} else {
				ProfileEvents.OnLoginCancelled?.Invoke (provider, false, "");
			}
		}
	}
}
