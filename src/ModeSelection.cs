/*
 * Holds one mode number as a static, shared across scenes.
 */
using UnityEngine;

public class ModeSelection : MonoBehaviour {

	public static int ModeNumber;
}
