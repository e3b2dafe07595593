using System;

namespace nmea
{
    /// <summary>
    /// Command (message) NMEAONOFF description class.
    /// </summary>
    public class st_command_nmeaonoff : st_command
    {
        /// <summary>
        /// Creates new instance of __st_command_nmeaonoff__ class.
        /// </summary>
        public st_command_nmeaonoff()
            : base("NMEAONOFF")
        {
            // This is a parameterless command, sent without a checksum.
            full_message = "$PSTM" + command_name + Environment.NewLine;
        }
    }
}
