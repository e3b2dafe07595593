using System;

namespace nmea
{
    /// <summary>
    /// Command (message) GPSRESET description class.
    /// </summary>
    public class st_command_gpsreset : st_command
    {
        /// <summary>
        /// Creates new instance of __st_command_gpsreset__ class.
        /// </summary>
        public st_command_gpsreset()
            : base("GPSRESET")
        {
            // This is a bare command with no parameters or checksum.
            full_message = "$PSTM" + command_name + Environment.NewLine;
        }
    }
}
