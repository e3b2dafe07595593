using System.Linq;

namespace nmea
{
    /// <summary>
    /// Command (message) PPS_IF_PULSE_DELAY description class. (PSTMCFGPULSEDELAY command)
    /// </summary>
    public class pps_if_pulse_delay_cmd : pps_cmd
    {
        /// <summary>
        /// Pulse delay.
        /// </summary>
        public readonly int pulse_delay_ns;

        /// <summary>
        /// Creates new instance of __pps_if_pulse_delay_cmd__ class.
        /// </summary>
        /// <param name="_pulse_delay_ns">Pulse delay ranging from 0 to 999999 ns.</param>
        public pps_if_pulse_delay_cmd(int _pulse_delay_ns)
            : base((int)message.pps_if_pulse_delay)
        {
            pulse_delay_ns = _pulse_delay_ns;

            // The delay is appended without a range check. The documented range of 0 to 999999 ns
            // is left to the caller.
            body += "," + pulse_delay_ns.ToString();
        }
    }
}
