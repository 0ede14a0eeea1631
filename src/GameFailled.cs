/*
 * Sets a static flag once a Player-tagged collider enters the trigger.
 */
using UnityEngine;

public class GameFailled : MonoBehaviour {

	public static bool GameFailPanel;

	void OnTriggerEnter (Collider other)
	{
		if (other.gameObject.CompareTag ("Player")) {
			GameFailPanel = true;
		}
	}
}
