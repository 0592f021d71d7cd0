/*
 * Ad placement enum with fixed values, from Top = 0 through BottomRight = 5.
 */
using GoogleMobileAds.Common;

namespace GoogleMobileAds.Api
{
    public enum AdPosition
    {
        Top = 0,
        Bottom = 1,
        TopLeft = 2,
        TopRight = 3,
        BottomLeft = 4,
        BottomRight = 5,
    }
}
