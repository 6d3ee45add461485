using IxsaZo.Network;

// In the root namespace, so that the playlist providers, which do not import IxsaZo.Network, see it.
namespace IxsaZo
{
    public static class NetworkTypeExtensions
    {
        /// <summary>
        /// The connection class the web service is told with requests for audio: "wifi",
        /// "cellular" or "none".
        /// </summary>
        public static string ConnectionClassString(this NetworkType type) => type.ToString().ToLowerInvariant();
    }
}
