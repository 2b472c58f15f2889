/*
 * An empty component whose gameObject active flag is all that is used.
 */
using UnityEngine;

public class Menu : MonoBehaviour {
}
