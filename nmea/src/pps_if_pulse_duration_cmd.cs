using System.Globalization;

namespace nmea
{
    /// <summary>
    /// Command (message) PPS_IF_PULSE_DURATION description class. (PSTMCFGPULSEDUR command)
    /// </summary>
    public class pps_if_pulse_duration_cmd : pps_cmd
    {
        /// <summary>
        /// Pulse duration.
        /// </summary>
        public readonly double pulse_duration_s;

        /// <summary>
        /// Creates new instance of __pps_if_pulse_duration_cmd__ class.
        /// </summary>
        /// <param name="_pulse_duration_s">Pulse duration.</param>
        public pps_if_pulse_duration_cmd(double _pulse_duration_s)
            : base((int)message.pps_if_pulse_duration)
        {
            pulse_duration_s = _pulse_duration_s;

            // The invariant culture keeps the decimal point as '.', so it cannot be confused with
            // the ',' field separator.
            body += "," + pulse_duration_s.ToString(CultureInfo.InvariantCulture);
        }
    }
}
