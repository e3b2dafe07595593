using System;

namespace nmea
{
    /// <summary>
    /// Command (message) INITFRQ description class.
    /// </summary>
    public class st_command_initfrq : st_command
    {
        /// <summary>
        /// Frequency offset.
        /// </summary>
        public readonly int frequency_offset;

        /// <summary>
        /// Creates new instance of __st_command_initfrq__ class.
        /// </summary>
        public st_command_initfrq(int _frequency_offset)
            : base("INITFRQ")
        {
            frequency_offset = _frequency_offset;

            // The offset is zero-padded to six digits, so 42 becomes "000042". Negative values
            // keep a leading minus sign.
            full_message = "$PSTM" + command_name + "," + frequency_offset.ToString("000000") + Environment.NewLine;
        }
    }
}
