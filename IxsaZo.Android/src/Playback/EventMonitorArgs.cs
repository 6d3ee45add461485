using System;
using IxsaZo.Api;

namespace IxsaZo.Playback
{
    public class EventMonitorArgs : EventArgs
    {
        public EventMonitorArgs(IxsaZoAPI.Event @event)
        {
            Event = @event;
        }

        /// <summary>
        /// The airing that went live.
        /// </summary>
        public IxsaZoAPI.Event Event { get; }
    }
}
