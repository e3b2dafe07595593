using System;
using System.Linq;

namespace nmea
{
    /// <summary>
    /// Command (message) GPSRESTART description class.
    /// </summary>
    public class st_command_gpsrestart : st_command
    {
        /// <summary>
        /// Creates new instance of __st_command_gpsrestart__ class.
        /// </summary>
        public st_command_gpsrestart()
            : base("GPSRESTART")
        {
            full_message = "$PSTM" + command_name + Environment.NewLine;
        }

        /// <summary>
        /// Parses the command response.
        /// </summary>
        /// <param name="response_str">Response from GPSRESTART command.</param>
        /// <returns>
        /// __true__ if the response on GPSRESTART command is valid.
        /// </returns>
        public override bool ParseResponse(string response_str)
        {
            bool res = false;

            try
            {
                // Any echo of the command name anywhere in the text counts as success. CheckError
                // throws nothing: an error reply still gives true and sets is_error, which the
                // caller checks.
                res = (response_str.Contains("$PSTM" + command_name));
                CheckError(response_str);
            }
            catch
            {
            }

            return res;
        }
    }
}
