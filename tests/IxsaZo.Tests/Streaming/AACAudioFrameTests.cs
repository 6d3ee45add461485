/*
 * Builds seven-byte ADTS headers bit by bit and checks what AACAudioFrame.ParseHeader reads from
 * them. The values read are sample rate, channels and length, the derived bit rate and duration,
 * and the two-byte AudioSpecificConfig. Further tests check that it refuses a broken sync word,
 * channel configuration 0 and an unusable rate index.
 */
using System;
using IxsaZo.Streaming;
using Xunit;

namespace IxsaZo.Tests.Streaming
{
    public class AACAudioFrameTests
    {
        /// <summary>
        /// An ADTS header: sync word, MPEG-4, no CRC, then the fields the frame reads.
        /// </summary>
        private static byte[] AdtsHeader(int profile, int sampleRateIndex, int channelConfig, int frameLength, int rawBlocksMinusOne)
        {
            // The twelve fields total 56 bits, exactly the seven bytes below, and 0x7FF fills the
            // buffer-fullness field.
            var fields = new (int value, int bits)[]
            {
                (0xFFF, 12), (0, 1), (0, 2), (1, 1), (profile, 2), (sampleRateIndex, 4), (0, 1),
                (channelConfig, 3), (0, 4), (frameLength, 13), (0x7FF, 11), (rawBlocksMinusOne, 2)
            };
            var header = new byte[7];
            var position = 0;
            foreach (var (value, bits) in fields)
            {
                // Writes each field most significant bit first, setting bit position % 8, counted
                // from the top of byte position / 8.
                for (var i = bits - 1; i >= 0; i--, position++)
                {
                    if (((value >> i) & 1) == 1)
                        header[position / 8] |= (byte)(0x80 >> (position % 8));
                }
            }
            return header;
        }

        [Fact]
        public void ParseHeader_reads_an_aac_lc_stereo_frame()
        {
            var frame = new AACAudioFrame();
            // Three leading bytes check that ParseHeader starts reading at the offset it is given.
            var withPadding = new byte[3 + 7];
            AdtsHeader(profile: 1, sampleRateIndex: 4, channelConfig: 2, frameLength: 371, rawBlocksMinusOne: 0).CopyTo(withPadding, 3);

            Assert.True(frame.ParseHeader(withPadding, 3, 7));

            Assert.Equal(44100, frame.SampleRate);
            Assert.Equal(2, frame.NumberOfChannels);
            Assert.Equal(371, frame.Length);
            // Bit rate is the frame's bits per 1024-sample frame at 44100 Hz: 371 * 8 * 44100 /
            // 1024 gives 127821 after integer division.
            Assert.Equal(371 * 8 * 44100 / 1024, frame.BitRate);
            // 1024 samples at 44100 Hz, in 100 ns ticks: 232199 ticks, about 23.2 ms.
            Assert.Equal(new TimeSpan(10000000L * 1024 / 44100), frame.Duration);
            // Object type 2 (profile 1 plus one), rate index 4 and two channels are packed into 5,
            // 4 and 4 bits; 00010 0100 0010 followed by three zero bits gives 0x12 0x10.
            Assert.Equal(new byte[] { 0x12, 0x10 }, frame.AudioSpecificConfig);
        }

        [Fact]
        public void ParseHeader_refuses_a_buffer_without_the_sync_word()
        {
            var header = AdtsHeader(1, 4, 2, 371, 0);
            // Clearing the top bit of byte 1 turns the sync word 0xFFF into 0xFF7.
            header[1] &= 0x7F;

            Assert.False(new AACAudioFrame().ParseHeader(header, 0, 7));
        }

        [Fact]
        public void ParseHeader_refuses_channel_configuration_zero_and_unusable_sample_rates()
        {
            Assert.False(new AACAudioFrame().ParseHeader(AdtsHeader(1, 4, 0, 371, 0), 0, 7));
            // Index 13 is not among the sample rates the ADTS table defines.
            Assert.False(new AACAudioFrame().ParseHeader(AdtsHeader(1, 13, 2, 371, 0), 0, 7));
        }
    }
}
