/*
 * Two ad contracts, interstitial and reward, each with one ShowAd call.
 */
using FifaCelebrations.Ads;
using Xamarin.Forms;

namespace FifaCelebrations.Ads
{
    public interface IAdInterstitial
    {
        void ShowAd();
    }

    public interface IAdReward
    {
        void ShowAd();
    }
}
