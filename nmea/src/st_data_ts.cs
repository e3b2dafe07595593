using System;
using System.Globalization;

namespace nmea
{
    public class st_data_ts : st_data
    {
        public const string MessageName = "TS";

        /// <summary>
        /// 0 = data over GPS-intarface
        /// 1 = data over SPI on DSP-Core
        /// </summary>
        public readonly bool dsp_data_avaliable;

        /// <summary>
        /// 1 to 32 = PRN number of the GPS sattelite
        /// 33 to 64 = WAAS PRN number + 87
        /// 65 to 96 = GLONASS satellite number + 64
        /// </summary>
        public readonly int sattelite_number;

        /// <summary>
        /// Computed based on time received before any corrections are computed (seconds)
        /// </summary>
        public readonly double pseudo_range;

        /// <summary>
        /// Estimate from the reciver (Hz)
        /// </summary>
        public readonly double sattelite_tracking_frequency;

        /// <summary>
        /// 0 — loss of preamble of (30bit frequency, 300bit position, velocity, time, ...)
        /// 1 - preabule_locked
        /// 2 — timestamp ok (after Preamble) (for information only)
        /// </summary>
        public readonly bool preamble_locked;

        /// <summary>
        /// Carrier to noice raito (0-255)
        /// (displayed only in tables 3-2 and 3-4 of the position of $PSTMTS)
        /// </summary>
        public readonly int sattelite_carrier_to_noice_raito;

        /// <summary>
        /// (ms) (0-65535)
        /// (displayed only in tables 3-2 and 3-4 of the position of $PSTMTS)
        /// </summary>
        public readonly int track_time_of_sattelite;

        /// <summary>
        /// 0 — D0xx not processed
        /// 1 - D0xx processed
        /// </summary>
        public readonly bool sattelite_data_avaliable;

        /// <summary>
        /// Local Cartesian coordinates of the satellite (m)
        /// </summary>
        public readonly double sattelite_position_x;
        /// <summary>
        /// Local Cartesian coordinates of the satellite (m)
        /// </summary>
        public readonly double sattelite_position_y;
        /// <summary>
        /// Local Cartesian coordinates of the satellite (m)
        /// </summary>
        public readonly double sattelite_position_z;

        /// <summary>
        /// Local Cartesian coordinates of the satellite (m)
        /// </summary>
        public readonly double sattelite_velocity_x;
        /// <summary>
        /// Local Cartesian coordinates of the satellite (m)
        /// </summary>
        public readonly double sattelite_velocity_y;
        /// <summary>
        /// Local Cartesian coordinates of the satellite (m)
        /// </summary>
        public readonly double sattelite_velocity_z;

        /// <summary>
        /// (m) For information only
        /// </summary>
        public readonly double sattelite_range_correction;

        /// <summary>
        /// (m) For information only
        /// </summary>
        public readonly double atmospheric_correction;

        /// <summary>
        /// Only avaliable for DSP Data 
        /// 0 - Differential corrections not avaliable for PRN number
        /// 1 - Differential corrections received
        /// </summary>
        public readonly bool differential_data_avaliable;

        /// <summary>
        /// (m) For information only
        /// </summary>
        public readonly double differential_range_correction;

        /// <summary>
        /// (m/s) For information only
        /// </summary>
        public readonly double differential_range_rate_correction;

        /// <summary>
        /// 0 - Predicted Ephemeris not available for PRN number
        /// 1 - Predicted Ephemeris available
        /// </summary>
        public readonly bool prediction_avaliable;

        /// <summary>
        /// Age of predicted epheremis minutes (0-30)
        /// </summary>
        public readonly int age_of_predicted_ephimeris;

        /// <summary>
        /// Number of satellites used to compute the Predicted Ephemeris data
        /// </summary>
        public readonly int number_of_sattelites_used_for_prediction;

        /// <summary>
        /// Time distance to next set of Ephemeris to perform computed "cold start" (minutes - 0-30)
        /// </summary>
        public readonly int time_distance_of_ephimeris;

        /// <summary>
        /// Parses one $PSTMTS line; fields 1 to 16 are required, while fields 17 to 23 are read
        /// only when the line is long enough and otherwise keep their default false or 0.
        /// </summary>
        public st_data_ts(string data_str)
            : base(data_str, true)
        {
            try
            {
                // The tag must match exactly, so a line with any other talker or name fails here
                // before any field is read.
                if (this.data_fields[0] != ("$PSTM" + MessageName))
                {
                    throw new Exception();
                }
                // Only the exact text "1" gives true; an empty field, "0" or any other value gives
                // false.
                this.dsp_data_avaliable = (this.data_fields[1] == "1");

                // Integer fields are parsed with the current culture, while double fields use the
                // invariant culture so that "." is always the decimal separator.
                this.sattelite_number = int.Parse(this.data_fields[2]);
                this.pseudo_range = double.Parse(this.data_fields[3], CultureInfo.InvariantCulture);
                this.sattelite_tracking_frequency = double.Parse(this.data_fields[4], CultureInfo.InvariantCulture);
                this.preamble_locked = (this.data_fields[5] == "1");
                this.sattelite_carrier_to_noice_raito = int.Parse(this.data_fields[6]);
                this.track_time_of_sattelite = int.Parse(this.data_fields[7]);
                this.sattelite_data_avaliable = (this.data_fields[8] == "1");
                this.sattelite_position_x = double.Parse(this.data_fields[9], CultureInfo.InvariantCulture);
                this.sattelite_position_y = double.Parse(this.data_fields[10], CultureInfo.InvariantCulture);
                this.sattelite_position_z = double.Parse(this.data_fields[11], CultureInfo.InvariantCulture);
                this.sattelite_velocity_x = double.Parse(this.data_fields[12], CultureInfo.InvariantCulture);
                this.sattelite_velocity_y = double.Parse(this.data_fields[13], CultureInfo.InvariantCulture);
                this.sattelite_velocity_z = double.Parse(this.data_fields[14], CultureInfo.InvariantCulture);
                this.sattelite_range_correction = double.Parse(this.data_fields[15], CultureInfo.InvariantCulture);
                this.atmospheric_correction = double.Parse(this.data_fields[16], CultureInfo.InvariantCulture);

                // The differential and prediction fields are optional; the length checks keep a
                // shorter line from throwing an index error.
                this.differential_data_avaliable = (this.data_fields.Length > 17 && (this.data_fields[17] ?? "") == "1");
                // TryParse writes 0 into the field when the text does not parse, so an empty or
                // malformed value reads as 0 and the line is not rejected.
                if (this.data_fields.Length > 18) double.TryParse(this.data_fields[18], NumberStyles.Number, CultureInfo.InvariantCulture, out this.differential_range_correction);
                if (this.data_fields.Length > 19) double.TryParse(this.data_fields[19], NumberStyles.Number, CultureInfo.InvariantCulture, out this.differential_range_rate_correction);

                this.prediction_avaliable = (this.data_fields.Length > 20 && (this.data_fields[20] ?? "") == "1");
                if (this.data_fields.Length > 21) int.TryParse(this.data_fields[21], out this.age_of_predicted_ephimeris);
                if (this.data_fields.Length > 22) int.TryParse(this.data_fields[22], out this.number_of_sattelites_used_for_prediction);
                if (this.data_fields.Length > 23) int.TryParse(this.data_fields[23], out this.time_distance_of_ephimeris);
            }
            catch
            {
                // Any failure above, including a bad number or a missing required field, surfaces
                // as this one exception and the original cause is dropped.
                throw new Exception("Invalid data format: " + st_general.MessagePrefix + MessageName + "!");
            }
        }
    }
}
