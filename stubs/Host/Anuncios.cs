// Stand-ins for the phone's ad network, registered with DependencyService as a phone project
// registers its own. No ad is fetched: each shows on the text screen that it played.
using System;
using FifaCelebrations.Ads;

namespace FifaCelebrations.Host
{
    class AnuncioIntersticial : IAdInterstitial
    {
        public void ShowAd()
        {
            Console.WriteLine("[interstitial ad]");
        }
    }

    class AnuncioRecompensa : IAdReward
    {
        // The rewarded ad plays to its end at once, and the app's own code starts the ad-free hour.
        public void ShowAd()
        {
            Console.WriteLine("[rewarded ad]");
            AppSettings.GuardarFechaSinAnuncios();
        }
    }
}
