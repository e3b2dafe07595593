/*
 * Base for parsed sentences. It finds the "$...*hh" frame in a raw string and checks the two hex
 * checksum digits against checksum.Calculate over the text between "$" and "*". It then splits
 * that text on commas into trimmed fields, which derived classes read by index once this
 * constructor returns. Every failure inside is swallowed and reported as one exception at the end,
 * so callers only see whether a valid frame was found.
 */
using System;
using System.Globalization;

namespace nmea
{
    public abstract class nmea_data
    {
        public static string[] MessageID = new string[] { "P", "L", "N" };

        public const string MessagePrefix = "$";
        public const string DataPrefix = ",";
        public const string ChecksumPrefix = "*";

        public const string DecimalSeparator = ".";

        public const int ChecksumLength = 2;

        public readonly string message;
        public readonly string[] data_fields;

        public nmea_data(string data_str)
        {
            try
            {
                // Only the first "$" counts, and any text before it is ignored.
                int message_start = data_str.IndexOf(MessagePrefix);
                if (message_start >= 0)
                {
                    // The search starts at the "$", so a "*" that appears earlier in the string is
                    // not taken as the end of the body.
                    int message_end = data_str.IndexOf(ChecksumPrefix, message_start);
                    if (message_end >= 0)
                    {
                        // This throws if fewer than two characters follow "*". The catch below
                        // absorbs that, and the empty message then raises the final exception.
                        string checksum_str = data_str.Substring(message_end + 1, ChecksumLength);
                        string message_body = data_str.Substring(message_start + 1, message_end - (message_start + 1));

                        Byte generated_checksum = checksum.Calculate(message_body);
                        // The checksum digits are read as hex, so "5C" gives 92. Non-hex text
                        // throws and ends up as the final exception.
                        Byte data_checksum = Byte.Parse(checksum_str, NumberStyles.HexNumber);

                        // On a mismatch, message and data_fields stay unset, which triggers the
                        // exception below.
                        if (generated_checksum == data_checksum)
                        {
                            // This keeps "$" through the two checksum digits and drops text around
                            // them. For "xx$A*5C\r\n", message_start is 2 and message_end is 4, so
                            // the length is 4+1+2-2=5, giving "$A*5C".
                            this.message = data_str.Substring(message_start, message_end + ChecksumPrefix.Length + ChecksumLength - message_start);
                            // Field 0 is the sentence id without "$", for example "GPGGA".
                            // Adjacent commas give empty strings, never null.
                            this.data_fields = message_body.Split(DataPrefix.ToCharArray());
                            for (int i = 0; i < this.data_fields.Length; i++)
                            {
                                if (!string.IsNullOrEmpty(this.data_fields[i]))
                                {
                                    this.data_fields[i] = this.data_fields[i].Trim();
                                }
                            }
                        }
                    }
                }
            }
            catch { }
            // This single test covers every path that failed above, whether the exception was
            // caught or the condition was false.
            if (string.IsNullOrEmpty(this.message) || ((data_fields == null) || (data_fields.Length == 0)))
                throw new Exception("Invlid NMEA-data format!");
        }
    }
}
