/*
 * Picks the Google or Amazon variant of a string or resource id from the app store the running
 * application reports.
 */
using IxsaZo.Android;

namespace IxsaZo.Android.Support
{
    public class StoreDependentStringProvider
    {
        public static StoreDependentStringProvider Instance => instance ?? (instance = new StoreDependentStringProvider());
        private static StoreDependentStringProvider instance;

        /// <summary>
        /// Evaluated on every call, and any store other than Amazon falls back to the Google value.
        /// </summary>
        private static bool IsAmazon => Application.Instance.AppStore == Application.AppStores.Amazon;

        public string ProvideString(string toGoogle, string toAmazon)
        {
            return IsAmazon ? toAmazon : toGoogle;
        }

        public int ProvideStringResId(int toGoogle, int toAmazon)
        {
            return IsAmazon ? toAmazon : toGoogle;
        }
    }
}
