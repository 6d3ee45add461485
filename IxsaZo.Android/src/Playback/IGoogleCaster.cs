/*
 * Supplies track players for an AudioPlayer; the caster adds a change-notifying ReadyToCast flag.
 */
using System.ComponentModel;

namespace IxsaZo.Playback
{
    public interface ITrackPlayerProvider
    {
        ITrackPlayer GetTrackPlayer(AudioPlayer audioPlayer);
    }

    public interface IGoogleCaster : ITrackPlayerProvider, INotifyPropertyChanged
    {
	    bool ReadyToCast { get; }
	}
}
