namespace IxsaZo.Ads
{
}
