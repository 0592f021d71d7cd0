namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Each call receives one ICustomInAppPurchase, which carries its product ID and
    /// RecordResolution.
    /// </summary>
    public interface ICustomInAppPurchaseProcessor
    {
        /// Processes completed custom in-app purchases.
        void ProcessInAppPurchase(ICustomInAppPurchase purchase);
    }
}
