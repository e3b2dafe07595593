using System;

namespace nmea
{
    /// <summary>
    /// Command (message) RFTESTON description class.
    /// </summary>
    public class st_command_rfteston : st_command
    {
        /// <summary>
        /// Satellite PRN.
        /// </summary>
        public readonly int sattelite_number;

        /// <summary>
        /// Creates new instance of __st_command_rfteston__ class.
        /// </summary>
        public st_command_rfteston(int _sattelite_number)
            : base("RFTESTON")
        {
            sattelite_number = _sattelite_number;

            // The PRN is sent without padding or a range check.
            full_message = "$PSTM" + command_name + "," + sattelite_number.ToString() + Environment.NewLine;
        }
    }
}
