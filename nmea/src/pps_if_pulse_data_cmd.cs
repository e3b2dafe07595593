using System;
using System.Globalization;

namespace nmea
{
    /// <summary>
    /// Command (message) PPS_IF_PULSE_DATA description class. (PSTMCFGPPSPD command)
    /// </summary>
    public class pps_if_pulse_data_cmd : pps_cmd
    {
        /// <summary>
        /// PPS_IF_PULSE_DATA command number of parameters.
        /// </summary>
        public const int ParameterNumber = 5;

        /// <summary>
        /// Output mode.
        /// </summary>
        public readonly pps_if_out_mode_cmd.OutMode mode;

        /// <summary>
        /// Reference time.
        /// </summary>
        public readonly ReferenceTime time;

        /// <summary>
        /// Pulse delay.
        /// </summary>
        public readonly int pulse_delay_ns;

        /// <summary>
        /// Pulse duration.
        /// </summary>
        public readonly double pulse_duration_s;

        /// <summary>
        /// Pulse polatity.
        /// </summary>
        public readonly pps_if_pulse_polarity_cmd.PulsePolatity polarity;

        /// <summary>
        /// Reference time type.
        /// </summary>
        public enum ReferenceTime
        {
            utc = 0,  ///< Reference is UTC.
            gps_utc = 1,  ///< Reference is GPS UTC.
            glonass_utc = 2,  ///< Reference is GLONASS UTC.
        }

        /// <summary>
        /// Creates new instance of __pps_if_pulse_data_cmd__ class.
        /// </summary>
        /// <param name="_mode">See description of the __pps_if_out_mode_cmd.OutMode__ type.</param>
        /// <param name="_time">See description of the __ReferenceTime__ type.</param>
        /// <param name="_pulse_delay_ns">Pulse delay in nanoseconds.</param>
        /// <param name="_pulse_duration_s">Pulse duration in seconds.</param>
        /// <param name="_polarity">See description of the __pps_if_pulse_polarity_cmd.PulsePolatity__ type.</param>
        public pps_if_pulse_data_cmd(pps_if_out_mode_cmd.OutMode _mode, ReferenceTime _time, int _pulse_delay_ns, double _pulse_duration_s, pps_if_pulse_polarity_cmd.PulsePolatity _polarity)
            : base((int)message.pps_if_pulse_data)
        {
            mode = _mode;
            time = _time;
            pulse_delay_ns = _pulse_delay_ns;
            pulse_duration_s = _pulse_duration_s;
            polarity = _polarity;

            // Fields are appended in the same order the parsing constructor reads them back, so
            // changing the order breaks a round trip. Enums go out as their integer values. The
            // duration uses the invariant culture so it always has a dot decimal separator, for
            // example 0.5 rather than 0,5.
            body += "," + ((int)mode).ToString()
            + "," + ((int)time).ToString()
            + "," + pulse_delay_ns.ToString()
            + "," + pulse_duration_s.ToString(CultureInfo.InvariantCulture)
            + "," + ((int)polarity).ToString();
        }

        /// <summary>
        /// Creates new instance of __pps_if_pulse_data_cmd__ class.
        /// </summary>
        /// <param name="data_str">PPS_IF_PULSE_DATA command body string. (For example __1,1000,5.  .  .__)</param>
        /// <exception>throws exception if PPS_IF_PULSE_DATA command parsing is failed.</exception>
        public pps_if_pulse_data_cmd(string data_str) :
            base((int)message.pps_if_pulse_data, data_str)
        {
            // Every failure inside the block, including format and overflow errors from int.Parse,
            // is rethrown as a plain Exception whose message is prefixed with the command name.
            try
            {
                // RemoveEmptyEntries drops empty fields, so "1,,2" counts as two fields and an
                // omitted value shifts the ones after it. The exact count check below then rejects
                // the line instead of misreading it.
                string[] pps_if_pulse_data_list = data_str.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                if (pps_if_pulse_data_list == null || pps_if_pulse_data_list.Length != ParameterNumber)
                {
                    throw new Exception("invalid data format!");
                }

                int mode_value = int.Parse(pps_if_pulse_data_list[0]);
                // Enum.IsDefined rejects integers that parse but are not declared members, so the
                // readonly enum fields only ever hold named values.
                if (!Enum.IsDefined(typeof(pps_if_out_mode_cmd.OutMode), mode_value))
                {
                    throw new Exception("out mode - invalid data format!");
                }

                mode = (pps_if_out_mode_cmd.OutMode)mode_value;

                int time_value = int.Parse(pps_if_pulse_data_list[1]);
                if (!Enum.IsDefined(typeof(ReferenceTime), time_value))
                {
                    throw new Exception("reference time - invalid data format!");
                }

                time = (ReferenceTime)time_value;

                pulse_delay_ns = int.Parse(pps_if_pulse_data_list[2]);
                // The duration is parsed with the invariant culture to match how it is written. A
                // comma decimal separator would also split the field and fail the count check.
                pulse_duration_s = double.Parse(pps_if_pulse_data_list[3], CultureInfo.InvariantCulture);

                int polarity_value = int.Parse(pps_if_pulse_data_list[4]);
                if (!Enum.IsDefined(typeof(pps_if_pulse_polarity_cmd.PulsePolatity), polarity_value))
                {
                    throw new Exception("polarity - invalid data format!");
                }

                polarity = (pps_if_pulse_polarity_cmd.PulsePolatity)polarity_value;
            }
            catch (Exception ex)
            {
                throw new Exception("PPS_IF_PULSE_DATA_CMD error: " + ex.Message);
            }
        }

        /// <summary>
        /// Parses the PPS_IF_PULSE_DATA message response to object.
        /// </summary>
        /// <param name="resp_str">PPS_IF_PULSE_DATA response string.(without $ character and checksum)</param>
        /// <returns>object representing an instance of the __pps_if_pulse_data_cmd__ class.</returns>
        public override object ParseDataResponse(string resp_str)
        {
            return new pps_if_pulse_data_cmd(resp_str);
        }
    }
}
