using System;
using System.Linq;

namespace nmea
{
    /// <summary>
    /// Command (message) RESUME description class.
    /// </summary>
    public class st_command_resume : st_command
    {
        /// <summary>
        /// Creates new instance of __st_command_resume__ class.
        /// </summary>
        public st_command_resume()
            : base("RESUME")
        {
            full_message = "$PSTM" + command_name + Environment.NewLine;
        }

        /// <summary>
        /// Parses the command response.
        /// </summary>
        /// <param name="response_str">Response from RESUME command.</param>
        /// <returns>
        /// __true__ if the response on __RESUME__ command is valid.
        /// </returns>
        public override bool ParseResponse(string response_str)
        {
            bool res = false;

            try
            {
                // Success is only the presence of the command echo. CheckError throws nothing: an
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
