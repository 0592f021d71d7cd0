namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Passed to ICustomInAppPurchaseProcessor.ProcessInAppPurchase; report its outcome as a
    /// PurchaseResolutionType.
    /// </summary>
    public interface ICustomInAppPurchase
    {
        /// Gets the product ID for the purchase.
        ///
        /// The product ID for the purchase.
        string ProductId { get; }

        /// Record the resolution of the purchase. Failed and cancelled
        /// purchases will not increase frequency.
        ///
        /// The resolution of the purchase.
        void RecordResolution(PurchaseResolutionType resolution);
    }
}
