// Stand-in for the AdMob plugin's AdmobAd class: an ad service, not rebuilt here. It shows no real
// ads; it keeps at most one interstitial ready and counts the ones it has shown.
using System;

/// <summary>
/// The ad plugin's single instance, kept across scene loads.
/// </summary>
public class AdmobAd
{
    private static AdmobAd instance;
    private bool interstitialReady;

    /// <summary>
    /// How many interstitials have been shown since the program started.
    /// </summary>
    public int InterstitialsShown { get; private set; }

    public static AdmobAd Instance()
    {
        if (instance == null)
        {
            instance = new AdmobAd();
        }
        return instance;
    }

    /// <summary>
    /// Readies one interstitial for the next ShowInterstitialAd.
    /// </summary>
    public void LoadInterstitialAd()
    {
        interstitialReady = true;
    }

    /// <summary>
    /// Shows the ready interstitial and uses it up. Shows nothing when none is ready.
    /// </summary>
    public void ShowInterstitialAd()
    {
        if (!interstitialReady)
        {
            return;
        }
        interstitialReady = false;
        InterstitialsShown++;
        Console.WriteLine("AdmobAd: interstitial shown");
    }
}
