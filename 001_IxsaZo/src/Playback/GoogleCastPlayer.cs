
namespace IxsaZo.Playback
{
}
