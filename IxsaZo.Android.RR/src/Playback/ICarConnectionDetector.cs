/*
 * Reports through one read-only flag whether a car system is connected.
 */
namespace IxsaZo.Playback
{
    public interface ICarConnectionDetector
    {
        bool CarSystemConnected { get; }
    }
}
