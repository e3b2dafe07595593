using System;

namespace nmea
{
    /// <summary>
    /// Command (message) LOADALM description class.
    /// </summary>
    public class st_command_loadalm : st_command
    {
        /// <summary>
        /// Creates new instance of __st_command_loadalm__ class.
        /// </summary>
        public st_command_loadalm()
            : base("LOADALM")
        {
            // This is a parameterless command, sent without a checksum.
            full_message = "$PSTM" + command_name + Environment.NewLine;
        }
    }
}
