using GoogleMobileAds.Common;

namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Handler for when a user makes an in-app purchase.
    /// </summary>
    public interface IInAppPurchaseResult
    {
        /// <summary>
        /// Called when the user purchase is completed by the game.
        /// </summary>
        void FinishPurchase();

        /// <summary>
        /// Gets the product id representing the purchase.
        /// </summary>
        /// <value>The product identifier.</value>
        string ProductId{get;}
    }
}
