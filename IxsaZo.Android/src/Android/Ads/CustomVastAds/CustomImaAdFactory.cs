/*
 * Hands out the IMA ad loader, display container and request through one shared factory whose
 * creation methods are virtual.
 */
namespace IxsaZo.Android.Ads.CustomVastAds
{
    using global::Android.Content;
    using Com.Google.Ads.Interactivemedia.V3.Api;

    public class CustomImaAdFactory
    {

        private static CustomImaAdFactory instance;

        private CustomImaAdFactory() { }

        public static CustomImaAdFactory Instance
        {
            get
            {
                // The factory is built on the first read of Instance and reused after that.
                if (instance == null)
                {
                    instance = new CustomImaAdFactory();
                }

                return instance;
            }
        }

        /// <summary>
        /// Each call builds a new loader bound to the given context and network settings, and
        /// nothing is cached.
        /// </summary>
        public virtual IAdsLoader CreateAdsLoader(Context context, NetworkSettings networkSettings)
        {
            return new AdsLoader(context, networkSettings);
        }

        public virtual IAdDisplayContainer CreateAdDisplayContainer()
        {
            return new AdDisplayContainer();
        }

        public virtual IAdsRequest CreateAdsRequest()
        {
            return new AdsRequest();
        }
    }
}
