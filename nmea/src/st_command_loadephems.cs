using System;

namespace nmea
{
    /// <summary>
    /// Command (message) LOADEPHEMS description class.
    /// </summary>
    public class st_command_loadephems : st_command
    {
        /// <summary>
        /// Creates new instance of __st_command_loadephems__ class.
        /// </summary>
        public st_command_loadephems()
            : base("LOADEPHEMS")
        {
            // This is a parameterless command, sent without a checksum.
            full_message = "$PSTM" + command_name + Environment.NewLine;
        }
    }
}
