// Stand-in for the four Google Mobile Ads types that the interfaces in src/GoogleMobileAds name,
// written for this project; nothing calls any of them, so they have no members.
using System;

namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
	}

	public class AdSize
	{
	}

	public class AdFailedToLoadEventArgs : EventArgs
	{
	}

	public class CustomNativeEventArgs : EventArgs
	{
	}
}
