/*
 * Runs the game through Scenes commands under xUnit, which runs one class's tests one after
 * another over the same statics and scene list. The constructor therefore resets coins, purchases,
 * vehicle choice and the fail flag, then rebuilds the Garage; Time.time keeps growing across
 * tests. Each test acts through Run and reads state by object name, activeSelf and Text contents.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GameTests
{
	public GameTests()
	{
		detectionOfItems.CoinsDetection = 0;
		unlocking.buyed = 0;
		VehicleSelect.iD = 0;
		GameFailled.GameFailPanel = false;
		Scenes.Start();
	}

	static bool Shown(string name)
	{
		return Scenes.Find(name).activeSelf;
	}

	static string TextOf(string name)
	{
		return Scenes.Find(name).GetComponent<Text>().text;
	}

	/// <summary>
	/// The button press runs one frame and the wait 24 more, 3.125 s, one frame past the 3-second
	/// switch the first test pins down.
	/// </summary>
	static void Drive()
	{
		Scenes.Run("Levels_ Level1");
		Scenes.Run("wait 3");
	}

	[Fact]
	public void LevelButtonLoadsTheDriveSceneThreeSecondsLater()
	{
		var loading = Scenes.Find("Loadingscreen");
		Scenes.Run("Levels_ Level6");
		Assert.Equal(4, ModeSelection.ModeNumber);
		Assert.Equal(6, Levels_.LevelNum);
		// With the press's frame the clock is now 2.875 s; 0.125 is exact in float, so the next
		// frame reaches exactly 3.0.
		Scenes.Run("wait 2.75");
		Assert.True(loading.activeSelf);
		Assert.Equal("Garage", Application.loadedLevelName);
		Scenes.Run("wait 0.125");
		Assert.False(loading.activeSelf);
		Assert.Equal("off-Road_Day", Application.loadedLevelName);
	}

	[Fact]
	public void HittingAnItemAddsOneToTheScore()
	{
		Drive();
		Scenes.Run("hit Item1");
		Assert.Equal("1", TextOf("Score"));
		Assert.Null(Scenes.Find("Item1"));
	}

	[Fact]
	public void CoinsAddUpAndCarryOverToTheGarage()
	{
		Drive();
		Scenes.Run("hit Coin1");
		Assert.Null(Scenes.Find("Coin1"));
		Assert.Equal("100", TextOf("Coins"));
		// The 100 survive the reload because CoinsDetection is static; ScoreUi shows them in the
		// rebuilt Garage.
		Scenes.Run("Ui_Controller Exit");
		Assert.Equal("100", TextOf("ScoreUi"));
	}

	[Fact]
	public void PauseShowsThePausePanel()
	{
		Drive();
		Scenes.Run("Ui_Controller Pause");
		Assert.True(Shown("PauseUi"));
	}

	[Fact]
	public void RestartReloadsTheLevelAndKeepsTheCoins()
	{
		Drive();
		Scenes.Run("hit Item1");
		Scenes.Run("hit Coin1");
		// The reload rebuilds every object, so Item1 returns and the new Score text starts at 0.
		Scenes.Run("Ui_Controller Restart");
		Assert.NotNull(Scenes.Find("Item1"));
		Assert.Equal("0", TextOf("Score"));
		Assert.Equal(100, detectionOfItems.CoinsDetection);
	}

	[Fact]
	public void ExitLoadsTheGarage()
	{
		Drive();
		Scenes.Run("Ui_Controller Exit");
		Assert.Equal("Garage", Application.loadedLevelName);
	}

	[Fact]
	public void FailZoneShowsTheFailPanelOnceOneSecondLater()
	{
		Drive();
		Scenes.Run("hit FailZone");
		// With the hit's frame the clock is 1.0 s past the contact; the panel is expected only at
		// 1.125 s.
		Scenes.Run("wait 0.875");
		Assert.False(Shown("Gamefail"));
		Scenes.Run("wait 0.125");
		Assert.True(Shown("Gamefail"));
		// Hiding it by hand and running 16 more frames checks it is not raised again.
		Scenes.Find("Gamefail").SetActive(false);
		Scenes.Run("wait 2");
		Assert.False(Shown("Gamefail"));
	}

	[Fact]
	public void BuyingAtThreeHundredCoinsUnlocksTheVehicle()
	{
		detectionOfItems.CoinsDetection = 300;
		Scenes.Run("unlocking OnBuyButton");
		Assert.Equal(200, detectionOfItems.CoinsDetection);
		Assert.Null(Scenes.Find("BuyButton"));
		Assert.True(Shown("PlayButton"));
		Assert.Equal(1, unlocking.buyed);
	}

	[Fact]
	public void SecondVehicleIsBoughtWithSevenHundredCoins()
	{
		detectionOfItems.CoinsDetection = 700;
		Scenes.Run("VehicleSelect OnNextButton");
		Scenes.Run("VehicleSelect OnNextButton");
		Scenes.Run("unlocking OnBuyButton");
		Assert.Equal(600, detectionOfItems.CoinsDetection);
		Assert.Equal(2, unlocking.buyed);
	}

	[Theory]
	[InlineData(200, 0)]
	[InlineData(400, 0)]
	[InlineData(600, 2)]
	public void BuyIsRefusedWithoutTheCoinsItNeeds(int coins, int vehicle)
	{
		detectionOfItems.CoinsDetection = coins;
		VehicleSelect.iD = vehicle;
		Scenes.Run("unlocking OnBuyButton");
		Assert.Equal(coins, detectionOfItems.CoinsDetection);
		Assert.Equal(0, unlocking.buyed);
		Assert.True(Shown("BuyButton"));
		Assert.False(Shown("PlayButton"));
	}

	[Fact]
	public void PreviousAfterABuyShowsThePlayButton()
	{
		detectionOfItems.CoinsDetection = 300;
		Scenes.Run("unlocking OnBuyButton");
		Scenes.Start();
		Assert.True(Shown("BuyButton"));
		Assert.False(Shown("PlayButton"));
		// At iD 0 Previous leaves iD unchanged, but the message also reaches unlocking on
		// Vehicles, which is expected to switch the buttons.
		Scenes.Run("VehicleSelect OnPreviousButton");
		Assert.False(Shown("BuyButton"));
		Assert.True(Shown("PlayButton"));
	}

	[Fact]
	public void VehicleChoiceStaysWithinTheThreeVehicles()
	{
		Scenes.Run("VehicleSelect OnPreviousButton");
		Assert.Equal(0, VehicleSelect.iD);
		for (var i = 0; i < 3; i++) Scenes.Run("VehicleSelect OnNextButton");
		Assert.Equal(2, VehicleSelect.iD);
	}

	[Fact]
	public void MoreGamesAndRateUsOpenTheirStorePages()
	{
		// OpenURL writes the address to the console, so captured output shows which page was asked
		// for.
		var output = new StringWriter();
		Console.SetOut(output);
		Scenes.Run("moregames MoreGames");
		Scenes.Run("moregames RateUs");
		Assert.Contains("OpenURL https://play.google.com/store/apps/developer?id=", output.ToString());
		Assert.Contains("OpenURL https://play.google.com/store/apps/details?id=", output.ToString());
	}
}
