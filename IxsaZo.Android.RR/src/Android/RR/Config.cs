/*
 * Supplies this app's fixed configuration as an IConfig: network identity, service keys,
 * stream-set names, web and store addresses, feature switches and onboarding layouts. Every value
 * comes from an initializer or an expression, so nothing changes at runtime. Bool properties
 * without an initializer read false. Shows, playlists, on-demand, purchase, IsDI, external-browser
 * purchase and bottom navigation are therefore all off.
 */
namespace IxsaZo.Android.RR
{
    public class Config : IConfig
    {
        public string NetworkKey { get; } = "rockradio";
        public string SupportEmailAddress { get; } = "support@stationapp.example";
        public string NetworkName { get; } = "STATIONAPP.EXAMPLE";
        public string TwitterName { get; } = "@stationappnews";
        public string PremiumServiceKey { get; } = "rockradio-premium";
        public string RegionUnlockedOnDemandMemberFeatureKey { get; } = "global_ondemand";
        public bool ShowsEnabled { get; }
        public bool PlaylistsEnabled { get; }
        public bool OnDemandEnabled { get; }
        /// <summary>
        /// The only feature switch set to true.
        /// </summary>
        public bool PremiumEnabled { get; } = true;
        public bool PurchaseEnabled { get; }
        public string GigyaAPIKey { get; } = "YOUR_GIGYA_API_KEY";
        public string AppCenterAppSecret { get; } = "YOUR_APP_CENTER_APP_SECRET";
        public string FlurryApiKey { get; } = "YOUR_FLURRY_API_KEY";
        public string DalvaBexBannerId { get; } = "YOUR_DALVABEX_BANNER_ID";
        public string DalvaBexInterstitialAdUnitId { get; } = "YOUR_DALVABEX_INTERSTITIAL_AD_UNIT_ID";
        /// <summary>
        /// Because this is a constant false, GoogleCastAppId always takes its second branch.
        /// </summary>
        public bool UseStagingGoogleCastApp => false;
        public string GoogleCastAppId => UseStagingGoogleCastApp ? "YOUR_STAGING_CAST_APP_ID" : "YOUR_CAST_APP_ID";

        public string UrbanAirshipDevelopmentAppKey { get; } = "YOUR_UA_DEVELOPMENT_APP_KEY";
        public string UrbanAirshipDevelopmentAppSecret { get; } = "YOUR_UA_DEVELOPMENT_APP_SECRET";
        public string UrbanAirshipProductionAppKey { get; } = "YOUR_UA_PRODUCTION_APP_KEY";
        public string UrbanAirshipProductionAppSecret { get; } = "YOUR_UA_PRODUCTION_APP_SECRET";
        public string GCMSenderId { get; } = "YOUR_GCM_SENDER_ID";
        /// <summary>
        /// Each default premium set also appears in PremiumStreamSets, and each default free set
        /// appears in FreeStreamSets. A renamed set has to be changed in both places.
        /// </summary>
        public string DefaultPremiumWiFiStreamSet { get; } = "android_premium";
        public string DefaultPremiumCellularStreamSet { get; } = "android_premium_medium";
        public string DefaultFreeWiFiStreamSet { get; } = "android";
        public string DefaultFreeCellularStreamSet { get; } = "android_low";
        public string ProductTypeKey { get; } = "google-play";
        public string AppWebBaseUri { get; } = "www.stationapp.example";
        /// <summary>
        /// Get-only auto-properties return the same array instance on every read, so element
        /// changes made by one caller are seen by every later reader.
        /// </summary>
        public string[] PremiumStreamSets { get; } = new[] { "android_premium_medium", "android_premium", "android_premium_high" };
        public string[] FreeStreamSets { get; } = new[] { "android_low", "android" };
        /// <summary>
        /// Countries are listed by full name, and there is a single entry.
        /// </summary>
        public string[] OnDemandEnabledCountries { get; } = new[] { "United States" };
        public System.Uri WebsiteUri { get; } = new System.Uri("http://www.stationapp.example/");
        public System.Uri SupportUri { get; } = new System.Uri("http://www.stationapp.example/support");
        public System.Uri AboutUri { get; } = new System.Uri("http://www.stationapp.example/about");
        public System.Uri PremiumUri { get; } = new System.Uri("https://www.stationapp.example/member/premium/purchase");
        public System.Uri PremiumSubscriptionUri { get; } = new System.Uri("https://www.stationapp.example/member/premium");
        public System.Uri TermsOfServiceUri { get; } = new System.Uri("https://www.stationapp.example/member/tos");
        public System.Uri PrivacyPolicyUri { get; } = new System.Uri("https://www.stationapp.example/member/privacy");
        /// <summary>
        /// UriKind.Absolute makes the constructor throw when Config is created if the value is not
        /// an absolute URI.
        /// </summary>
        public System.Uri AppBaseUri { get; } = new System.Uri("com.stationapp://", System.UriKind.Absolute);
        public System.Uri GooglePlayCompanyAppsUri { get; } = new System.Uri("https://play.google.com/store/apps/dev?id=YOUR_DEVELOPER_ID");
        public System.Uri AmazonCompanyAppsUri { get; } = new System.Uri("https://www.amazon.com/s/ref=bl_sr_mobile-apps?field-brandtextbin=Sample%20Media%2C%20Inc.&node=2350149011");
        public System.Uri PlayStoreAccountUri { get; } = new System.Uri("https://play.google.com/store/account");
        public string PackageId { get; } = "com.ixsazo.rr";
        /// <summary>
        /// Both store URLs are composed from PackageId on each read, so changing the package id
        /// changes both of them.
        /// </summary>
        public string GooglePlayAppStoreUrl => $"market://details?id={PackageId}";
        public string AmazonAppStoreUrl => $"amzn://apps/android?p={PackageId}";

        public int RatingNagUsageDays { get; } = 10;

        public int[] TourLayouts { get; } = new int[]
        {
            2131558617,
            2131558618,
            2131558619
        };

        public bool IsDI { get; }

        public string AppsFlyerDevKey { get; } = "YOUR_APPSFLYER_DEV_KEY";

        public string DefaultDfpAdUnit { get; } = "radio_rr_classicrock";

        public string GoogleImaSdkVersion { get; } = "3.5.2";

        public string PridanexAppKey => "YOUR_PRIDANEX_APP_KEY";

        public bool NavigateToExternalBrowserForPurchase { get; }

        public bool UsesBottomNavigation { get; }
    }
}
