/*
 * Internal hooks forwarding a finished purchase result and a SKU check that returns a boolean.
 */
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    internal interface IInAppPurchaseListener
    {
        void FireOnInAppPurchaseFinished(GoogleMobileAds.Api.IInAppPurchaseResult result);
        bool FireIsValidPurchase(string sku);
    }
}
