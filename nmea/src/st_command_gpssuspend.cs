using System;
using System.Linq;

namespace nmea
{
    /// <summary>
    /// Command (message) GPSSUSPEND description class.
    /// </summary>
    public class st_command_gpssuspend : st_command
    {
        /// <summary>
        /// Creates new instance of __st_command_gpssuspend__ class.
        /// </summary>
        public st_command_gpssuspend()
            : base("GPSSUSPEND")
        {
            full_message = "$PSTM" + command_name + Environment.NewLine;
        }

        /// <summary>
        /// Parses the command response.
        /// </summary>
        /// <param name="response_str">Response from GPSSUSPEND command.</param>
        /// <returns>
        /// __true__ if the response on GPSSUSPEND command is valid.
        /// </returns>
        public override bool ParseResponse(string response_str)
        {
            bool res = false;

            try
            {
                // Success means the reply contains the command echo. CheckError throws nothing: an
                // error reply still gives true and sets is_error, which the caller checks.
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
