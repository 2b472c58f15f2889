/*
 * Shows a tilt tutorial that pauses the game, moves on-screen markers to follow the device's tilt,
 * and resumes play once the device is held level.
 */
using UnityEngine;

public class AccelerometerInstruction : MonoBehaviour {

	public RectTransform horizontalParent;
	public RectTransform horizontalIndicator;

	public RectTransform verticalParent;
	public RectTransform verticalIndicator;

	public RectTransform ballParent;
	public RectTransform ball;

	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// Acceleration x (roughly -1 to 1) is scaled to half the parent's width, so x = 0.5 in a
		// 200-wide parent targets 50. Unscaled time keeps the easing moving while timeScale is 0.
		horizontalIndicator.anchoredPosition = Vector2.Lerp(horizontalIndicator.anchoredPosition, new Vector2(horizontalParent.rect.width / 2 * Input.acceleration.x, 0), 5 * Time.unscaledDeltaTime);
		verticalIndicator.anchoredPosition = Vector2.Lerp(verticalIndicator.anchoredPosition, new Vector2(0, verticalParent.rect.height / 2 * Input.acceleration.y), 5 * Time.unscaledDeltaTime);
		ball.anchoredPosition = Vector2.Lerp(ball.anchoredPosition, new Vector2(ballParent.rect.width / 2 * Input.acceleration.x, ballParent.rect.height / 2 * Input.acceleration.y), 5 * Time.unscaledDeltaTime);
		
		// Both axes within 0.05 means the device is nearly flat, which ends the tutorial.
		if (Mathf.Abs (Input.acceleration.x) < 0.05f) {
			if (Mathf.Abs (Input.acceleration.y) < 0.05f) {
				InstructionsEnded();
			}
		}
	}
	
	public void StartInstructions() {
		gameObject.SetActive (true);
		horizontalIndicator.anchoredPosition = Vector2.zero;
		verticalIndicator.anchoredPosition = Vector2.zero;
		ball.anchoredPosition = Vector2.zero;
		Time.timeScale = 0;
	}
	
	public void InstructionsEnded() {
		gameObject.SetActive (false);
		Time.timeScale = 1;
	}
}
