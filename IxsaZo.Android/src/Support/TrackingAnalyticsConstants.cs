/*
 * Groups the string event names and property keys used in analytics calls into nested static
 * classes by topic: network and API failures, ads, attribution events, registration, purchases,
 * search, exceptions, user properties and content errors. Because every value is const, other
 * assemblies copy it in at compile time, so changing one needs those callers rebuilt.
 */
namespace IxsaZo.Support
{
    public static class TrackingAnalyticsConstants
    {
        public static class NetworkEvent
        {
            /// <summary>
            /// An event name, unlike its siblings Reason and Retries, which are property keys.
            /// </summary>
            public const string ApiRequestForbidden = "API 403 Logout";
            public const string Reason = "Reason";
            public const string Retries = "Retries";
        }

        public static class ApiPropertyExceptionEvent
        {
            public const string PropertyName = "PropertyName";
            /// <summary>
            /// Same text as NetworkEvent.Retries, but a separate constant, so editing one leaves
            /// the other unchanged.
            /// </summary>
            public const string Retries = "Retries";
        }

        public static class AdsEvents
        {
            public const string DalvabexInterstitialFailed = "DalvaBex failed to load interstitial ad";

            /// <summary>
            /// Nested one level deeper to hold the property keys that go with ad events.
            /// </summary>
            public static class Params
            {
                public const string UserCountry = "UserCountry";
            }
        }

        public static class AppsflyerCustomEvents
        {
            public const string ChannelTuneIn = "channel_tune_in";
            public const string AudioAdBlockCompleted = "audio_ad_block_completed";
            public const string PremiumPageVisit = "premium_page_visit";
        }

        public static class RegistrationEvent
        {
            /// <summary>
            /// Lower-case labels, which differ in spelling from the AuthMethod enum names such as
            /// GooglePlus.
            /// </summary>
            public const string Email = "email";
            public const string Facebook = "facebook";
            public const string GooglePlus = "googleplus";
        }

        public static class InAppPurchaseEvent
        {
            public const string ActivateTrialEventName = "trial_activated";
            public const string Origin = "Origin";
            public const string Method = "Method";
        }

        public static class SearchEvent
        {
            public const string Query = "Query";
            public const string Filter = "Filter";
        }

        public static class ExceptionEvent
        {
            public const string ExceptionEventName = "Exception";
            public const string Message = "Message";
            public const string Output = "Output";
            public const string StackTrace = "StackTrace";
        }

        public static class CustomAnalyticsProperties
        {
            public const string MemberId = "memberId";
            /// <summary>
            /// Same text as RegistrationEvent.Email, but a separate constant.
            /// </summary>
            public const string Email = "email";
            public const string PremiumStatus = "premium";
        }

        public static class PurchaseProperties
        {
            public const string ProductId = "product_id";
            public const string Price = "price";
            public const string CurrencyCode = "currency_code";
        }

        public static class ContentExceptionEvent
        {
            public const string InvalidTrackContent = "Invalid Track Content";
            public const string TrackNotFoundError = "TrackNotFoundError - 404 error while trying to play track, see details for ID";
            /// <summary>
            /// Property keys written as Type.Member, for example Track.Id and Show.Id.
            /// </summary>
            public const string TrackId = "Track.Id";
            public const string TrackTitle = "Track.TrackTitle";
            public const string TimeInTrack = "TimeInTrack";
            public const string TrackContentUrl = "Track.Content.Url";
            public const string ShowId = "Show.Id";
        }
    }
}
