/*
 * Checks how the garage script handles its interstitial ad's events. Each test starts the script
 * by calling its non-public Start through reflection, then raises events on the stub ad. It
 * captures the printed lines and compares them with the expected log. It also checks whether the
 * script's interstitial field now holds a different ad.
 */
using System;
using System.IO;
using System.Reflection;
using GoogleMobileAds.Api;
using Xunit;

public class GarageScriptTests
{
	// The lines that the action prints, where Unity's console would show them.
	static string[] Printed(Action action)
	{
		var output = new StringWriter();
		var console = Console.Out;
		// Console.Out is shared by the whole process, so the action's output lands in the writer,
		// and the finally block puts the old writer back even if the action throws.
		Console.SetOut(output);
		try { action(); }
		finally { Console.SetOut(console); }
		// RemoveEmptyEntries drops the empty piece after the final newline.
		return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
	}

	// Creates the script and sends it Start by name, as Unity does.
	static GarageScript_New Started()
	{
		var garage = new GarageScript_New();
		// Start's own printed lines are discarded, so each later capture holds only the event
		// being tested.
		Printed(() => typeof(GarageScript_New).GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(garage, null));
		return garage;
	}

	[Fact]
	public void StartLoadsAnAdForThisPlatformWithTheTestDevice()
	{
		var ad = Started().interstitial;
		Assert.Equal("unexpected_platform", ad.AdUnitId);
		Assert.Contains("YOUR_TEST_DEVICE_ID", ad.Request.TestDevices);
	}

	[Theory]
	[InlineData(true, "HandleInterstitialOpened event received")]
	[InlineData(false, "HandleInterstitialClosed event received")]
	public void OpeningOrClosingLogsAndLoadsAFreshAd(bool opening, string line)
	{
		var garage = Started();
		var shown = garage.interstitial;
		var printed = Printed(() => (opening ? shown.OnAdOpening : shown.OnAdClosed)(shown, EventArgs.Empty));
		Assert.NotSame(shown, garage.interstitial);
		Assert.Equal(new[] { line, "HandleInterstitialLoaded event received" }, printed);
	}

	[Fact]
	public void ClosingReleasesTheShownAdAndTheOneLoadedMeanwhile()
	{
		var garage = Started();
		var shown = garage.interstitial;
		Printed(() => shown.OnAdOpening(shown, EventArgs.Empty));
		var loaded = garage.interstitial;
		// Handlers set to null are how the stub's Destroy shows that an ad was released.
		Printed(() => shown.OnAdClosed(shown, EventArgs.Empty));
		Assert.Null(shown.OnAdClosed);
		Assert.Null(loaded.OnAdOpening);
	}

	[Fact]
	public void FailedLoadAndLeavingAreLoggedAndKeepTheAd()
	{
		var garage = Started();
		var ad = garage.interstitial;
		var printed = Printed(() => {
			ad.OnAdFailedToLoad(ad, new AdFailedToLoadEventArgs { Message = "No fill" });
			ad.OnAdLeavingApplication(ad, EventArgs.Empty);
		});
		Assert.Same(ad, garage.interstitial);
		Assert.Equal(new[] { "HandleInterstitialFailedToLoad event received with message: No fill", "HandleInterstitialLeftApplication event received" }, printed);
	}
}
