using System.ComponentModel;
using IxsaZo.Network;

namespace IxsaZo.Ads.VAST
{
    /// <summary>
    /// Kinds of resettable advertising id. The member names are sent as written, so renaming one
    /// changes the value.
    /// </summary>
    public enum DeviceIdType
    {
        [Description("Apple phones (iOS)")]
        idfa,
        [Description("AppleTV (tvOS)")]
        tvOS,
        [Description("Android and Chromecast")]
        adid,
        [Description("Roku")]
        rida,
        [Description("Xbox")]
        msai
    }

    /// <summary>
    /// Ad targeting identity and the user's consent.
    /// </summary>
    public interface IAdPersonalizationInfo
    {
        /// <summary>
        /// Can be the IDFA/AdID/MSAI/RIDA or an equivalent
        /// </summary>
        string ResettableDeviceId { get; }

        /// <summary>
        /// Has the user chosen to opt out of ad tracking ('Limit Ad Tracking' on iOS, 'Opt out of interest-based ads' on Android)
        /// </summary>
        bool LimitAdTracking { get; }

        /// <summary>
        /// GeneratedDeviceGuid is an app-made id, separate from the resettable advertising id.
        /// </summary>
        bool PersonalizedAdsEnabled { get; }
        string GeneratedDeviceGuid { get; }

        /// <summary>
        /// This names which platform's id ResettableDeviceId holds.
        /// </summary>
        DeviceIdType DeviceIdType { get; }
    }
}
