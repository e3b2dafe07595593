/*
 * Builds a GGA fix record on top of nmea_data's checked comma fields. It reads UTC time, position,
 * fix quality, satellite count, dilution, altitude and the geoid and differential fields, all at
 * fixed indices 1 to 14. Empty numeric fields become 0, empty time becomes DateTime.MinValue, and
 * an incomplete position becomes point(0, 0). Malformed values, too few fields, or an id without
 * "GGA" all raise one exception naming the sentence.
 */
using System;
using System.Globalization;

namespace nmea
{
    public class nmea_data_gga : nmea_data
    {
        public const string MessageName = "GGA";

        public readonly DateTime time;
        public readonly point point;
        public readonly int data_quality;
        public readonly int sattelites_number;
        public readonly double horisontal_dilution_of_presision;
        public readonly double antenna_altitude;
        public readonly string units_of_antenna_altitude;
        public readonly string geoid_separation;
        public readonly string units_of_geoid_separation;
        public readonly string age_of_differential_data;
        public readonly string differential_reference_stantion_id;

        public nmea_data_gga(string data_str)
            : base(data_str)
        {
            try
            {
                // This is a substring test, so any prefix before "GGA" in field 0 is accepted.
                if (!this.data_fields[0].Contains(nmea_data_gga.MessageName))
                {
                    throw new Exception();
                }
                // With "HHmmss.FFF", the fraction is optional, so "123519" and "123519.00" both
                // parse to 12:35:19. Since the text has no date, the date part comes from the
                // current day.
                this.time = (!string.IsNullOrEmpty(this.data_fields[1]) ? DateTime.ParseExact(this.data_fields[1], "HHmmss.FFF", CultureInfo.InvariantCulture) : DateTime.MinValue);
                // All four parts (latitude, N/S, longitude, E/W) must be present. If any one is
                // empty, the whole position falls back to the origin.
                if (
                    (!string.IsNullOrEmpty(this.data_fields[2])) &&
                    (!string.IsNullOrEmpty(this.data_fields[3])) &&
                    (!string.IsNullOrEmpty(this.data_fields[4])) &&
                    (!string.IsNullOrEmpty(this.data_fields[5]))
                    )
                    this.point = new point(this.data_fields[2], this.data_fields[3], this.data_fields[4], this.data_fields[5]);
                else
                    this.point = new point(0, 0);

                // 0 - fix not avaliable
                // 1 - GPS fix
                // 2 - Differential GPS fix (GBAS, SBAS)
                this.data_quality = (!string.IsNullOrEmpty(this.data_fields[6]) ? int.Parse(this.data_fields[6]) : 0);

                this.sattelites_number = (!string.IsNullOrEmpty(this.data_fields[7]) ? int.Parse(this.data_fields[7]) : 0);
                // The invariant culture makes "." the decimal point whatever the machine's locale
                // is.
                this.horisontal_dilution_of_presision = (!string.IsNullOrEmpty(this.data_fields[8]) ? double.Parse(this.data_fields[8], CultureInfo.InvariantCulture) : 0);
                this.antenna_altitude = (!string.IsNullOrEmpty(this.data_fields[9]) ? double.Parse(this.data_fields[9], CultureInfo.InvariantCulture) : 0);
                // The unit and geoid fields are copied as raw text and may be empty. Fields 10 to
                // 12 must still exist, or the index error becomes the exception below.
                this.units_of_antenna_altitude = this.data_fields[10];
                this.geoid_separation = this.data_fields[11];
                this.units_of_geoid_separation = this.data_fields[12];
                // Fields 13 and 14 are read only when quality is 2. For other qualities they are
                // never indexed, so a shorter sentence still parses.
                this.age_of_differential_data = (this.data_quality == 2 ? this.data_fields[13] : "");
                this.differential_reference_stantion_id = (this.data_quality == 2 ? this.data_fields[14] : "");
            }
            catch
            {
                // Any failure above, including an index past the end of data_fields, is replaced
                // by this single exception.
                throw new Exception("Invalid data format: $G-" + MessageName + "!");
            }
        }
    }
}
