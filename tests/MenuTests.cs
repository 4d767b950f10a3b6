/*
 * Runs Menu.Main with scripted console input and checks what it prints and what it leaves in
 * PlayerPrefs. The constructor runs before each test and clears the static scene list and the
 * prefs, so no component or key from an earlier test remains. Run feeds the string as standard
 * input and captures all output.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class MenuTests
{
	public MenuTests()
	{
		MonoBehaviour.scene.Clear();
		PlayerPrefs.DeleteAll();
	}

	static string Run(string input)
	{
		var output = new StringWriter();
		Console.SetIn(new StringReader(input));
		Console.SetOut(output);
		Menu.Main();
		return output.ToString();
	}

	[Fact]
	public void StartUpWritesNoAdsAndLoadsTheNextScene()
	{
		Assert.Contains("LoadScene Menu", Run(""));
		Assert.Equal("false", PlayerPrefs.GetString(GameEnums.NoAds));
	}

	[Fact]
	public void InterstitialShowsOnceUntilReRequestedAndNeverWithNoAds()
	{
		// Splitting on the marker gives one piece more than its count, so 3 means exactly two
		// interstitials from three requests.
		Assert.Equal(3, Run("ShowAdMobAd\nShowAdMobAd\n\n\n\n\n\nShowAdMobAd\n").Split("Show interstitial").Length);
		PlayerPrefs.SetString(GameEnums.NoAds, "true");
		Assert.DoesNotContain("Show interstitial", Run("ShowAdMobAd\n"));
		Assert.Equal("true", PlayerPrefs.GetString(GameEnums.NoAds));
	}

	[Fact]
	public void ButtonsOpenPopUpStoreShareAndRewardedAd()
	{
		var output = Run("Escape\nRateApp\nShareApp\nShowUnityRewardedAd\n");
		var link = AdScript._instance.gameLink;
		Assert.Contains("pop-up True", output);
		Assert.Contains("OpenURL " + link, output);
		Assert.Contains("OpenURL mailto:?body=" + Uri.EscapeDataString(link), output);
		Assert.Contains("Show video rewardedVideo", output);
	}

	[Fact]
	public void MenuEndsInPlaceAndBallSpinsAndBobs()
	{
		var output = Run("\n\n\n");
		Assert.Contains("title (1.0, 1.0, 0.0), ball (-308.0, 107.0, 0.0), button (0.0, 50.0, 0.0), share (306.0, -200.0, 0.0)", output);
		Assert.Contains("spinner 500.0 deg at y 10.0", output);
	}
}
