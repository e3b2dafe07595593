using System;

namespace nmea
{
    /// <summary>
    /// Command (message) SQIERASE description class.
    /// </summary>
    public class st_command_sqierase : st_command
    {
        /// <summary>
        /// Creates new instance of __st_command_sqierase__ class.
        /// </summary>
        public st_command_sqierase()
            : base("SQIERASE")
        {
            // This is a parameterless command, sent without a checksum.
            full_message = "$PSTM" + command_name + Environment.NewLine;
        }
    }
}
