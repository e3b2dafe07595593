using System;

namespace com
{
    /// <summary>
    /// Ethernet CRC-32: reflected, polynomial 0xEDB88320, start and final xor 0xFFFFFFFF.
    /// </summary>
    public static class CRC
    {
        const UInt32 Polynomial = 0xEDB88320;

        public static UInt32 calculate_ether_crc32(byte[] data)
        {
            return calculate_ether_crc32(0, data);
        }

        /// <summary>
        /// Continues the CRC of the bytes before, so chained calls give the CRC of the joined bytes.
        /// </summary>
        public static UInt32 calculate_ether_crc32(UInt32 crc, byte[] data)
        {
            crc = ~crc;
            foreach (byte b in data)
            {
                crc ^= b;
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = ((crc & 1) != 0) ? ((crc >> 1) ^ Polynomial) : (crc >> 1);
                }
            }
            return ~crc;
        }
    }
}
