/*
 * Shared NMEA framing constants: sentence start, field separator, checksum marker, decimal point
 * and checksum digit count.
 */
namespace nmea
{
    public abstract class general
    {
        public const string MessageHeader = "$";
        public const string DataPrefix = ",";
        public const string ChecksumPrefix = "*";
        public const string DecimalSeparator = ".";

        public const int ChecksumLength = 2;

    }
}
