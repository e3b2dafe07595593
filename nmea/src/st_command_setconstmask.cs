using System;
using System.Linq;

namespace nmea
{
    /// <summary>
    /// Command (message) SETCONSTMASK description class.
    /// </summary>
    public class st_command_setconstmask : st_command
    {
        /// <summary>
        /// Enable/Disable flag for GPS.
        /// </summary>
        public readonly bool enable_gps;

        /// <summary>
        /// Enable/Disable flag for GLONASS.
        /// </summary>
        public readonly bool enable_glonass;

        /// <summary>
        /// Enable/Disable flag for QZSS.
        /// </summary>
        public readonly bool enable_qzss;

        /// <summary>
        /// Creates new instance of __st_command_setconstmask__ class.
        /// </summary>
        /// <param name="_enable_gps">Enable/Disable flag for GPS.</param>
        /// <param name="_enable_glonass">Enable/Disable flag for GLONASS.</param>
        /// <param name="_enable_qzss">Enable/Disable flag for QZSS.</param>
        public st_command_setconstmask(bool _enable_gps, bool _enable_glonass, bool _enable_qzss)
            : base("SETCONSTMASK")
        {
            enable_gps = _enable_gps;
            enable_glonass = _enable_glonass;
            enable_qzss = _enable_qzss;

            // The bitmask uses 1 for GPS, 2 for GLONASS and 4 for QZSS. For example, GPS and QZSS
            // together give 5.
            int constmask = (enable_gps ? 1 : 0) + (enable_glonass ? 2 : 0) + (enable_qzss ? 4 : 0);

            string message_part = command_name + "," + constmask.ToString();

            full_message = "$PSTM" + message_part + Environment.NewLine;
        }
    
        /// <summary>
        /// Parses the command response.
        /// </summary>
        /// <param name="response_str">Response from SETCONSTMASK command.</param>
        /// <returns>
        /// __true__ if the response on SETCONSTMASK command is valid.
        /// </returns>
        public override bool ParseResponse(string response_str)
        {
            bool res = false;

            try
            {
                string[] body_fields = GetBody(response_str).Split(",".ToCharArray());
                if (body_fields[0] == ValidResponseMarker)
                {
                    // The echoed mask must equal the value that was sent. A marker with a
                    // different mask yields false.
                    res = (body_fields[1] == ((enable_gps ? 1 : 0) + (enable_glonass ? 2 : 0) + (enable_qzss ? 4 : 0)).ToString());
                }
            }
            catch
            {
            }

            return res;
        }
    }
}
