/*
 * Level buttons on a menu each record a mode number and a level number in static fields, show a
 * loading screen, request an AdMob interstitial, and after a 3-second delay call GamePlay to load
 * the off-road scene. Every LevelN method follows the same order of steps and differs only in the
 * two values it stores. All twenty levels load the same scene, so the scene must tell levels apart
 * through ModeSelection.ModeNumber and LevelNum.
 */
using UnityEngine;

public class Levels_ : MonoBehaviour {
	
	/// <summary>
	/// Static, so it keeps its value across the scene load in GamePlay; each LevelN method sets it
	/// to N, from 1 to 20.
	/// </summary>
	public static int LevelNum;
	public GameObject Loadingscreen;

	// Use this for initialization
	void Start () {


		// Awake runs before Start on the same instance, so InitializAds is called twice per
		// instance of this component.
		AdsTest.InitializAds ();
	}

	void Awake () {
		
		AdsTest.InitializAds ();
	}
		
	
	
	/// <summary>
	/// Reached only through the delayed Invoke in the LevelN methods. It hides the loading screen
	/// just before the synchronous scene load replaces this scene.
	/// </summary>
	public void GamePlay()
	{
		Loadingscreen.SetActive (false);
		Application.LoadLevel("off-Road_Day");

	}
	
	public void Level1()
	{
		print ("1st level clicked");
		// The mode cycles among the values 2 to 5 with no formula tying it to the level; for
		// example, Level1 stores mode 3 and Level2 stores mode 2.
		ModeSelection.ModeNumber = 3;
		LevelNum = 1;
		print (ModeSelection.ModeNumber);
		Loadingscreen.SetActive (true);
		// The method is found by its string name at runtime. Renaming GamePlay would still
		// compile, but the scene would never load. The ad call on the next line runs at once,
		// during the 3-second wait.
		Invoke ("GamePlay", 3);
		AdsTest._ShowAdmobIntertitial ();
	}


	public void Level2()
	{
		// Stores mode 2, the same value as Levels 8, 13, 16 and 20.
		ModeSelection.ModeNumber = 2;
		LevelNum = 2;
		print (ModeSelection.ModeNumber);
		Loadingscreen.SetActive (true);
		Invoke ("GamePlay", 3);
		AdsTest._ShowAdmobIntertitial ();
	}



	public void Level3()
	{
		ModeSelection.ModeNumber = 4;
		LevelNum = 3;
		print (ModeSelection.ModeNumber);
		Loadingscreen.SetActive (true);
		Invoke ("GamePlay", 3);
		AdsTest._ShowAdmobIntertitial ();
	}


	public void Level4()
	{
		ModeSelection.ModeNumber = 5;
		LevelNum = 4;
		print (ModeSelection.ModeNumber);
		Loadingscreen.SetActive (true);
		Invoke ("GamePlay", 3);
		AdsTest._ShowAdmobIntertitial ();
	}


	public void Level5()
	{
		ModeSelection.ModeNumber = 3;
		LevelNum = 5;
		print (ModeSelection.ModeNumber);
		Loadingscreen.SetActive (true);
		Invoke ("GamePlay", 3);
		AdsTest._ShowAdmobIntertitial ();
	}


	public void Level6()
	{
		ModeSelection.ModeNumber = 4;
		LevelNum = 6;
		print (ModeSelection.ModeNumber);
		Loadingscreen.SetActive (true);
		Invoke ("GamePlay", 3);
		AdsTest._ShowAdmobIntertitial ();
	}


	public void Level7()
	{
		ModeSelection.ModeNumber = 5;
		LevelNum = 7;
		print (ModeSelection.ModeNumber);
		Loadingscreen.SetActive (true);
		Invoke ("GamePlay", 3);
		AdsTest._ShowAdmobIntertitial ();
	}


	public void Level8()
	{
		ModeSelection.ModeNumber = 2;
		LevelNum = 8;
		print (ModeSelection.ModeNumber);
		Loadingscreen.SetActive (true);
		Invoke ("GamePlay", 3);
		AdsTest._ShowAdmobIntertitial ();
	}



	public void Level9()
	{
		ModeSelection.ModeNumber = 3;
		LevelNum = 9;
		print (ModeSelection.ModeNumber);
		Loadingscreen.SetActive (true);
		Invoke ("GamePlay", 3);
		AdsTest._ShowAdmobIntertitial ();
	}



	public void Level10()
	{
		// Stores mode 3, the same value as Level9.
		ModeSelection.ModeNumber = 3;
		LevelNum = 10;
		print (ModeSelection.ModeNumber);
		Loadingscreen.SetActive (true);
		Invoke("GamePlay", 3);
		AdsTest._ShowAdmobIntertitial ();
	}



	public void Level11()
	{
		ModeSelection.ModeNumber = 5;
		LevelNum = 11;
		print (ModeSelection.ModeNumber);
		Loadingscreen.SetActive (true);
		Invoke ("GamePlay", 3);
		AdsTest._ShowAdmobIntertitial ();
	}


	public void Level12()
	{
		ModeSelection.ModeNumber = 4;
		LevelNum = 12;
		print (ModeSelection.ModeNumber);
		Loadingscreen.SetActive (true);
		Invoke ("GamePlay", 3);
		AdsTest._ShowAdmobIntertitial ();
	}



	public void Level13()
	{
		ModeSelection.ModeNumber = 2;
		LevelNum = 13;
		print (ModeSelection.ModeNumber);
		Loadingscreen.SetActive (true);
		Invoke ("GamePlay", 3);
		AdsTest._ShowAdmobIntertitial ();
	}


	public void Level14()
	{
		ModeSelection.ModeNumber = 5;
		LevelNum = 14;
		print (ModeSelection.ModeNumber);
		Loadingscreen.SetActive (true);
		Invoke ("GamePlay", 3);
		AdsTest._ShowAdmobIntertitial ();
	}


	public void Level15()
	{
		ModeSelection.ModeNumber = 3;
		LevelNum = 15;
		print (ModeSelection.ModeNumber);
		Loadingscreen.SetActive (true);
		Invoke ("GamePlay", 3);
		AdsTest._ShowAdmobIntertitial ();
	}


	public void Level16()
	{
		ModeSelection.ModeNumber = 2;
		LevelNum = 16;
		print (ModeSelection.ModeNumber);
		Loadingscreen.SetActive (true);
		Invoke ("GamePlay", 3);
		AdsTest._ShowAdmobIntertitial ();
	}


	public void Level17()
	{
		ModeSelection.ModeNumber = 4;
		LevelNum = 17;
		print (ModeSelection.ModeNumber);
		Loadingscreen.SetActive (true);
		Invoke ("GamePlay", 3);
		AdsTest._ShowAdmobIntertitial ();
	}


	public void Level18()
	{
		ModeSelection.ModeNumber = 5;
		LevelNum = 18;
		print (ModeSelection.ModeNumber);
		Loadingscreen.SetActive (true);
		Invoke ("GamePlay", 3);
		AdsTest._ShowAdmobIntertitial ();
	}


	public void Level19()
	{
		ModeSelection.ModeNumber = 3;
		LevelNum = 19;
		print (ModeSelection.ModeNumber);
		Loadingscreen.SetActive (true);
		Invoke ("GamePlay", 3);
		AdsTest._ShowAdmobIntertitial ();
	}


	public void Level20()
	{
		// Last level; it stores mode 2 and uses the same delay and ad order as the others.
		ModeSelection.ModeNumber = 2;
		LevelNum = 20;
		print (ModeSelection.ModeNumber);
		Loadingscreen.SetActive (true);
		Invoke ("GamePlay", 3);
		AdsTest._ShowAdmobIntertitial ();
	}






}
