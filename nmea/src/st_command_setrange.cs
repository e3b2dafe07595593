using System;

namespace nmea
{
    /// <summary>
    /// Command (message) SETRANGE description class.
    /// </summary>
    public class st_command_setrange : st_command
    {
        /// <summary>
        /// The lower limit of the parameter range.
        /// </summary>
        public readonly int lower_limit;

        /// <summary>
        /// The upper limit of the parameter range.
        /// </summary>
        public readonly int upper_limit;

        /// <summary>
        /// Creates new instance of __st_command_setrange__ class.
        /// </summary>
        /// <param name="_lower_limit">The lower limit of the parameter range.</param>
        /// <param name="_upper_limit">The upper limit of the parameter range.</param>
        public st_command_setrange(int _lower_limit, int _upper_limit)
            : base("SETRANGE")
        {
            lower_limit = _lower_limit;
            upper_limit = _upper_limit;

            // Both limits are padded to six digits.
            full_message = "$PSTM" + command_name + "," + lower_limit.ToString("000000")
                + "," + upper_limit.ToString("000000") + Environment.NewLine;
        }
    }
}
