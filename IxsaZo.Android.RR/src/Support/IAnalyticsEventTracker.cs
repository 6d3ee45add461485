/*
 * Gathers shared contracts: an analytics tracker, with the string constants used as its event
 * names and property keys, plus a paged data loader, a weak property-changed handler, an endless
 * scrolling list and a push notification adapter. The constants are grouped by event in nested
 * static classes, so callers build property dictionaries from shared keys instead of literals.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace IxsaZo.Support
{
    public interface IAnalyticsEventTracker
    {
        /// <summary>
        /// Both dictionaries default to null, so an event can be sent by name alone. Properties
        /// carry strings and measurements carry numbers.
        /// </summary>
        void TrackEvent(string eventName, Dictionary<string, string> properties = null,
            Dictionary<string, double> measurements = null);

        void TrackException(Exception ex, Dictionary<string, string> properties = null);
    }

    /// <summary>
    /// These values are const, so they are compiled into each caller; changing one means rebuilding
    /// every assembly that uses it.
    /// </summary>
    public static class TrackingAnalyticsConstants
    {
        public static class ExceptionEvent
        {
            public const string ExceptionEventName = "Exception";
            public const string Message = "Message";
            public const string Output = "Output";
            public const string StackTrace = "StackTrace";
        }

        public static class NetworkEvent
        {
            /// <summary>
            /// An event name that contains spaces, with Reason and Retries as its property keys.
            /// </summary>
            public const string ApiRequestForbidden = "API 403 Logout";
            public const string Reason = "Reason";
            /// <summary>
            /// Same string as ApiPropertyExceptionEvent.Retries, so both events report retries
            /// under one key.
            /// </summary>
            public const string Retries = "Retries";
        }

        public static class SearchEvent
        {
            public const string Query = "Query";
            public const string Filter = "Filter";
        }
        
        public static class ApiPropertyExceptionEvent
        {
            public const string PropertyName = "PropertyName";
            public const string Retries = "Retries";
        }
        
        public static class AppsflyerCustomEvents
        {
            public const string ChannelTuneIn = "channel_tune_in";
            public const string AudioAdBlockCompleted = "audio_ad_block_completed";
            public const string PremiumPageVisit = "premium_page_visit";
        }
        
        public static class AdsEvents
        {
            /// <summary>
            /// UserCountry under Params is the property key sent with this event.
            /// </summary>
            public const string DalvabexInterstitialFailed = "DalvaBex failed to load interstitial ad";
            public static class Params
            {
                public const string UserCountry = "UserCountry";
            }
        }

        public static class PurchaseProperties
        {
            public const string ProductId = "product_id";
            public const string Price = "price";
            public const string CurrencyCode = "currency_code";
        }

        public static class CustomAnalyticsProperties
        {
            public const string MemberId = "memberId";
            /// <summary>
            /// Same value as RegistrationEvent.Email, so the two cannot be told apart by key alone.
            /// </summary>
            public const string Email = "email";
            public const string PremiumStatus = "premium";
        }

        public static class RegistrationEvent
        {
            public const string Email = "email";
            public const string Facebook = "facebook";
            public const string GooglePlus = "googleplus";
        }

        public static class ContentExceptionEvent
        {
            public const string InvalidTrackContent = "Invalid Track Content";
            public const string TrackNotFoundError = "TrackNotFoundError - 404 error while trying to play track, see details for ID";
            public const string TrackId = "Track.Id";
            public const string TrackTitle = "Track.TrackTitle";
            public const string TimeInTrack = "TimeInTrack";
            public const string TrackContentUrl = "Track.Content.Url";
            public const string ShowId = "Show.Id";
        }

        public static class InAppPurchaseEvent
        {
            public const string ActivateTrialEventName = "trial_activated";
            public const string Origin = "Origin";
            public const string Method = "Method";
        }
    }

    /// <summary>
    /// The new() constraint means T must have a public parameterless constructor. GetPageOf and
    /// GetIndexOnPageOf together place an item as a page plus an offset within that page.
    /// </summary>
    public interface IDataLoader<T> where T : new()
    {
        event EventHandler<DataLoadEventArgs> DataFinishedLoading;
        event EventHandler<DataLoadEventArgs> DataStartedLoading;
        bool Loading { get; }
        bool IsLoadingDataToPrepend { get; }
        int ItemCount { get; }
        int GetIndexOnPageOf(T item);
        int GetPageOf(T item);
    }

    /// <summary>
    /// Receives the handler to detach, of the same type as
    /// IWeakPropertyChangedEventHandler.Handler.
    /// </summary>
    public delegate void UnregisterCallback(PropertyChangedEventHandler eventHandler);

    public interface IWeakPropertyChangedEventHandler
    {
        PropertyChangedEventHandler Handler { get; }
    }

    public interface IEndlessScrollingList
    {
        /// <summary>
        /// Nullable, so a list can report that no page exists in that direction.
        /// </summary>
        int? PreviousPage { get; }
        int? NextPage { get; }
        int ItemCount { get; }
        void Reset();
    }

    public interface IPushNotificationAdapter
    {
        /// <summary>
        /// Set-only, so callers cannot read the identifier back through this interface.
        /// </summary>
        string NamedUserIdentifier { set; }
        void AddTag(string tag);
        void RemoveTag(string tag);
        /// <summary>
        /// This ToggleTag overload works on a plain tag, and the next one works on a tag within a
        /// tag group, mirroring the Add and Remove pairs.
        /// </summary>
        void ToggleTag(string tag, bool on);
        void AddUserTag(string tag, string tagGroup);
        void RemoveUserTag(string tag, string tagGroup);
        void ToggleTag(string tag, string tagGroup, bool on);
        void UpdateUserTags();
        void UpdateRegistration();
        bool IsAppInstalled(string networkKey);
        void SendCustomEvent(string eventName);
        void SendPurchasedEvent(string description, float value);
    }
}
