/*
 * Builds a GLL record from nmea_data's checked fields. Position comes from fields 1 to 4, UTC time
 * from field 5 and status text from field 6. It follows the GGA pattern: the origin when any
 * position part is empty, DateTime.MinValue for an empty time, and one exception for anything
 * malformed.
 */
using System;
using System.Globalization;

namespace nmea
{
    public class nmea_data_gll : nmea_data
    {
        public const string MessageName = "GLL";

        public readonly point point;
        public readonly DateTime time;
        public readonly string status;

        public nmea_data_gll(string data_str)
            : base(data_str)
        {
            try
            {
                // This is a substring test, so any talker prefix before "GLL" passes.
                if (!this.data_fields[0].Contains(nmea_data_gll.MessageName))
                {
                    throw new Exception();
                }
                // All four position parts are needed, otherwise the point is (0.0, 0.0).
                if (
                    (!string.IsNullOrEmpty(this.data_fields[1])) &&
                    (!string.IsNullOrEmpty(this.data_fields[2])) &&
                    (!string.IsNullOrEmpty(this.data_fields[3])) &&
                    (!string.IsNullOrEmpty(this.data_fields[4]))
                    )
                    this.point = new point(this.data_fields[1], this.data_fields[2], this.data_fields[3], this.data_fields[4]);
                else
                    this.point = new point(0.0, 0.0);

                // Same format as GGA, so the fraction digits are optional and the date is the
                // current day.
                this.time = (!string.IsNullOrEmpty(this.data_fields[5]) ? DateTime.ParseExact(this.data_fields[5], "HHmmss.FFF", CultureInfo.InvariantCulture) : DateTime.MinValue);
                // Status is kept as raw text, but field 6 must exist, so a sentence with fewer
                // than seven fields fails.
                this.status = this.data_fields[6];
            }
            catch
            {
                throw new Exception("Invalid data format: #G-" + MessageName + "!");
            }
        }
    }
}
