using IxsaZo.Api.IxsaZoAPI;

namespace IxsaZo.Ads
{
}
