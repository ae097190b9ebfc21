/*
 * Banner client contract: create a view from an ad unit id, size and top or bottom position, then
 * load, show, hide or destroy it.
 */
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    internal interface IGoogleMobileAdsBannerClient
    {
        void CreateBannerView(
                string adUnitId,
                AdSize adSize,
                AdPosition position);

        void LoadAd(AdRequest request);

        void ShowBannerView();
        void HideBannerView();
        void DestroyBannerView();
    }
}
