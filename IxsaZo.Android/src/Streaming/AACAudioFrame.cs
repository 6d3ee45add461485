/*
 * Parses the 7-byte ADTS header in front of each AAC frame, filling the base AudioFrame's sample
 * rate, channel count, frame length, bit rate and duration. It can then build the two-byte
 * AudioSpecificConfig for the stream. ParseHeader must succeed first, because the config is built
 * from the object type, sample-rate index and channel index that it stores.
 */
using System;
using System.Linq;
using MediaParsers;

namespace IxsaZo.Streaming
{
	public class AACAudioFrame : AudioFrame
	{
		public AACAudioFrame()
		{
		}

        public override int HeaderSize => 7;

        public override byte[] SyncWord => SyncBytes;

        public override string FormatName => "AAC";

        public byte[] AudioSpecificConfig
        {
            get
            {
                if (channelsIndex == 0)
                {
                    throw new NotImplementedException("PCE based channel configs not supported");
                }
                var specificConfig = new byte[2];
                // Example: object type 2, rate index 4 and channel index 2 give 0x12 here and 0x10
                // in the next byte.
                specificConfig[0] = (byte)(((objectType & 0x1f) << 3) | ((sampleRateIndex >> 1) & 0x7));
                specificConfig[1] = (byte)(((sampleRateIndex & 0x1) << 7) | ((channelsIndex & 0xf) << 3));
                return specificConfig;
            }
        }

        public override bool ParseHeader(byte[] buffer, int offset, int length)
        {
            var bytes = buffer.Skip(offset).Take(HeaderSize).ToArray();
            if (BitTools.MaskBits(bytes, 0, 12) != SyncValue)
                return false;

            // The two profile bits store the object type minus one.
            objectType = BitTools.MaskBits(bytes, 16, 2) + 1;

            sampleRateIndex = BitTools.MaskBits(bytes, 18, 4);
            if (sampleRateIndex < 0 || sampleRateIndex > 15)
                return false;
            SampleRate = SampleRateTable[sampleRateIndex];
            // Reserved indexes map to 0 or -1 in the table and are rejected here.
            if (SampleRate <= 0)
                return false;

            channelsIndex = BitTools.MaskBits(bytes, 23, 3);
            if (channelsIndex < 1 || channelsIndex > 7)
                return false;
            NumberOfChannels = NumberOfChannelsTable[channelsIndex];
            if (NumberOfChannels < 1)
                return false;

            Length = BitTools.MaskBits(bytes, 30, 13);

            var framesInBlock = BitTools.MaskBits(bytes, 54, 2) + 1;
            // Example: a 372-byte frame at 44100 Hz with one block gives 372*8*44100/1024, which
            // is 128165 bits per second after integer division.
            BitRate = (Length * 8) * SampleRate / (framesInBlock * SamplesPerBlock);
            // One 1024-sample block at 44100 Hz gives 232199 ticks, about 23.2 ms.
            Duration = new TimeSpan(TimeSpan.TicksPerSecond * framesInBlock * SamplesPerBlock / SampleRate);

            return true;
        }

        const int SyncValue = 0xFFF;

        int objectType;

        int channelsIndex;

        int sampleRateIndex;

        static readonly byte[] SyncBytes = { 0xFF, 0xF0 };

        const int SamplesPerBlock = 1024;

        static readonly int[] SampleRateTable =
        {
            96000, 88200, 64000, 48000, 44100, 32000, 24000, 22050, 16000, 12000, 11025,
            8000, 7350, 0, 0, -1
        };

        static readonly int[] NumberOfChannelsTable =
        {
            0, 1, 2, 3, 4, 5, 6, 8, 0, 0, 0, 0, 0, 0, 0, 0
        };
    }
}
