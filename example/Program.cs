// Plays Unity's part (creates the garage script and sends it Start by name, as Unity does)
// and the ad SDK's part (raises the ad's events); the script's own handlers print what happens.
using System;
using System.Reflection;
using GoogleMobileAds.Api;

var garage = new GarageScript_New();
typeof(GarageScript_New).GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(garage, null);
garage.interstitial.OnAdOpening(garage.interstitial, EventArgs.Empty);
garage.interstitial.OnAdClosed(garage.interstitial, EventArgs.Empty);
garage.interstitial.OnAdFailedToLoad(garage.interstitial, new AdFailedToLoadEventArgs { Message = "No fill" });
garage.interstitial.OnAdLeavingApplication(garage.interstitial, EventArgs.Empty);
