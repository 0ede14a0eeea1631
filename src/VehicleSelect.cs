/*
 * Steps a static vehicle index by buttons, kept within 0 to 2.
 */
using UnityEngine;

public class VehicleSelect : MonoBehaviour {

	public static int iD = 0;

	public void OnNextButton () {
		if (iD < 2) {
			iD++;
		}
	}

	public void OnPreviousButton () {
		if (iD > 0) {
			iD--;
		}
	}
}
