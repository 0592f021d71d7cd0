namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Handed to IDefaultInAppPurchaseProcessor.ProcessCompletedInAppPurchase for each completed
    /// purchase.
    /// </summary>
    public interface IInAppPurchaseResult
    {
        /// Gets the unique identifier for the digital item that was purchased.
        string ProductId { get; }

        /// Finishes the purchase. Some platforms may finish a purchase automatically.
        /// Calling Finish() multiple times or calling on a platform where that is not
        /// necessary will not produce an error.
        void FinishPurchase();
    }
}
