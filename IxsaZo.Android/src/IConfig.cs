/*
 * Declares the read-only settings each app build supplies: network identity, feature switches,
 * service keys, stream-set names, web and store URIs, and onboarding layouts.
 */
using System;

namespace IxsaZo
{
    public interface IConfig
    {
        string NetworkKey { get; }
        string SupportEmailAddress { get; }
        string NetworkName { get; }
        string TwitterName { get; }
        string PremiumServiceKey { get; }
        string RegionUnlockedOnDemandMemberFeatureKey { get; }
        bool ShowsEnabled { get; }
        bool PlaylistsEnabled { get; }
        bool OnDemandEnabled { get; }
        bool PremiumEnabled { get; }
        bool PurchaseEnabled { get; }
        string GigyaAPIKey { get; }
        string AppCenterAppSecret { get; }
        string FlurryApiKey { get; }
        string DalvaBexBannerId { get; }
        string DalvaBexInterstitialAdUnitId { get; }
        /// <summary>
        /// GoogleCastAppId may be derived from this flag; in Config the flag chooses between two
        /// ids on every read.
        /// </summary>
        bool UseStagingGoogleCastApp { get; }
        string GoogleCastAppId { get; }
        string UrbanAirshipDevelopmentAppKey { get; }
        string UrbanAirshipDevelopmentAppSecret { get; }
        string UrbanAirshipProductionAppKey { get; }
        string UrbanAirshipProductionAppSecret { get; }
        string GCMSenderId { get; }
        /// <summary>
        /// Four defaults, split by premium or free tier and by Wi-Fi or cellular; Config takes each
        /// from the matching PremiumStreamSets or FreeStreamSets list.
        /// </summary>
        string DefaultPremiumWiFiStreamSet { get; }
        string DefaultPremiumCellularStreamSet { get; }
        string DefaultFreeWiFiStreamSet { get; }
        string DefaultFreeCellularStreamSet { get; }
        string ProductTypeKey { get; }
        string AppWebBaseUri { get; }
        string[] PremiumStreamSets { get; }
        string[] FreeStreamSets { get; }
        string[] OnDemandEnabledCountries { get; }
        Uri WebsiteUri { get; }
        Uri SupportUri { get; }
        Uri AboutUri { get; }
        Uri PremiumUri { get; }
        Uri PremiumSubscriptionUri { get; }
        Uri TermsOfServiceUri { get; }
        Uri PrivacyPolicyUri { get; }
        Uri AppBaseUri { get; }
        Uri GooglePlayCompanyAppsUri { get; }
        Uri AmazonCompanyAppsUri { get; }
        Uri PlayStoreAccountUri { get; }
        string PackageId { get; }
        /// <summary>
        /// The store links are strings, while the other links are Uri; Config builds both store
        /// links from PackageId.
        /// </summary>
        string GooglePlayAppStoreUrl { get; }
        string AmazonAppStoreUrl { get; }
        int RatingNagUsageDays { get; }
        /// <summary>
        /// Android layout resource ids, read as ints rather than views.
        /// </summary>
        int[] TourLayouts { get; }
        bool IsDI { get; }
        string AppsFlyerDevKey { get; }
        string DefaultDfpAdUnit { get; }
        string GoogleImaSdkVersion { get; }
        string PridanexAppKey { get; }
        bool NavigateToExternalBrowserForPurchase { get; }
        bool UsesBottomNavigation { get; }
    }
}
