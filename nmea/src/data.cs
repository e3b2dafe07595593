/*
 * Base for received sentences. The constructor finds the first '$'…'*hh' span in the input and
 * verifies its XOR checksum. It then splits the text after the prefix on commas into parameters,
 * and the first parameter must equal the expected name. Every failure ends in an exception, so a
 * constructed object holds a message whose checksum matched.
 */
using System;

namespace nmea
{
    public abstract class data
    {
        public readonly string message;
        public readonly string prefix;
        public readonly string name;

        public readonly string[] parameters;
        

        public data(string prefix, string name, string data_str)
        {
            this.prefix = prefix;
            this.name = name;

            string data_msg = FindMessage(data_str);

            byte checksum = byte.Parse(data_msg.Substring(data_msg.IndexOf(general.ChecksumPrefix) + general.ChecksumPrefix.Length, general.ChecksumLength), System.Globalization.NumberStyles.HexNumber);
            // The checksum covers only the characters between '$' and '*'; FindMessage guarantees
            // that the span ends with '*' plus two characters.
            byte checksum_calc = nmea.checksum.Calculate(data_msg.Substring(general.MessageHeader.Length, data_msg.Length - (general.MessageHeader.Length + general.ChecksumPrefix.Length + general.ChecksumLength)));

            if(checksum == checksum_calc)
            {
                message = data_msg;

                // With prefix "$PMTK" and message "$PMTK011,hello*hh", the text "011,hello" splits
                // into ["011","hello"].
                parameters = data_msg.Substring(prefix.Length, data_msg.Length - (prefix.Length + general.ChecksumPrefix.Length + general.ChecksumLength)).Split(new string[] { general.DataPrefix }, StringSplitOptions.None);

                if (parameters[0] != name) throw new System.Exception("Invalid message name!");
            }

            // A checksum mismatch leaves message null and lands here.
            if (string.IsNullOrEmpty(message)) throw new System.Exception("Invalid message formart!");
        }

        public static string FindMessage(string data_str)
        {
            string res = null;
            int msg_start = data_str.IndexOf(general.MessageHeader);
            if (msg_start >= 0)
            {
                int checksum_value_start = data_str.IndexOf(general.ChecksumPrefix, msg_start);
                // Accepts a span only when both checksum characters fit after '*'; otherwise the
                // method returns null.
                if (checksum_value_start > 0 && checksum_value_start + general.ChecksumPrefix.Length + general.ChecksumLength <= data_str.Length)
                {
                    res = data_str.Substring(msg_start, checksum_value_start + general.ChecksumPrefix.Length + general.ChecksumLength - msg_start);
                }
            }

            return res;
        }
    }
}
