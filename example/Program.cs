#:project ../src/Game.csproj
using UnityEngine;

// The game's own scripts: set the ids, then use the ads and analytics.
AdsHandler ads = AdsHandler.Instance;
ads.lcAdmobBanner = "banner-id";
ads.lcAdmobIntstl = "interstitial-id";
ads.lcLbAlert = "alert-section";
ads.lcGoogleAnalytics = new GoogleAnalyticsV3();
ads.InitializeAds();
ads.LogScreenGoogleAnalytic("Menu");
ads.ShowChartboost();
ads.ShowAdmobInterstitial();
ads.ShowLeadboltAlert();
ads.LogEventGoogleAnalytic("Play");
ads.loadAndroidNative();
Console.WriteLine("Bound: " + ads._adTestObj.className);

// The engine: level 2, the goat warning trigger entered.
GameManager.Instance.i_CurrentLevel = 2;
AnimalWarning warning = new AnimalWarning { goatWarningImage = new GameObject() };
warning.SendMessage("OnTriggerEnter", new Collider { tag = "goatWarning" });
Console.WriteLine("Goat warning shown: " + warning.goatWarningImage.activeSelf);
Thread.Sleep(4500);
Console.WriteLine("Goat warning shown: " + warning.goatWarningImage.activeSelf);
