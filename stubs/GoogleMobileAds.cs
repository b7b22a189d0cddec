// Stand-in for the Google Mobile Ads SDK, not the SDK: only what the garage script uses, and no network.
// LoadAd keeps the request and serves the ad at once. The events are public delegate fields, so that
// whoever plays the SDK's part can raise each of them on the ad that the script made.
using System;
using System.Collections.Generic;

namespace GoogleMobileAds.Api
{
	public class InterstitialAd
	{
		public readonly string AdUnitId;
		public AdRequest Request;
		public EventHandler<EventArgs> OnAdLoaded, OnAdOpening, OnAdClosed, OnAdLeavingApplication;
		public EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

		public InterstitialAd(string adUnitId)
		{
			AdUnitId = adUnitId;
		}

		public void LoadAd(AdRequest request)
		{
			Request = request;
			OnAdLoaded?.Invoke(this, EventArgs.Empty);
		}

		// Releases the ad: it drops its handlers and raises no more events.
		public void Destroy()
		{
			OnAdLoaded = OnAdOpening = OnAdClosed = OnAdLeavingApplication = null;
			OnAdFailedToLoad = null;
		}
	}

	public class AdRequest
	{
		public readonly List<string> TestDevices = new List<string>();

		public class Builder
		{
			readonly AdRequest request = new AdRequest();

			public Builder AddTestDevice(string deviceId)
			{
				request.TestDevices.Add(deviceId);
				return this;
			}

			public AdRequest Build()
			{
				return request;
			}
		}
	}

	public class AdFailedToLoadEventArgs : EventArgs
	{
		public string Message { get; set; }
	}
}
