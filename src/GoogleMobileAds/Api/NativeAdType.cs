/*
 * Enum with a single member, CustomTemplate, which therefore has the value zero.
 */
namespace GoogleMobileAds.Api
{
    public enum NativeAdType
    {
        CustomTemplate
    }
}
