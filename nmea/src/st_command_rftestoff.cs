using System;

namespace nmea
{
    /// <summary>
    /// Command (message) RFTESTOFF description class.
    /// </summary>
    public class st_command_rftestoff : st_command
    {
        /// <summary>
        /// Creates new instance of __st_command_rftestoff__ class.
        /// </summary>
        public st_command_rftestoff()
            : base("RFTESTOFF")
        {
            // This is a parameterless command, sent without a checksum.
            full_message = "$PSTM" + command_name + Environment.NewLine;
        }
    }
}
