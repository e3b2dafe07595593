using System;

namespace nmea
{
    /// <summary>
    /// Command (message) RESTOREPAR description class.
    /// </summary>
    public class st_command_restorepar : st_command
    {
        /// <summary>
        /// Creates new instance of __st_command_restorepar__ class.
        /// </summary>
        public st_command_restorepar()
            : base("RESTOREPAR")
        {
            full_message = "$PSTM" + command_name + Environment.NewLine;
        }

        /// <summary>
        /// Parses the command response to object.
        /// </summary>
        /// <param name="response_str">Response to RESTOREPAR command.</param>
        /// <returns>
        /// __true__ if the response on RESTOREPAR command is valid.
        /// </returns>
        public override object ParseDataResponse(string response_str)
        {
            // This returns the boxed bool from the base ParseResponse, not a data object.
            return base.ParseResponse(response_str);
        }
    }
}
