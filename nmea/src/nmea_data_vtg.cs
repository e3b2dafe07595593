using System;
using System.Linq;
using System.Globalization;

namespace nmea
{
    /// <summary>
    /// Typed VTG record: true and magnetic course plus speed in knots and km/h, each value followed
    /// by its unit or indicator letter.
    /// </summary>
    public class nmea_data_vtg : nmea_data
    {
        public const string MessageName = "VTG";

        // Course over ground (true)
        public readonly double track_terristian;

        // Course over ground (true) indicator
        public readonly string track_terristian_indicator;

        // Course over ground (magnetic)
        public readonly double track_magnetic;

        // Course over ground (magnetic) indicator
        public readonly string track_magnetic_indicator;

        // Speed over ground in knots
        public readonly double speet_knots;

        // Speed over ground in knots indicator
        public readonly string speet_knots_indicator;

        // Speed over ground in kilometers per hour
        public readonly double speet_kilometers;

        // Speed over ground in kilometers per hour indicator
        public readonly string speet_kilometers_indicator;

        public nmea_data_vtg(string data_str)
            : base(data_str)
        {
            try
            {
                // Substring match, so any talker prefix is accepted.
                if (!data_fields[0].Contains(MessageName))
                    throw new Exception();

                // Empty numeric fields become 0.0, so a missing value looks the same as zero. The
                // indicator strings are stored unchecked.
                this.track_terristian = !string.IsNullOrEmpty(data_fields[1]) ? double.Parse(data_fields[1], CultureInfo.InvariantCulture) : 0.0;

                this.track_terristian_indicator = data_fields[2];

                this.track_magnetic = !string.IsNullOrEmpty(data_fields[3]) ? double.Parse(data_fields[3], CultureInfo.InvariantCulture) : 0.0;

                this.track_magnetic_indicator = data_fields[4];

                this.speet_knots = !string.IsNullOrEmpty(data_fields[5]) ? double.Parse(data_fields[5], CultureInfo.InvariantCulture) : 0.0;

                this.speet_knots_indicator = data_fields[6];

                // Knots and km/h are taken separately as sent. Neither is derived from the other.
                this.speet_kilometers = !string.IsNullOrEmpty(data_fields[7]) ? double.Parse(data_fields[7], CultureInfo.InvariantCulture) : 0.0;

                this.speet_kilometers_indicator = data_fields[8];
            }
            catch
            {
                throw new Exception("Invalid data format: #G-VTG!");
            }
        }
    }
}
