/*
 * Cast player state: device name, sleep timer and connection recovery.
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
