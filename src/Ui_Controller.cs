using UnityEngine;

public class Ui_Controller : MonoBehaviour {
	
	public GameObject PauseUi;
	public GameObject Gamefail_;



	// function to restart lavel
	public void Restart () {
		Application.LoadLevel (Application.loadedLevel);
		AdsTest._ShowAdmobIntertitial();
		
	}
	//exit the lavel and return to Menu
	
	//pause the lavel 
	public void Pause () {
		PauseUi.SetActive (true);
		
		AdsTest.ShowUnityAdWhenReady();

	}
	public void Exit () {
		Application.LoadLevel ("Garage");
		AdsTest._ShowAdmobIntertitial();
	}

	//failling the game:
	void gameisfailed(){
		Gamefail_.SetActive (true);
		AdsTest._ShowAdmobIntertitial();
	}
	void Update () {
		if(GameFailled.GameFailPanel){
			// Invoke finds the method by name, so renaming gameisfailed breaks it.
			Invoke("gameisfailed",1f);
			// Clear the flag so one failure schedules the panel once, not every frame.
			GameFailled.GameFailPanel=false;
		}
	}
}
