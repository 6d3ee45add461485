// Stand-in for the MediaParsers bit helpers of the media parsing library, which no registry serves.
namespace MediaParsers
{
    public static class BitTools
    {
        /// <summary>
        /// Reads maskSize bits starting at firstBit, where bit 0 is the most significant bit of
        /// data[0], as an unsigned number.
        /// </summary>
        public static int MaskBits(byte[] data, int firstBit, int maskSize)
        {
            var value = 0;
            for (var bit = firstBit; bit < firstBit + maskSize; bit++)
            {
                value = (value << 1) | ((data[bit / 8] >> (7 - bit % 8)) & 1);
            }
            return value;
        }
    }
}
