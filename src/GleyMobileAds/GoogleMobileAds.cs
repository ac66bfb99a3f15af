/*
 * Declares enums for banner type and position, ad types, consent state, mediation, platforms and
 * advertisers. It also declares ad position, native ad type and gender enums in the
 * GoogleMobileAds.Api namespace. None of them carry any logic.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

public enum BannerType
{
Banner,
SmartBanner
}
public enum BannerPosition
{
TOP,
BOTTOM
}
public enum SupportedAdTypes
{
/// <summary>
/// None has value 0, so it is the default of any unassigned SupportedAdTypes field.
/// </summary>
None,
Banner,
Interstitial,
Rewarded
}
public enum GDPRConsent
{
    Unset,
    Accept,
    Deny
}

namespace GleyMobileAds
{
public enum MediationTypes
{
Order,
Weight
}
public enum SupportedMediation
{
OrderMediation,
PercentMediation
}
public enum SupportedPlatforms
{
Android,
iOS,
Windows
};
[Serializable]
public enum SupportedAdvertisers
{
Admob,
Vungle,
AdColony,
Chartboost,
Unity,
Heyzap,
AppLovin
}
}

namespace GoogleMobileAds.Api
{
using System;

public enum AdPosition
{
Top,
Bottom,
TopLeft,
TopRight,
BottomLeft,
BottomRight,
Center
}
public enum NativeAdType
{
CustomTemplate
}
public enum Gender
{
Unknown,
Male,
Female
}

}
