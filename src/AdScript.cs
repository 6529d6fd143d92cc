/*
 * Keeps one ad object alive across scenes: on Start it loads an AdMob interstitial, builds the
 * banner request, and two seconds later creates and loads a bottom smart banner. The banner
 * request from loadbannerad must exist before showBannerAd runs, which the Start order and delay
 * ensure.
 */
using UnityEngine;
using System;
using UnityEngine.Advertisements;
using GoogleMobileAds;
using GoogleMobileAds.Api;
using UnityEngine.UI;

public class AdScript : MonoBehaviour {

    public static GameObject ad;
    
    private InterstitialAd interstitial;
    private AdRequest req;
    AdRequest request;
    AdRequest request_int;
    BannerView bannerAd;
    string adID_banner = "YOUR_BANNER_AD_UNIT_ID";
    string adID_int = "YOUR_INTERSTITIAL_AD_UNIT_ID";
    void Start ()
    {

        interstitial = new InterstitialAd (adID_int);
        loadbannerad ();

        loadintersialad ();

        Invoke ("showBannerAd", 2);
        // The first instance becomes the shared ad and survives scene loads; later copies drop
        // their interstitial and destroy themselves.
        if (ad == null)
        {
            ad = gameObject;
            DontDestroyOnLoad(gameObject);
        }
        else
        {
            interstitial.Destroy();
            Destroy(gameObject);
        }
    }

    public void loadbannerad()
    {
        request = new AdRequest.Builder ().AddTestDevice (AdRequest.TestDeviceSimulator).AddTestDevice ("YOUR_TEST_DEVICE_ID").Build();

    }


    public void showBannerAd()
    {
        bannerAd = new BannerView (adID_banner, AdSize.SmartBanner, AdPosition.Bottom);

        bannerAd.LoadAd (request);

    }
    public void loadintersialad()
    {
        request_int = new AdRequest.Builder().AddTestDevice(AdRequest.TestDeviceSimulator).AddTestDevice("YOUR_TEST_DEVICE_ID").Build();


        interstitial.OnAdClosed += Interstitial_OnAdClosed;
        interstitial.LoadAd(request_int);
    }
    void Interstitial_OnAdClosed(object sender, EventArgs e)
    {
    }

    public void showintersialad()
    {
        interstitial.Show();
    }

    public void destroybannerad()
    {
        // The null-conditional calls and clearing the field let repeated calls do nothing once the
        // banner is gone.
        bannerAd?.Hide ();
        bannerAd?.Destroy ();
        bannerAd = null;
    }
}
