using UnityEngine;
using System;
using GoogleMobileAds.Api;
public partial class GarageScript_New : MonoBehaviour {
	#region Scroll Bar Variables

	private static Vector2 scrollPosition;


	
	#endregion
	private Touch touch;
	//###Code added for Ads control
	
	public GUISkin menuskin;
	public InterstitialAd interstitial;
	
	public static bool CarDetails = false;
	public static bool UpgradeButtonClicked = false;
	
	public static bool SuspenButtonClicked = false;
	public static bool TireButtonClicked = false;
	public static bool showUpgradeWindow = false;
	
	public static bool upgradeCompleted=false;

	public static bool notEnoughCoins=false;
	public static bool showLoading=false;
	
	public static int CarSelected_Number;
	
	public static int costCoins=0;

	public static float UpgradeTire = 0;
	public static float UpgradeSuspension = 0;
	
	#region car individual upgrade cost
	public static int EngUpgradeCoin1=30;		public static int SuspenUpgradeCoin1=20; 	public static int TireUpgradeCoin1 =30;
	public static int EngUpgradeCoin2=30;		public static int SuspenUpgradeCoin2=20; 	public static int TireUpgradeCoin2=30;
	public static int EngUpgradeCoin3=30;		public static int SuspenUpgradeCoin3=20; 	public static int TireUpgradeCoin3= 30;
	public static int EngUpgradeCoin4=30;		public static int SuspenUpgradeCoin4=20; 	public static int TireUpgradeCoin4=30;
	public static int EngUpgradeCoin5=30;		public static int SuspenUpgradeCoin5=20; 	public static int TireUpgradeCoin5=30;
	public static int EngUpgradeCoin6=30;		public static int SuspenUpgradeCoin6=20; 	public static int TireUpgradeCoin6=30;
	public static int EngUpgradeCoin7=30;		public static int SuspenUpgradeCoin7=20; 	public static int TireUpgradeCoin7=30;
	public static int EngUpgradeCoin8=30;		public static int SuspenUpgradeCoin8=20; 	public static int TireUpgradeCoin8=30;
	public static int EngUpgradeCoin9=30;		public static int SuspenUpgradeCoin9=20; 	public static int TireUpgradeCoin9=30;
	public static int EngUpgradeCoin10=30;		public static int SuspenUpgradeCoin10=20; 	public static int TireUpgradeCoin10=30;
	public static int EngUpgradeCoin11=30;		public static int SuspenUpgradeCoin11=20; 	public static int TireUpgradeCoin11=30;
	public static int EngUpgradeCoin12=30;		public static int SuspenUpgradeCoin12=20; 	public static int TireUpgradeCoin12=30;
	#endregion
	
	public Texture garageBG, topTex, c1,c2,c3,c4,c5,c6,c7,c8,c9,c10,c11,c12, upgrade, back, crossbtn, upgradebtn;
	public Texture engIcon, susIcon, tireIcon, noticTex, star, coin, buybtn;
	public Texture loadingTex;
	public Texture moreCars;
	private float car1Pos, car2Pos, car3Pos, car4Pos, car5Pos, car6Pos, car7Pos, car8Pos, car9Pos, car10Pos, car11Pos, car12Pos;
	
	
	public GUIStyle Barbg, Bar, Barboundry, carBG, cancelbtn, notice;
	
	public static float EngbarWidth1 = 0;
	public static float SuspenbarWidth1 = 0;
	public static float Tirebarwidth1 = 0;
	public static float EngbarWidth2 = 0;
	public static float SuspenbarWidth2 = 0;
	public static float Tirebarwidth2 = 0;
	public static float EngbarWidth3 = 0;
	public static float SuspenbarWidth3 = 0;
	public static float Tirebarwidth3 = 0;
	public static float EngbarWidth4 = 0;
	public static float SuspenbarWidth4 = 0;
	public static float Tirebarwidth4 = 0;
	public static float EngbarWidth5 = 0;
	public static float SuspenbarWidth5 = 0;
	public static float Tirebarwidth5 = 0;
	public static float EngbarWidth6 = 0;
	public static float SuspenbarWidth6 = 0;
	public static float Tirebarwidth6 = 0;
	public static float EngbarWidth7 = 0;
	public static float SuspenbarWidth7 = 0;
	public static float Tirebarwidth7 = 0;
	public static float EngbarWidth8 = 0;
	public static float SuspenbarWidth8 = 0;
	public static float Tirebarwidth8 = 0;
	public static float EngbarWidth9 = 0;
	public static float SuspenbarWidth9 = 0;
	public static float Tirebarwidth9 = 0;
	public static float EngbarWidth10 = 0;
	public static float SuspenbarWidth10 = 0;
	public static float Tirebarwidth10 = 0;
	public static float EngbarWidth11 = 0;
	public static float SuspenbarWidth11 = 0;
	public static float Tirebarwidth11 = 0;
	public static float EngbarWidth12 = 0;
	public static float SuspenbarWidth12 = 0;
	public static float Tirebarwidth12 = 0;
	
	
	
	
	public AudioClip tabSound;
	
	void Start()
	{
		RequestInterstitial();
	}
	
	
	#region Ad events
	//###code added for Ads control
	public void RequestInterstitial()
	{
		#if UNITY_ANDROID
		string adUnitId = "YOUR_ANDROID_INTERSTITIAL_AD_UNIT_ID";
		#elif UNITY_IPHONE
		string adUnitId = "INSERT_IOS_INTERSTITIAL_AD_UNIT_ID_HERE";
		#else
		string adUnitId = "unexpected_platform";
		#endif
		
		// Create an interstitial.
		interstitial = new InterstitialAd(adUnitId);
		// Load an interstitial ad.
		AdRequest request= new AdRequest.Builder().AddTestDevice("YOUR_TEST_DEVICE_ID").Build();
		
		
		// Called when an ad is shown.
		interstitial.OnAdOpening += HandleInterstitialOpened;
		// Called when the ad is closed.
		interstitial.OnAdClosed+= HandleInterstitialClosed;
		// Called when an ad request has loaded.
		interstitial.OnAdLoaded += HandleInterstitialLoaded;
		// Called when an ad request failed to load.
		interstitial.OnAdFailedToLoad += HandleInterstitialFailedToLoad;
		// Called when the ad click caused the user to leave the application.
		interstitial.OnAdLeavingApplication += HandleInterstitialLeftApplication;
		interstitial.LoadAd(request);
	
	}
	public void HandleInterstitialLoaded(object sender, EventArgs args)
	{
		
		print("HandleInterstitialLoaded event received");
		
	}
	
	public void HandleInterstitialFailedToLoad(object sender, AdFailedToLoadEventArgs args)
	{
		print("HandleInterstitialFailedToLoad event received with message: "
		      + args.Message);
	}
	public void HandleInterstitialOpened(object sender, EventArgs args)
	{
		print("HandleInterstitialOpened event received");
		RequestInterstitial();
	}
	
	public void HandleInterstitialClosed(object sender, EventArgs args)
	{
		
		print("HandleInterstitialClosed event received");
		// Release the closed ad and the one loaded while it was shown.
		((InterstitialAd)sender).Destroy();
		interstitial.Destroy();
		RequestInterstitial();
	}
	
	public void HandleInterstitialLeftApplication(object sender, EventArgs args)
	{
		
		print("HandleInterstitialLeftApplication event received");
	}
	#endregion
}
