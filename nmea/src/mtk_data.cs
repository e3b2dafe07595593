/*
 * Typed parsers for received "$PMTK" sentences. Each class passes its three-digit name through
 * mtk_data to data, which validates the checksum and splits the fields. The class then checks the
 * field count and converts the values it needs. Parameter 0 always holds the name, so values start
 * at index 1. Any mismatch throws from the constructor.
 */
using System;

namespace nmea
{
    public class mtk_data_dt_pos : mtk_data
    {
        public const string MessageName = "741";

        public readonly double latitude;
        public readonly double longitude;
        public readonly double altitude;

        public readonly DateTime date_time;


        public mtk_data_dt_pos(string data_str)
            : base(MessageName, data_str)
        {
            // Ten fields: the name, latitude, longitude and altitude, then six date and time
            // parts.
            if (parameters.Length != 10) throw new System.Exception("Invalid parameter number!");

            // Invariant culture makes '.' the decimal point regardless of the machine's locale.
            this.latitude = double.Parse(parameters[1], System.Globalization.CultureInfo.InvariantCulture);
            this.longitude = double.Parse(parameters[2], System.Globalization.CultureInfo.InvariantCulture);
            this.altitude = double.Parse(parameters[3], System.Globalization.CultureInfo.InvariantCulture);

            // PadLeft restores zero padding, so "5" becomes "05" and the string matches the
            // 14-digit exact format. Impossible dates throw, and the result has DateTimeKind
            // Unspecified.
            date_time = DateTime.ParseExact(parameters[4].PadLeft(4, '0') + parameters[5].PadLeft(2, '0') + parameters[6].PadLeft(2, '0') + parameters[7].PadLeft(2, '0') + parameters[8].PadLeft(2, '0') + parameters[9].PadLeft(2, '0'),
                "yyyyMMddHHmmss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None);
        }
    }

    public class mtk_data_dt_utc : mtk_data
    {
        public const string MessageName = "740";

        public readonly DateTime date_time_utc;

        public mtk_data_dt_utc(string data_str)
            : base(MessageName, data_str)
        {
            // Seven fields: the name plus year, month, day, hour, minute and second.
            if (parameters.Length != 7) throw new System.Exception("Invalid parameter number!");

            date_time_utc = DateTime.ParseExact(parameters[1].PadLeft(4, '0') + parameters[2].PadLeft(2, '0') + parameters[3].PadLeft(2, '0') + parameters[4].PadLeft(2, '0') + parameters[5].PadLeft(2, '0') + parameters[6].PadLeft(2, '0'),
                "yyyyMMddHHmmss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None);
        }
    }

    public abstract class mtk_data : data
    {
        /// <summary>
        /// Supplies the "$PMTK" prefix, whose length data uses to cut off the text before the name.
        /// </summary>
        public mtk_data(string name, string data_str)
            : base(mtk_general.MessagePrefix, name, data_str)
        {
        }
    }

    /// <summary>
    /// OUTPUT TEXT STRINGS
    /// </summary>
    public class mtk_data_txt_msg : mtk_data
    {
        public const string MessageName = "011";

        public readonly string output_message;


        public mtk_data_txt_msg(string data_str)
            : base(MessageName, data_str)
        {
            // A text that itself contains a comma splits into more than two fields and is
            // rejected.
            if (parameters.Length != 2) throw new System.Exception("Invalid parameter number!");

            output_message = parameters[1] == null ? "" : parameters[1];
        }
    }

    /// <summary>
    /// DT_SBAS_ENABLED
    /// </summary>
    public class mtk_data_dt_sbas_enabled : mtk_data
    {
        public const string MessageName = "513";

        public readonly bool enabled;

        public mtk_data_dt_sbas_enabled(string data_str)
            : base(MessageName, data_str)
        {
            if (parameters.Length != 2) throw new System.Exception("Invalid parameter number!");
            // Only the literal "1" or "0" is accepted; anything else, including "01", throws.
            if (parameters[1] != "1" && parameters[1] != "0") throw new System.Exception("Invalid parameter value!");

            this.enabled = parameters[1] == "1";
        }
    }

    /// <summary>
    /// DT_RELEASE
    /// </summary>
    public class mtk_data_dt_release : mtk_data
    {
        public const string MessageName = "705";

        public readonly string release;
        public readonly string build_id;
        public readonly string product_model;
        public readonly string sdk_version;

        public mtk_data_dt_release(string data_str)
            : base(MessageName, data_str)
        {
            // Only fewer than two fields is rejected. With two to four fields the missing values
            // become empty, and sdk_version is filled only when exactly five fields arrive.
            if (parameters.Length < 2 && parameters.Length != 5) throw new System.Exception("Invalid parameter number!");

            release = parameters[1];
            build_id = parameters.Length >= 3 ? parameters[2] : "";
            product_model = parameters.Length >= 4 ? parameters[3] : "";
            sdk_version = parameters.Length == 5 ? parameters[4] : "";
        }

    }
}
