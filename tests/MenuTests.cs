/*
 * Runs the program's entry point in-process with a list of MenuScript method names, captures what
 * is written to the console, and compares those lines with the expected sounds, ads, URLs and
 * scene loads. PlayerPrefs values live in a static dictionary and so survive between runs, so the
 * constructor sets isMusic to 0 before each test.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// Each run goes through the start; its first five lines are the menu load.
public class MenuTests {
	const string Click = "AudioSource.PlayClipAtPoint";
	const string Banner = "BannerView.Show YOUR_BANNER_AD_UNIT_ID";
	const string Interstitial = "InterstitialAd.Show YOUR_INTERSTITIAL_AD_UNIT_ID";
	const string Facebook = "Application.OpenURL https://www.facebook.com/ExampleStudio";

	public MenuTests() => PlayerPrefs.SetInt("isMusic", 0);

	/// <summary>
	/// The names go in as the args array, so Run("X") calls Start, Update, X, Update in that order.
	/// </summary>
	static string[] Run(params string[] buttons) {
		var output = new StringWriter();
		Console.SetOut(output);
		typeof(MenuScript).Assembly.EntryPoint.Invoke(null, new object[] { buttons });
		return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
	}

	[Fact]
	public void MenuLoadPlaysMusicAndShowsTheBanner() {
		Assert.Equal(new[] { "AudioSource.Play", "Play BGM", Banner, "Call banner Ad", Interstitial }, Run());
		Assert.False(AudioListener.pause);
	}

	[Fact]
	public void InterstitialShowsOnceHoweverManyFrames() {
		Assert.Single(Run("MoreGamesClicked", "MoreGamesClicked", "Start"), Interstitial);
	}

	[Fact]
	public void FacebookAndTwitterOpenTheirPagesWithAClick() {
		Assert.Equal(new[] { Facebook, "play sound", Click, "Application.OpenURL https://twitter.com/ExampleStudio?lang=en", "play sound", Click },
			Run("FBClicked", "TwitterClicked")[5..]);
	}

	[Fact]
	public void PlayLoadsTheGameAndLeavingTheMenuDestroysItsAds() {
		Assert.Equal(new[] { "play sound", Click, "Application.LoadLevel Game", "play sound", Click, "BannerView.Destroy", "InterstitialAd.Destroy" },
			Run("MoreGamesClicked", "GamesCalled", "OnDestroy")[5..]);
	}

	[Fact]
	public void MusicMutesClicksAndKeepsTheMuteAcrossMenuLoads() {
		Assert.Equal(new[] { "play sound", Click, "AudioSource.Pause", "isMusic 0", Facebook, "play sound", "AudioSource.Pause", Banner, "Call banner Ad" },
			Run("MusicClicked", "FBClicked", "Start")[5..]);
		Assert.True(AudioListener.pause);
		// Taking the last three lines skips this second run's menu load; isMusic is still 0 from
		// the first run, and one click sets it to 1.
		Assert.Equal(new[] { "play sound", "AudioSource.Play", "isMusic 1" }, Run("MusicClicked")[^3..]);
		Assert.False(AudioListener.pause);
	}
}
