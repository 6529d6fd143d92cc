// Stand-in for the Google Mobile Ads plugin: serves no ads, prints each call.
using System;
using static System.Console;

namespace GoogleMobileAds.Api;

public class AdRequest
{
    public const string TestDeviceSimulator = "Simulator";
    public string testDevices = "test devices";

    public class Builder : AdRequest
    {
        public Builder AddTestDevice(string deviceId)
        {
            testDevices += " " + deviceId;
            return this;
        }

        public AdRequest Build() => this;
    }
}

public enum AdSize { SmartBanner }
public enum AdPosition { Bottom }

public class Ad
{
    protected string name;
    public void LoadAd(AdRequest request) => WriteLine(name + " loaded, " + request.testDevices);
    public void Destroy() => WriteLine(name + " destroyed");
}

public class InterstitialAd : Ad
{
    public event EventHandler<EventArgs> OnAdClosed;
    public InterstitialAd(string adUnitId) => name = "interstitial " + adUnitId;

    /// <summary>
    /// Fires OnAdClosed at once, while the real plugin raises it only when the user dismisses the
    /// shown ad.
    /// </summary>
    public void Show()
    {
        WriteLine(name + " shown and closed");
        OnAdClosed?.Invoke(this, EventArgs.Empty);
    }
}

public class BannerView : Ad
{
    public BannerView(string adUnitId, AdSize size, AdPosition position) => name = $"banner {adUnitId} {size} at {position}";
    public void Hide() => WriteLine(name + " hidden");
}
