using System;

namespace nmea
{
    /// <summary>
    /// Command (message) NVMSWAP description class.
    /// </summary>
    public class st_command_nvmswap : st_command
    {
        /// <summary>
        /// Creates new instance of __st_command_nvmswap__ class.
        /// </summary>
        public st_command_nvmswap()
            : base("NVMSWAP")
        {
            // This is a parameterless command, sent without a checksum.
            full_message = "$PSTM" + command_name + Environment.NewLine;
        }
    }
}
