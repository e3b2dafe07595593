/*
 * Parses a $PSTMSWCONFIG reply into the configuration block it describes, its two part numbers and
 * the raw configuration bytes. Failures are not wrapped, so they surface as the framework's own
 * parse, index or plain exceptions.
 */
using System;
using System.Globalization;

namespace nmea
{
    public class st_data_swconfig : st_data
    {
        public const string MessageName = "SWCONFIG";

        public enum ConfigBlock
        {
            current_config = 0x01,
            default_config = 0x02,
            nvm_stored_config = 0x03
        }

        public readonly ConfigBlock config_block;
        public readonly Int32 current_number;
        public readonly Int32 total_number;
        public readonly byte[] config_data;

        public st_data_swconfig(string data_str)
            : base(data_str)
        {
            // The header must match exactly, not just contain the name.
            if (this.data_fields[0] != "$PSTMSWCONFIG")
                throw new Exception();

            // The value is checked before the cast because an enum cast accepts any integer, even
            // one with no named block.
            if(!Enum.IsDefined(typeof(ConfigBlock), Int32.Parse(this.data_fields[1])))
                throw new Exception("Invalid config field!");

            this.config_block = (ConfigBlock)Int32.Parse(this.data_fields[1]);
            this.current_number = Int32.Parse(this.data_fields[2]);
            this.total_number = Int32.Parse(this.data_fields[3]);
            // Field 4 is hex text with two characters per byte, so an odd length is rejected. For
            // example, "0A1F" gives bytes 0x0A and 0x1F.
            if((this.data_fields[4].Length % 2) != 0)
                throw new Exception("Invalid data format!");

            this.config_data = new byte[this.data_fields[4].Length/2];
            for (int cnt = 0; cnt < this.data_fields[4].Length; cnt += 2)
            {
                config_data[cnt / 2] = byte.Parse(this.data_fields[4].Substring(cnt, 2), NumberStyles.HexNumber);
            }
        }
    }
}
