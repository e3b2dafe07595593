using System;
using System.Globalization;

namespace nmea
{
    /// <summary>
    /// Parses a GST noise-statistics sentence; every empty field becomes zero, or MinValue for the
    /// time.
    /// </summary>
    public class nmea_data_gst : nmea_data
    {
        #region constants

        public const string MessageName = "GST";

        #endregion

        #region public properties

        public readonly DateTime timestamp;
        public readonly double EHPE;
        public readonly double semi_major_dev;
        public readonly double semi_minor_dev;
        public readonly double semi_major_angle;
        public readonly double lat_err_dev;   
        public readonly double lon_err_dev;
        public readonly double alt_err_dev;

        #endregion

        #region initialization

        public nmea_data_gst(string data_str) : base(data_str)
        {
            //
            // GST - GPS Pseudorange Noise Statistics
            // $--GST,hhmmss.ss,x.x,x.x,x.x,x.x,x.x,x.x,x.x*hh<CR><LF>
            // $GPGST,123519,4.5,4.4,3.5,-2,8,8,6.5*45
            // 
            // Field Number: 
            // 1. UTC time
            // 2. RMS value of the standard deviation of the range inputs to the navigation process. Range inputs include pseudoranges and DGPS corrections.
            // 3. Standard deviation of semi-major axis of error ellipse (meters)
            // 4. Standard deviation of semi-minor axis of error ellipse (meters)
            // 5. Orientation of semi-major axis of error ellipse (true north degrees)
            // 6. Standard deviation of latitude error (meters)
            // 7. Standard deviation of longitude error (meters)
            // 8. Standard deviation of altitude error (meters)
            // 
            if( !data_fields[0].Contains(nmea_data_gst.MessageName))
                throw new System.Exception();


            // "HHmmss.FFF" also accepts "123519" with no fraction, because F digits are optional.
            timestamp          = !string.IsNullOrEmpty(data_fields[1]) ? DateTime.ParseExact(data_fields[1], "HHmmss.FFF", CultureInfo.InvariantCulture) : System.DateTime.MinValue;
            // EHPE holds field 2, the RMS of the range input deviations, not one of the ellipse
            // values.
            EHPE               = !string.IsNullOrEmpty(data_fields[2]) ? double.Parse(data_fields[2], CultureInfo.InvariantCulture) : 0;
            semi_major_dev     = !string.IsNullOrEmpty(data_fields[3]) ? double.Parse(data_fields[3], CultureInfo.InvariantCulture) : 0;
            semi_minor_dev     = !string.IsNullOrEmpty(data_fields[4]) ? double.Parse(data_fields[4], CultureInfo.InvariantCulture) : 0;
            // Degrees from true north, so 0 is a valid angle as well as the default for an empty
            // field.
            semi_major_angle   = !string.IsNullOrEmpty(data_fields[5]) ? double.Parse(data_fields[5], CultureInfo.InvariantCulture) : 0; // angle
            lat_err_dev        = !string.IsNullOrEmpty(data_fields[6]) ? double.Parse(data_fields[6], CultureInfo.InvariantCulture) : 0;
            lon_err_dev        = !string.IsNullOrEmpty(data_fields[7]) ? double.Parse(data_fields[7], CultureInfo.InvariantCulture) : 0;
            // All eight fields must be present, because indexing past data_fields throws.
            alt_err_dev        = !string.IsNullOrEmpty(data_fields[8]) ? double.Parse(data_fields[8], CultureInfo.InvariantCulture) : 0;
        }

        #endregion       
    }
}
