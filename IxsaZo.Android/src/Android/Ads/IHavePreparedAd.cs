/*
 * Reports whether the implementer holds an ad that is ready.
 */
namespace IxsaZo.Android.Ads
{
    public interface IHavePreparedAd
    {
        bool HavePreparedAd { get; }
    }
}
