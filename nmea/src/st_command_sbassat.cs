using System;

namespace nmea
{
    /// <summary>
    /// Command (message) SBASSAT description class.
    /// </summary>
    public class st_command_sbassat : st_command
    {
        /// <summary>
        /// Least value of possible PRN number.
        /// </summary>
        public const int SatteliteMinPRN = 120;

        /// <summary>
        /// Greatest value of possible PRN number.
        /// </summary>
        public const int SatteliteMaxPRN = 138;

        /// <summary>
        /// PRN number of the SBAS satellite forced to be tracked (or _0_, if the algorithm must take the best visible SBAS satellite.
        /// </summary>
        public readonly int sattelite_prn;

        /// <summary>
        /// Creates new instance of __st_command_sbassat__ class.
        /// </summary>
        /// <exception>
        /// Throws exception if __sattelite_prn__ parameter is out of _120...138_ range.
        /// </exception>
        public st_command_sbassat(int _sattelite_prn)
            : base("SBASSAT")
        {
            // 0 is allowed alongside 120 to 138. The PRN is padded to three digits, so 0 is sent
            // as "000".
            if ((_sattelite_prn == 0) || ((_sattelite_prn >= SatteliteMinPRN) && (_sattelite_prn <= SatteliteMaxPRN)))
            {
                sattelite_prn = _sattelite_prn;
                full_message = "$PSTM" + command_name + "," + sattelite_prn.ToString("000") + Environment.NewLine;
            }
            else
            {
                throw new Exception("Invalid parameter value: " + "$PSTM" + command_name + "!");
            }
        }
    }
}
