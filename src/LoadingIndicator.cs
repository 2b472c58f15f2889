/*
 * Shows the indicator by storing the text and activating its object; hiding only deactivates it
 * and keeps the last text.
 */
using UnityEngine;

public class LoadingIndicator : MonoBehaviour {

	public string text;

	public void ShowIndicator (string text) {
		this.text = text;
		gameObject.SetActive (true);
	}

	public void HideIndicator () {
		gameObject.SetActive (false);
	}
}
