/*
 * A track player provider for Google Cast that raises property changes and reports whether it is
 * ready to cast.
 */
using System.ComponentModel;

namespace IxsaZo.Playback
{
    public interface IGoogleCaster: ITrackPlayerProvider, INotifyPropertyChanged
    {
        bool ReadyToCast { get; }
    }
}
