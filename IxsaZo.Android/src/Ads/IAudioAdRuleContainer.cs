using IxsaZo.Api;

namespace IxsaZo.Ads
{
}
