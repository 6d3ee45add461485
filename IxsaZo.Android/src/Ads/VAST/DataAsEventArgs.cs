namespace IxsaZo.Ads.VAST
{
}
