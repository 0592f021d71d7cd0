namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Three duties: filter SKUs through IsValidPurchase, grant items in
    /// ProcessCompletedInAppPurchase, and supply the base-64 Android key used to verify purchases.
    /// </summary>
    public interface IDefaultInAppPurchaseProcessor
    {
        /// Processes completed in-app purchases. Developers should process a
        /// completed product here by granting the item to the user.
        void ProcessCompletedInAppPurchase(IInAppPurchaseResult result);

        /// Returns whether the developer considers this item valid for purchase.
        bool IsValidPurchase(string sku);

        /// Gets the public key used for verifying Android purchases. For more
        /// information, see the Security section in the android developer site:
        /// example https://developer.android.com/google/play/billing/billing_admin.html#billing-security.
        /// This should be base-64 encoded.
        /// On iOS the string is empty.
        /// See IDefaultInAppPurchaseProcessor documentation for more details.
        /// The Android public key.
        string AndroidPublicKey { get; }
    }
}
