using IxsaZo.Api;
using IxsaZo.Api.IxsaZoAPI;
using static IxsaZo.Ads.AdRuleCollection;

namespace IxsaZo.Ads
{
}
