/*
 * Reads the GPS and GLONASS noise-floor integers from a "$PSTMNOISE" sentence through st_data. An
 * empty field yields 0. A wrong id or non-integer text raises one exception naming the sentence.
 */
using System;

namespace nmea
{
    public class st_data_noise : st_data
    {
        public const string MessageName = "NOISE";

        public readonly int gps_raw_noice_floor;
        public readonly int glonass_raw_noice_floor;

        public st_data_noise(string data_str)
            : base(data_str)
        {
            try
            {
                // Field 0 must equal "$PSTMNOISE" exactly, not merely contain it.
                if (this.data_fields[0] != ("$PSTM" + MessageName))
                {
                    throw new Exception();
                }
                // This uses int.Parse with the current culture, so "12.5" throws rather than
                // truncating.
                this.gps_raw_noice_floor = (!string.IsNullOrEmpty(this.data_fields[1]) ? int.Parse(this.data_fields[1]) : 0);
                this.glonass_raw_noice_floor = (!string.IsNullOrEmpty(this.data_fields[2]) ? int.Parse(this.data_fields[2]) : 0);
            }
            catch
            {
                throw new Exception("Invalid data format: " + st_general.MessagePrefix + MessageName + "!");
            }
        }
    }
}
