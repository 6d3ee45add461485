/*
 * Supplies the fixed settings one app build exposes through IConfig: network identity, feature
 * switches, service keys, stream-set names, web and store links, and tour layouts. Every value is
 * set when the object is built or computed from other members, so the object holds no changing
 * state. Get-only booleans without an initializer stay false.
 */
using System;

namespace IxsaZo.Android.JR
{
    public class Config : IConfig
    {
        /// <summary>
        /// PremiumServiceKey below starts with this same key text.
        /// </summary>
        public string NetworkKey { get; } = "jazzradio";

        public string SupportEmailAddress { get; } = "support@streamhub.example";

        public string NetworkName { get; } = "STREAMHUB.example";

        public string TwitterName { get; } = "@StreamHubLive";

        public string PremiumServiceKey { get; } = "jazzradio-premium";

        public string RegionUnlockedOnDemandMemberFeatureKey { get; } = "global_ondemand";

        public bool PremiumEnabled { get; } = true;

        /// <summary>
        /// ShowsEnabled, PlaylistsEnabled, OnDemandEnabled and PurchaseEnabled have no initializer
        /// and no setter, so each stays false for the object's lifetime.
        /// </summary>
        public bool ShowsEnabled { get; }

        public bool PlaylistsEnabled { get; }

        public bool OnDemandEnabled { get; }

        public bool PurchaseEnabled { get; }

        public string GigyaAPIKey { get; } = "YOUR_GIGYA_API_KEY";

        public string AppCenterAppSecret { get; } = "YOUR_APP_CENTER_APP_SECRET";

        public string FlurryApiKey { get; } = "YOUR_FLURRY_API_KEY";

        public string DalvaBexBannerId { get; } = "YOUR_DALVABEX_BANNER_ID";

        public string DalvaBexInterstitialAdUnitId { get; } = "YOUR_DALVABEX_INTERSTITIAL_AD_UNIT_ID";

        /// <summary>
        /// Expression-bodied and fixed to false, so GoogleCastAppId below always takes its second
        /// return.
        /// </summary>
        public bool UseStagingGoogleCastApp => false;

        /// <summary>
        /// Recomputed on each read from UseStagingGoogleCastApp; with that flag false, the first
        /// branch is never reached.
        /// </summary>
        public string GoogleCastAppId
        {
            get
            {
                if (UseStagingGoogleCastApp)
                {
                    return "YOUR_STAGING_CAST_APP_ID";
                }

                return "YOUR_CAST_APP_ID";
            }
        }

        public string UrbanAirshipDevelopmentAppKey { get; } = "YOUR_URBAN_AIRSHIP_DEVELOPMENT_APP_KEY";

        public string UrbanAirshipDevelopmentAppSecret { get; } = "YOUR_URBAN_AIRSHIP_DEVELOPMENT_APP_SECRET";

        public string UrbanAirshipProductionAppKey { get; } = "YOUR_URBAN_AIRSHIP_PRODUCTION_APP_KEY";

        public string UrbanAirshipProductionAppSecret { get; } = "YOUR_URBAN_AIRSHIP_PRODUCTION_APP_SECRET";

        public string GCMSenderId { get; } = "YOUR_GCM_SENDER_ID";

        /// <summary>
        /// Each of the four defaults names an entry in PremiumStreamSets or FreeStreamSets below,
        /// so renaming a set on one side leaves the other pointing at a missing name.
        /// </summary>
        public string DefaultPremiumWiFiStreamSet { get; } = "android_premium";

        public string DefaultPremiumCellularStreamSet { get; } = "android_premium_medium";

        public string DefaultFreeWiFiStreamSet { get; } = "android";

        public string DefaultFreeCellularStreamSet { get; } = "android";

        public string ProductTypeKey { get; } = "google-play";

        public string AppWebBaseUri { get; } = "www.streamhub.example";

        public string[] PremiumStreamSets { get; } =
            {"android_premium_low", "android_premium_medium", "android_premium", "android_premium_high"};

        public string[] FreeStreamSets { get; } = {"android_low", "android"};

        /// <summary>
        /// Holds one country given as a full name rather than a code.
        /// </summary>
        public string[] OnDemandEnabledCountries { get; } = { "United States" };

        /// <summary>
        /// The Uri properties are parsed when Config is constructed, so a malformed string throws
        /// UriFormatException at creation, not at first use.
        /// </summary>
        public Uri WebsiteUri { get; } = new Uri("http://www.streamhub.example/");

        public Uri SupportUri { get; } = new Uri("http://www.streamhub.example/support");

        public Uri AboutUri { get; } = new Uri("http://www.streamhub.example/about");

        public Uri PremiumUri { get; } = new Uri("https://www.streamhub.example/member/premium/purchase");

        public Uri PremiumSubscriptionUri { get; } = new Uri("https://www.streamhub.example/member/premium");

        public Uri TermsOfServiceUri { get; } = new Uri("https://www.streamhub.example/member/tos");

        public Uri PrivacyPolicyUri { get; } = new Uri("https://www.streamhub.example/member/privacy");

        /// <summary>
        /// UriKind.Absolute makes the constructor reject a relative string; the custom scheme with
        /// an empty path counts as absolute.
        /// </summary>
        public Uri AppBaseUri { get; } = new Uri("com.jazzradio://", UriKind.Absolute);

        public Uri GooglePlayCompanyAppsUri { get; } = new Uri("https://play.google.com/store/apps/dev?id=YOUR_DEVELOPER_ID");

        public Uri AmazonCompanyAppsUri { get; } =
            new Uri("https://www.amazon.com/s/ref=bl_sr_mobile-apps?field-brandtextbin=Example%20Media%2C%20Inc.&node=2350149011");

        public Uri PlayStoreAccountUri { get; } = new Uri("https://play.google.com/store/account");

        /// <summary>
        /// Both store URL properties below read this id on every access, so changing it changes
        /// them too.
        /// </summary>
        public string PackageId { get; } = "com.ixsazo.jr";

        /// <summary>
        /// Built on each read by appending PackageId to a fixed store-scheme prefix;
        /// AmazonAppStoreUrl works the same way.
        /// </summary>
        public string GooglePlayAppStoreUrl => "market://details?id=" + PackageId;

        public string AmazonAppStoreUrl => "amzn://apps/android?p=" + PackageId;

        public int RatingNagUsageDays { get; } = 10;

        /// <summary>
        /// Resource ids of three layouts, kept in array order; the array is created once per Config
        /// instance, and callers share it.
        /// </summary>
        public int[] TourLayouts { get; } = { Resource.Layout.welcome_view_1_stations,
            Resource.Layout.welcome_view_2_personalized_stations,
            Resource.Layout.welcome_view_3_take_it_with_you };

        public bool IsDI { get; }

        public string AppsFlyerDevKey { get; } = "YOUR_APPSFLYER_DEV_KEY";

        public string DefaultDfpAdUnit { get; } = "YOUR_DFP_AD_UNIT";

        public string GoogleImaSdkVersion { get; } = "3.5.2";

        public string PridanexAppKey { get; } = "YOUR_PRIDANEX_APP_KEY";

        public bool NavigateToExternalBrowserForPurchase { get; } = true;

        public bool UsesBottomNavigation { get; }
    }
}
