/*
 * Declares the read-only application settings used across the app, from identity and service keys
 * to stream-set names, URIs, store links and feature switches. Every member is get-only, so
 * implementations fix the values and callers cannot change them through this interface. Config in
 * the Android RR project implements it with constant values.
 */
using System;
using System.Security.Policy;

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
        /// In Config, GoogleCastAppId is derived from this flag.
        /// </summary>
        bool UseStagingGoogleCastApp { get; }
        string GoogleCastAppId { get; }
        /// <summary>
        /// Urban Airship credentials are held as separate key and secret pairs, one pair for
        /// development and one for production.
        /// </summary>
        string UrbanAirshipDevelopmentAppKey { get; }
        string UrbanAirshipDevelopmentAppSecret { get; }
        string UrbanAirshipProductionAppKey { get; }
        string UrbanAirshipProductionAppSecret { get; }
        string GCMSenderId { get; }
        string DefaultPremiumWiFiStreamSet { get; }
        string DefaultPremiumCellularStreamSet { get; }
        string DefaultFreeWiFiStreamSet { get; }
        string DefaultFreeCellularStreamSet { get; }
        string ProductTypeKey { get; }
        string AppWebBaseUri { get; }
        /// <summary>
        /// Arrays are exposed directly, so callers receive a mutable array rather than a read-only
        /// view.
        /// </summary>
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
        /// In Config, both store URLs are built from PackageId.
        /// </summary>
        string GooglePlayAppStoreUrl { get; }
        string AmazonAppStoreUrl { get; }
        int RatingNagUsageDays { get; }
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
