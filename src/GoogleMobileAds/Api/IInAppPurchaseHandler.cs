using GoogleMobileAds.Common;

namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Handler for when a user makes an in-app purchase.
    /// </summary>
    public interface IInAppPurchaseHandler
    {
        /// <summary>
        /// Called when a user has made a purchase.
        /// </summary>
        /// <param name="result">An object capturing the purcahse result.</param>
        void OnInAppPurchaseFinished(IInAppPurchaseResult result);

        /// <summary>
        /// Determine whether or not an in-app purchase SKU is handled.
        /// </summary>
        /// <returns><c>true</c> if this class handles the specified SKU; otherwise, <c>false</c>.</returns>
        /// <param name="sku">The SKU or product id to check if this class handles. This is defined on the 
        /// both the game store (Google Play Store or Apple IOS store) and on the ad network handling the ad.</param>
        bool IsValidPurchase(string sku);

        /// <summary>
        /// Gets the android public key used to identify your application on Google Play.
        /// </summary>
        /// <value>The android public key.</value>
        string AndroidPublicKey {get;}
    }
}
