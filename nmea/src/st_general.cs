/*
 * Shared base for "$PSTM" sentences, holding the common prefix and a hex formatter.
 */
using System;

namespace nmea
{
    public abstract class st_general : general
    {
        /// <summary>
        /// Bytes {0x0A, 0xFF} give "0AFF", and an empty array gives "".
        /// </summary>
        public static string ToHexString(Byte[] data)
        {
            return BitConverter.ToString(data).Replace("-", "");
        }

        public const string MessagePrefix = "$PSTM";
    }
}
