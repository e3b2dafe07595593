using System.Linq;

namespace nmea
{
    /// <summary>
    /// Command (message) PPS_IF_REFERENCE_TIME description class. (PSTMGPSREFTIME command)
    /// </summary>
    public class pps_if_reference_time_cmd : pps_cmd
    {
        /// <summary>
        /// Reference time type.
        /// </summary>
        public enum ReferenceTime
        {
            /// <summary>
            /// These values are sent as integers. The set is wider than
            /// pps_if_pulse_data_cmd.ReferenceTime, which declares only 0 to 2, so values 3 and 4
            /// would fail that class's IsDefined check.
            /// </summary>
            utc = 0, ///< Reference is UTC.
            gps_utc = 1, ///< Reference is GPS UTC.
            glonass_utc = 2, ///< Reference is GLONASS UTC.
            utc_su = 3, ///< Reference is UTC SU.
            gps_utc_from_glonass = 4 ///< Reference is GPS UTC from GLONASS.
        }

        /// <summary>
        /// Reference time.
        /// </summary>
        public readonly ReferenceTime reference_time;

        /// <summary>
        /// Creates new instance of __pps_if_reference_time_cmd__ class.
        /// </summary>
        /// <param name="_reference_time">See description of the __ReferenceTime__ type.</param>
        public pps_if_reference_time_cmd(ReferenceTime _reference_time)
            : base((int)message.pps_if_reference_time)
        {
            reference_time = _reference_time;

            // The enum is written as its integer value, for example gps_utc_from_glonass becomes
            // ",4".
            body += "," + ((int)reference_time).ToString();
        }
    }
}
