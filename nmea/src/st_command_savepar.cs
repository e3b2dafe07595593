using System;

namespace nmea
{
    /// <summary>
    /// Command (message) SAVEPAR description class.
    /// </summary>
    public class st_command_savepar : st_command
    {
        /// <summary>
        /// Creates new instance of __st_command_savepar__ class.
        /// </summary>
        public st_command_savepar()
            : base("SAVEPAR")
        {
            full_message = "$PSTM" + command_name + Environment.NewLine;
        }

        /// <summary>
        /// Parses the command response to object.
        /// </summary>
        /// <param name="response_str">Response to SAVEPAR command.</param>
        /// <returns>
        /// __true__ if the response on SAVEPAR command is valid.
        /// </returns>
        public override object ParseDataResponse(string response_str)
        {
            // This returns the boxed bool from the base ParseResponse.
            return base.ParseResponse(response_str);
        }
    }
}
