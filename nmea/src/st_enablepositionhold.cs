/*
 * Builds the ENABLEPOSITIONHOLD command and reads two related messages: the command's
 * acknowledgement and the $PSTMPOSHOLD report of the current hold setting. The command composes
 * full_message once in its constructor from the flag, the point's text fields and the altitude.
 * ParseResponse then checks a reply against it.
 */
using System;
using System.Linq;
using System.Globalization;

namespace nmea
{
    public class st_command_enablepositionhold : st_command
    {
        public readonly bool enable;

        public readonly point reference_point;

        public readonly double reference_altitude;

        public st_command_enablepositionhold(bool enable, point reference_point, double reference_altitude)
            : base("ENABLEPOSITIONHOLD")
        {
            this.enable = enable;
            this.reference_point = reference_point;
            this.reference_altitude = reference_altitude;

            // reference_point must be non-null. Latitude and longitude go out as their stored text
            // and direction letter. Altitude uses a fixed pattern with invariant culture, so 123.5
            // becomes 000123.5000.
            this.full_message = "$PSTM" + this.command_name + "," + 
                                (enable ? "1" : "0") + "," + 
                                reference_point.latitude.value_str + "," + reference_point.latitude.direction + "," +
                                reference_point.longitude.value_str + "," + reference_point.longitude.direction + "," +
                                reference_altitude.ToString("000000.0000", CultureInfo.InvariantCulture);
        }

        public override bool ParseResponse(string response_str)
        {
            bool result = false;
            try
            {
                // Any exception while extracting the body, or a body containing neither word,
                // yields false.
                string resp_body = GetBody(response_str, "POSITIONHOLD");
                if (!string.IsNullOrEmpty(resp_body))
                {
                    // Either state is accepted, so true means a confirming reply arrived, not that
                    // it matches the requested enable value.
                    result = (resp_body.Contains("ENABLED") || resp_body.Contains("DISABLED"));
                }
            }
            catch { }

            return (result);
        }
    }

    public class st_data_poshold : st_data
    {
        public const string MessageName = "POSHOLD";

        public readonly bool enable;

        public readonly point reference_point;

        public readonly double reference_altitude;

        public st_data_poshold(string data_str)
            : base(data_str)
        {
            try
            {
                // Only an exact header match is accepted.
                if (data_fields[0] != "$PSTMPOSHOLD")
                    throw new Exception();

                // Only the exact text "1" enables; "0", an empty field or any other value reads as
                // false.
                this.enable = data_fields[1] == "1";

                // The four fields are passed to point without an emptiness check, and any failure
                // there ends in the catch below.
                this.reference_point = new point(data_fields[2],
                                                 data_fields[3],
                                                 data_fields[4],
                                                 data_fields[5]);

                // An empty altitude field gives 0.0.
                this.reference_altitude = !string.IsNullOrEmpty(data_fields[6]) ? double.Parse(data_fields[6], CultureInfo.InvariantCulture) : 0.0;
            }
            catch
            {
                throw new Exception("Invalid data format: $PSTMPOSHOLD!");
            }
        }
    }
}
