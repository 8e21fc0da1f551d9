/*
 * Drives the shared AdsHandler singleton and an AnimalWarning through the stubs, sends Console
 * output to a StringWriter and checks the order of the printed stub calls. xUnit builds a new
 * Tests object per test, so each test gets a fresh writer, but the handler's state carries over.
 */
using System;
using System.IO;
using System.Threading;
using UnityEngine;
using Xunit;

public class Tests {
	AdsHandler ads = AdsHandler.Instance;
	StringWriter output = new StringWriter();

	[Fact]
	public void Ads()
	{
		// Showing an interstitial before InitializeAds is expected to throw.
		Assert.Throws<NullReferenceException>(ads.ShowAdmobInterstitial);
		Console.SetOut(output);
		ads.lcAdmobBanner = "b";
		ads.lcAdmobIntstl = "i";
		ads.lcLbAlert = "a";
		ads.lcLbIntstl = "l";
		ads.lcGoogleAnalytics = new GoogleAnalyticsV3();
		ads.InitializeAds();
		ads.ShowChartboost();
		ads.ShowAdmobInterstitial();
		ads.HideAdmob();
		ads.VisibleAdmob();
		ads.ShowLeadboltAlert();
		ads.ShowLeadboltInterstitial();
		ads.loadAndroidNative();
		// StartsWith allows for lines printed after the Leadbolt ones, such as by
		// loadAndroidNative.
		Assert.StartsWith("""
			Chartboost: interstitial cached at Default
			AdMob: banner b loaded
			AdMob: banner b shown
			AdMob: interstitial i loaded
			Analytics: session started
			Chartboost: interstitial shown at Default
			AdMob: interstitial i shown
			AdMob: interstitial i loaded
			AdMob: banner b hidden
			AdMob: banner b shown
			Leadbolt: display ad of section a loaded
			Leadbolt: display ad of section l loaded
			""", output.ToString());
		Assert.Equal("com.jalvanex.noodlemaker.AndroidAds", ads._adTestObj.className);
		// The stub returns an object named after the class for every call or field read, so both
		// names match.
		Assert.Equal(ads.adTest.className, ads.obj.className);
	}

	[Fact]
	public void Analytics()
	{
		Console.SetOut(output);
		ads.lcGoogleAnalytics = new GoogleAnalyticsV3();
		ads.LogScreenGoogleAnalytic("Menu");
		ads.LogEventGoogleAnalytic("Play");
		ads.EndGoogleAnalyticSession();
		Assert.Equal("""
			Analytics: screen Menu
			Analytics: tracker SCREEN_NAME set to Menu
			Analytics: event ButtonTap Play
			Analytics: session ended
			""", output.ToString().Trim());
	}

	[Theory]
	[InlineData("goatWarning", 2, true)]
	[InlineData("tree", 2, false)]
	[InlineData("goatWarning", 3, false)]
	public void GoatWarning(string tag, int level, bool shows)
	{
		GameManager.Instance.i_CurrentLevel = level;
		GameObject image = new GameObject();
		new AnimalWarning { goatWarningImage = image }.SendMessage("OnTriggerEnter", new Collider { tag = tag });
		// The image must be shown by 3.5 s and hidden again by 4.5 s; for a wrong tag or a level
		// other than 2 it stays hidden.
		Thread.Sleep(3500);
		Assert.Equal(shows, image.activeSelf);
		Thread.Sleep(1000);
		Assert.False(image.activeSelf);
	}
}
