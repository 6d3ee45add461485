namespace IxsaZo.Android.Playback
{
}
