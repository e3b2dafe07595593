/*
 * Parses an RMC sentence into a UTC date and time, fix status, position, speed, course, magnetic
 * variation and mode. Optional numeric fields fall back to defaults instead of failing: 0.0 for
 * numbers, a (0, 0) point for an incomplete position, and default(DateTime) when the date or time
 * is missing. Only the mode field may be absent altogether. Fields up to index 11 must exist, or
 * the parse fails with one generic exception.
 */
using System;
using System.Linq;
using System.Globalization;

namespace nmea
{
    public class nmea_data_rmc : nmea_data
    {
        public const string MessageName = "RMC";

        // UTC daytime
        public readonly System.DateTime date_time;

        // Navigation fix status - A = Data valid, V = Navigation receiver warning
        public readonly string status;

        // Location
        public readonly point point;

        // Speed over ground
        public readonly double speed;

        // Course over ground (degrees)
        public readonly double course;

        // Magnetic variation (degrees)
        public readonly double magnetic_variation;

        // Magnetic variation direction
        public readonly string magnetic_variation_direction;

        // Mode
        public readonly string mode;

        public nmea_data_rmc(string data_str)
            : base(data_str)
        {
            try
            {
                if (!data_fields[0].Contains(MessageName))
                    throw new Exception();

                // The date (field 9, ddMMyy) is put before the time (field 1) so the joined text
                // matches the single format string. If either field is empty, date_time stays
                // default(DateTime).
                if ((!string.IsNullOrEmpty(data_fields[9])) &&
                    (!string.IsNullOrEmpty(data_fields[1])))
                    date_time = System.DateTime.ParseExact(data_fields[9] + data_fields[1],
                                                           "ddMMyyHHmmss.FFF",
                                                           CultureInfo.InvariantCulture);
                
                this.status = data_fields[2];
                
                // A point is built from text only when all four latitude and longitude value and
                // direction fields are present. Otherwise the (0, 0) fallback keeps point
                // non-null.
                if ((!string.IsNullOrEmpty(data_fields[3])) &&
                    (!string.IsNullOrEmpty(data_fields[4])) &&
                    (!string.IsNullOrEmpty(data_fields[5])) &&
                    (!string.IsNullOrEmpty(data_fields[6])))
                    this.point = new point(data_fields[3],
                                           data_fields[4],
                                           data_fields[5],
                                           data_fields[6]);
                else
                    this.point = new point(0.0, 0.0);

                // Invariant culture makes the '.' decimal separator parse under any system locale;
                // an empty field means 0.0.
                this.speed = !string.IsNullOrEmpty(data_fields[7]) ? double.Parse(data_fields[7], CultureInfo.InvariantCulture) : 0.0;
                
                this.course = !string.IsNullOrEmpty(data_fields[8]) ? double.Parse(data_fields[8], CultureInfo.InvariantCulture) : 0.0;
                
                this.magnetic_variation = !string.IsNullOrEmpty(data_fields[10]) ? double.Parse(data_fields[10], CultureInfo.InvariantCulture) : 0.0;
                
                // Field 11 must exist even when empty, so a sentence with fewer than 12 fields
                // fails here.
                this.magnetic_variation_direction = data_fields[11];

                // Mode is the optional 13th field; it becomes an empty string rather than null
                // when missing.
                if (data_fields.Length > 12)
                    this.mode = data_fields[12];
                else
                    this.mode = "";
            }
            catch
            {
                throw new Exception("Invalid data format: #G-RMC!");
            }
        }
    }
}
