/*
 * Exposes one read-only flag reporting whether an ad is prepared.
 */
namespace IxsaZo.Android.Ads
{
    public interface IHavePreparedAd
    {
        bool HavePreparedAd { get; }
    }
}
