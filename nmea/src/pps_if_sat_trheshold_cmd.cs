using System;

namespace nmea
{
    /// <summary>
    /// Command (message) PPS_IF_SAT_TRHESHOLD description class. (PSTMCFGMINSAT command)
    /// </summary>
    public class pps_if_sat_trheshold_cmd : pps_cmd
    {
        /// <summary>
        /// Number of space vehicles (SV) in view for the GPS fix.
        /// </summary>
        public readonly int sat_trheshold;

        /// <summary>
        /// Creates new instance of __pps_if_sat_trheshold_cmd__ class.
        /// </summary>
        /// <param name="_sat_trheshold">Number of space vehicles (SV) in view for the GPS fix.</param>
        public pps_if_sat_trheshold_cmd(int _sat_trheshold)
            : base((int)message.pps_if_sat_trheshold)
        {
            // Accepts 0 to 32 inclusive. Anything outside that range throws before any field or
            // body text is set.
            if (_sat_trheshold < 0 || _sat_trheshold > 32)
            {
                throw new Exception("PPS_IF_SAT_TRHESHOLD_CMD invalid sattelites number!");
            }

            sat_trheshold = _sat_trheshold;

            body += "," + sat_trheshold.ToString();
        }
    }
}
