namespace IxsaZo.Android.Ads
{
}
