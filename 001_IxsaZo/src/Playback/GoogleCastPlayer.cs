using IxsaZo.Api.IxsaZoAPI;

namespace IxsaZo.Playback
{
}
