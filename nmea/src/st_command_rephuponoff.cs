using System;

namespace nmea
{
    /// <summary>
    /// Command (message) REPHUPONOFF description class.
    /// </summary>
    public class st_command_rephuponoff : st_command
    {
        /// <summary>
        /// Enable/Disable flag. __true__ if the REPHUP is enabled, __false__ otherwise.
        /// </summary>
        public readonly bool enable;

        /// <summary>
        /// Creates new instance of __st_command_rephuponoff__ class.
        /// </summary>
        /// <param name="_enable">Enable/Disable flag.</param>
        public st_command_rephuponoff(bool _enable)
            : base("REPHUPONOFF")
        {
            enable = _enable;

            // The flag is sent as "1" or "0".
            full_message = "$PSTM" + command_name + "," + (enable ? "1" : "0") + Environment.NewLine;
        }
    }
}
