
namespace IxsaZo.Ads
{
}
