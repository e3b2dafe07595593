using System;
using System.Globalization;

namespace nmea
{    
    /// <summary>
    /// Parses a GBS fault-detection sentence; empty fields become zero, MinValue or an empty string
    /// rather than failing.
    /// </summary>
    public class nmea_data_gbs : nmea_data
    {
        #region constants

        public const string MessageName = "GBS";

        #endregion

        #region public properties

        public readonly DateTime timestamp;
        public readonly double lat_err_dev;   
        public readonly double lon_err_dev;
        public readonly double alt_err_dev;
        public readonly int sat_prn;
        public readonly string prob;
        public readonly double res;
        public readonly string std_dev;

        #endregion

        #region initialization

        public nmea_data_gbs(string data_str) : base(data_str)
        {
            //
            // GBS - Satellite fault detection
            // eg1. $GPGBS,235458.00,1.4,1.3,3.1,,,,,,*5B
            // eg2. $GPGBS,161106.0,-1.765,-3.320,2.631,24,-7.224,-15.618,376.252,1*58
            //
            // 1    = UTC time
            // 2    = Expected error in latitude (meters)
            // 3    = Expected error in longitude (meters)
            // 4    = Expected error in altitude (meters)
            // 5    = PRN of most likely failed satellite
            // 6    = Probability of missed detection for most likely failed satellite
            // 7    = Estimate of bias in meters on most likely failed satellite
            // 8    = Standard deviation of bias estimate
            // 
            if( !data_fields[0].Contains(nmea_data_gbs.MessageName))
                throw new System.Exception();

            // The format "HHmmss.FFF" accepts both "235458.00" and "161106.0", since F digits are
            // optional; only the time of day is set, the date part is 0001-01-01.
            timestamp       = !string.IsNullOrEmpty(data_fields[1]) ? DateTime.ParseExact( data_fields[1], "HHmmss.FFF", CultureInfo.InvariantCulture ) : System.DateTime.MinValue;
            lat_err_dev     = !string.IsNullOrEmpty(data_fields[2]) ? double.Parse(data_fields[2], CultureInfo.InvariantCulture) : 0;
            lon_err_dev     = !string.IsNullOrEmpty(data_fields[3]) ? double.Parse(data_fields[3], CultureInfo.InvariantCulture) : 0;
            alt_err_dev     = !string.IsNullOrEmpty(data_fields[4]) ? double.Parse(data_fields[4], CultureInfo.InvariantCulture) : 0;
            // int.Parse uses the current culture here, unlike the double fields, which use the
            // invariant culture.
            sat_prn         = !string.IsNullOrEmpty(data_fields[5]) ? int.Parse(data_fields[5]) : 0;
            // Kept as raw text, so an empty probability stays an empty string instead of becoming
            // zero.
            prob            = data_fields[6] ?? "";
            res             = !string.IsNullOrEmpty(data_fields[7]) ? double.Parse(data_fields[7], CultureInfo.InvariantCulture) : 0;
            // Index 8 must exist in data_fields, or this throws; a sentence with fewer fields
            // fails here.
            std_dev         = data_fields[8] ?? "";
        }

        #endregion
    }
}
