/*
 * Keeps the play button hidden for as long as this object stays enabled.
 */
using UnityEngine;

public class buybuton : MonoBehaviour
{

    public GameObject playbutton;
	
	void OnEnable()
    {
        playbutton.SetActive(false);
    }

    void OnDisable()
    {
        playbutton.SetActive(true);
    }
}
