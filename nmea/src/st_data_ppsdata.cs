/*
 * Decodes a "$PSTMPPSDATA" pulse-per-second status sentence into 24 typed values taken from fields
 * 1 to 24 in fixed order. Flags are true only for the text "1", and the four coded fields are
 * checked against their enums before casting. Decimal fields are parsed in the current culture
 * after "." is swapped for that culture's separator. Every field must be present and well-formed.
 * A missing index, empty number or undefined code ends in one exception naming the sentence.
 */
using System;
using System.Globalization;

namespace nmea
{
    public class st_data_ppsdata : st_data
    {
        /// <summary>
        /// Field 4 maps to these numeric values directly by cast, so they must keep matching the
        /// sentence's codes 0 to 2.
        /// </summary>
        public enum OutMode
        {
            PPS_OUT_MODE_ALWAYS = 0x0,
            PPS_OUT_MODE_ON_EVEN_SECOND = 0x1,
            PPS_OUT_MODE_ON_ODD_SECOND = 0x2
        }
        /// <summary>
        /// Field 5 codes 0 to 4 map onto these members by value. Changing a number changes what a
        /// parsed code means.
        /// </summary>
        public enum RefTime
        {
            UTC = 0x0,
            GPS_UTC = 0x1,
            GLONASS_UTC = 0x2,
            UTC_SU = 0x3,
            GPS_UTC_FROM_GLONASS = 0x4
        }
        /// <summary>
        /// Field 6 holds the code, and only 0 and 1 are defined.
        /// </summary>
        public enum RefConstellation
        {
            GPS = 0x0,
            GLONASS = 0x1
        }
        /// <summary>
        /// Field 12 holds the code, and only 0 to 2 are defined.
        /// </summary>
        public enum FixCondition
        {
            NO_FIX = 0x0,
            FIX_2D = 0x1,
            FIX_3D = 0x2
        }
        public const string MessageName = "PPSDATA";
        
        public readonly bool on_off;
        public readonly bool pps_valid;
        public readonly bool sync_valid;
        public readonly OutMode out_mode;
        public readonly RefTime ref_time;
        public readonly RefConstellation ref_constellation;
        public readonly double pulse_duration_sec;
        public readonly double pulse_delay_ns;
        public readonly double gps_delay_ns;
        public readonly double glonass_delay_ns;
        public readonly bool inverted_polarity;
        public readonly FixCondition fix_cond;
        public readonly int sat_th;
        public readonly int elev_mask;
        public readonly int const_mask;
        public readonly int ref_sec;
        public readonly int fix_status;
        public readonly int used_sats;
        public readonly int gps_utc_delta_sec;
        public readonly int gps_utc_delta_ns;
        public readonly int glonass_utc_delta_ns;
        public readonly double quantization_error_sec;
        public readonly double pps_clock_freq;
        public readonly double tcxo_clock_freq;

        public st_data_ppsdata(string data_str)
            : base(data_str)
        {
            try
            {
                // This is an exact match against "$PSTMPPSDATA", including the "$".
                if (this.data_fields[0] != ("$PSTM" + MessageName))
                {
                    throw new Exception();
                }
                // Any text other than "1", including "0", empty, or "2", gives false without any
                // check.
                this.on_off         = (this.data_fields[1] == "1");
                this.pps_valid      = (this.data_fields[2] == "1");
                this.sync_valid     = (this.data_fields[3] == "1");
                int out_mode_value = int.Parse(this.data_fields[4]);
                // IsDefined rejects codes outside the enum before the cast. For example, "3"
                // throws here instead of becoming an unnamed (OutMode)3.
                if (!System.Enum.IsDefined(typeof(OutMode), out_mode_value))
                    throw new Exception();
                this.out_mode = (OutMode)out_mode_value;
                int ref_time_value = int.Parse(this.data_fields[5]);
                // Code 5 or higher, or a negative code, is rejected the same way.
                if (!System.Enum.IsDefined(typeof(RefTime), ref_time_value))
                    throw new Exception();
                this.ref_time = (RefTime)ref_time_value;
                int ref_constellation_value = int.Parse(this.data_fields[6]);
                if (!System.Enum.IsDefined(typeof(RefConstellation), ref_constellation_value))
                    throw new Exception();
                this.ref_constellation  = (RefConstellation)ref_constellation_value;
                // The swap lets "." data parse in any locale. In a culture that uses ",", "0.5"
                // becomes "0,5", which parses to 0.5. An empty field throws.
                this.pulse_duration_sec = double.Parse(this.data_fields[7].Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                this.pulse_delay_ns     = double.Parse(this.data_fields[8].Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                this.gps_delay_ns       = double.Parse(this.data_fields[9].Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                this.glonass_delay_ns   = double.Parse(this.data_fields[10].Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                this.inverted_polarity  = (this.data_fields[11] == "1");
                // Code 3 or higher is rejected, as with the other enum fields.
                int fix_cond_value = int.Parse(this.data_fields[12]);
                if (!System.Enum.IsDefined(typeof(FixCondition), fix_cond_value))
                    throw new Exception();
                this.fix_cond           = (FixCondition)fix_cond_value;
                // These integers are stored without any range check, so out-of-range values pass
                // through as given.
                this.sat_th             = int.Parse(this.data_fields[13]);
                this.elev_mask          = int.Parse(this.data_fields[14]);
                this.const_mask         = int.Parse(this.data_fields[15]);
                this.ref_sec            = int.Parse(this.data_fields[16]);
                this.fix_status         = int.Parse(this.data_fields[17]);
                this.used_sats          = int.Parse(this.data_fields[18]);
                // These three deltas may be signed. int.Parse accepts a leading "-".
                this.gps_utc_delta_sec  = int.Parse(this.data_fields[19]);
                this.gps_utc_delta_ns   = int.Parse(this.data_fields[20]);
                this.glonass_utc_delta_ns= int.Parse(this.data_fields[21]);
                // Same separator swap as the delay fields, so the last three fields must also be
                // non-empty numbers.
                this.quantization_error_sec = double.Parse(this.data_fields[22].Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                this.pps_clock_freq     = double.Parse(this.data_fields[23].Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                this.tcxo_clock_freq    = double.Parse(this.data_fields[24].Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
            }
            catch
            {
                // Any failure above, including fewer than 25 fields, is reported as this one
                // exception.
                throw new Exception("Invalid data format: " + st_general.MessagePrefix + MessageName + "!");
            }
        }
    }
}
