using System;

namespace IxsaZo.Network
{
    /// <summary>
    /// The station's settings per kind of connection.
    /// </summary>
    public class NetworkSettings
    {
        public ConnectionSettings Mobile { get; set; }

        public class ConnectionSettings
        {
            /// <summary>
            /// How long an idle player keeps its ad session.
            /// </summary>
            public TimeSpan? AdSessionLifetime { get; set; }
        }
    }
}
