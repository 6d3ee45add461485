using System;

namespace IxsaZo.Streaming
{
    /// <summary>
    /// One frame of a compressed audio stream; a subclass reads its format's header.
    /// </summary>
    public abstract class AudioFrame
    {
        public abstract int HeaderSize { get; }

        public abstract byte[] SyncWord { get; }

        public abstract string FormatName { get; }

        public int SampleRate { get; protected set; }

        public int NumberOfChannels { get; protected set; }

        /// <summary>
        /// Frame length in bytes, header included.
        /// </summary>
        public int Length { get; protected set; }

        /// <summary>
        /// Bits per second.
        /// </summary>
        public int BitRate { get; protected set; }

        public TimeSpan Duration { get; protected set; }

        /// <summary>
        /// False when the bytes at offset are not a header of this format.
        /// </summary>
        public abstract bool ParseHeader(byte[] buffer, int offset, int length);
    }
}
