/*
 * Purchase outcomes numbered from zero in order: Failure, Success, Cancelled, InvalidProduct.
 */
namespace GoogleMobileAds.Api
{
    public enum PurchaseResolutionType
    {
        Failure,
        Success,
        Cancelled,
        InvalidProduct
    }
}
