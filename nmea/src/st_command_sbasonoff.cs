using System;

namespace nmea
{
    /// <summary>
    /// Command (message) SBASONOFF description class.
    /// </summary>
    public class st_command_sbasonoff : st_command
    {
        /// <summary>
        /// Creates new instance of __st_command_sbasonoff__ class.
        /// </summary>
        public st_command_sbasonoff()
            : base("SBASONOFF")
        {
            // This is a parameterless command, sent without a checksum.
            full_message = "$PSTM" + command_name + Environment.NewLine;
        }

    }
}
