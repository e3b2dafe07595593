namespace nmea
{
    /// <summary>
    /// Command (message) PPS_IF_PULSE_POLARITY description class. (PSTMCFGPULSEPOL command)
    /// </summary>
    public class pps_if_pulse_polarity_cmd : pps_cmd
    {
        /// <summary>
        /// Pulse polatity type.
        /// </summary>
        public enum PulsePolatity
        {
            /// <summary>
            /// The integer values are what goes on the wire, so they must not be renumbered.
            /// </summary>
            not_inverted = 0,  ///< Pulse status is not inverted.
            inverted = 1  ///< Pulse status is inverted.
        }

        /// <summary>
        /// Pulse polatity.
        /// </summary>
        public readonly PulsePolatity polarity;

        /// <summary>
        /// Creates new instance of __pps_if_pulse_polarity_cmd__ class.
        /// </summary>
        /// <param name="_polarity">See description of the __PulsePolatity__ type.</param>
        public pps_if_pulse_polarity_cmd(PulsePolatity _polarity)
            : base((int)message.pps_if_pulse_polarity)
        {
            polarity = _polarity;

            // The enum is sent as its integer value: 0 for not_inverted, 1 for inverted.
            body += "," + ((int)polarity).ToString();
        }
    }
}
