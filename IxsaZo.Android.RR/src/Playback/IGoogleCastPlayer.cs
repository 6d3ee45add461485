/*
 * Cast playback extras: the connected device name, a sleep timer, and whether a connection is
 * being recovered.
 */
using System;

namespace IxsaZo.Playback
{
    public interface IGoogleCastPlayer
    {
        string DeviceName { get; }
        void SetSleepTimer(TimeSpan time);
        bool IsRecoveringConnection { get; }
    }
}
