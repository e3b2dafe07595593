using System;
using System.Linq;

namespace nmea
{
    /// <summary>
    /// Current RTC status and data.
    /// </summary>
    public class st_command_rtc_response_data
    {
        /// <summary>
        /// Type of RTC status and data.
        /// </summary>
        public enum RTSStatus
        {
            /// <summary>
            /// These values are defined without any conversion shown in this class.
            /// </summary>
            invalid = 0,  ///< Invalid.
            stored = 1,  ///< Stored.
            approximate = 2  ///< Approximate.
        }

        /// <summary>
        /// Type of TTC time validity.
        /// </summary>
        public enum TimeValidity
        {
            no_time = 0,  ///< Job can not be performed (no time information).
            flash_time = 1,  ///< Flash time.
            user_time = 2,  ///< User time.
            user_rtc_time = 3,  ///< User RTC time.
            rtc_time = 4,  ///< RTC time.
            rtc_time_accurate = 5,  ///< RTC precise time.
            approx_time = 6,  ///< Approximate time.
            position_time = 7,  ///< Recalculated from the position.
            ephemeris_time = 8  ///< Recalculated from the ephemeris.
        }

        /// <summary>
        /// Current time. Valid only if __rtc_status__ value is __TimeValidity.rtc_time__.
        /// </summary>
        public readonly DateTime date_time;

        /// <summary>
        /// Status of the RTC. See __RTSStatus__ description.
        /// </summary>
        public readonly RTSStatus rtc_status;

        /// <summary>
        /// Validity of current time. See __TimeValidity__ description.
        /// </summary>
        public readonly TimeValidity time_validity;

        /// <summary>
        /// Creates new instance of __st_command_rtc_response_data__ class.
        /// </summary>
        /// <param name="_date_time">Current time.</param>
        /// <param name="_rtc_status">Status of the RTC.</param>
        /// <param name="_time_validity">Validity of current time.</param>
        public st_command_rtc_response_data(DateTime _date_time,
            RTSStatus _rtc_status,
            TimeValidity _time_validity)
        {
            // The values are stored without validation. Whether date_time can be trusted depends
            // on time_validity.
            date_time = _date_time;
            rtc_status = _rtc_status;
            time_validity = _time_validity;
        }
    }
}
