using System;
using System.Linq;

namespace nmea
{
    /// <summary>
    /// Command (message) PPS_IF_TRAIM description class. (PSTMGPSTRAIM command)
    /// </summary>
    public class pps_if_traim_cmd : pps_cmd
    {
        /// <summary>
        /// PPS_IF_TRAIM command number of parameters.
        /// </summary>
        public const int ParameterNumber = 5;

        /// <summary>
        /// Status type.
        /// </summary>
        public enum TRAIMAlgorithmStatus
        {
            under_alarm = 0, ///< The algorithm is under the alarm threshold.
            over_alarm = 1, ///< The algorithm exceeds the alarm threshold.
            unknown = 2 ///< The status of the algorithm is unknown.
        }

        /// <summary>
        /// Enables the TRAIM parameters included in this configuration block.
        /// </summary>
        public readonly bool is_traim_enabled;

        /// <summary>
        /// The outcome of the TRAIM algorithm.
        /// </summary>
        public readonly TRAIMAlgorithmStatus traim_solution;

        /// <summary>
        /// The mean value of the estimated pulse time error.
        /// </summary>
        public readonly int average_time_error_ns;

        /// <summary>
        /// The number of space vehicles used in TRAIM.
        /// </summary>
        public readonly int used_sattelites;

        /// <summary>
        /// The number of space vehicles removed from TRAIM.
        /// </summary>
        public readonly int removed_sattelites;

        /// <summary>
        /// Creates new instance of __pps_if_traim_cmd__ class.
        /// </summary>
        /// <param name="_is_traim_enabled">Indicates whether TRAIM is enabled.</param>
        /// <param name="_traim_solution">The outcome of the TRAIM algorithm.</param>
        /// <param name="_average_time_error_ns">The mean value of the estimated pulse time error.</param>
        /// <param name="_used_sattelites">The number of space vehicles used in TRAIM.</param>
        /// <param name="_removed_sattelites">The number of space vehicles removed from TRAIM.</param>
        public pps_if_traim_cmd(bool _is_traim_enabled,
            TRAIMAlgorithmStatus _traim_solution,
            int _average_time_error_ns,
            int _used_sattelites,
            int _removed_sattelites)
            : base((int)message.pps_if_traim)
        {
            // Both satellite counts must be between 0 and 32, matching the checks in the parsing
            // constructor. There is no check that used and removed together stay within any total.
            if (_used_sattelites < 0 || _used_sattelites > 32)
            {
                throw new Exception("PPS_IF_TRAIM_CMD invlid sattelites number!");
            }

            if (_removed_sattelites < 0 || _removed_sattelites > 32)
            {
                throw new Exception("PPS_IF_TRAIM_CMD invlid sattelites number!");
            }

            is_traim_enabled = _is_traim_enabled;
            traim_solution = _traim_solution;
            average_time_error_ns = _average_time_error_ns;
            used_sattelites = _used_sattelites;
            removed_sattelites = _removed_sattelites;

            // The enabled flag is written as "1" or "0", and the other fields follow in the order
            // that the parser expects.
            body += "," + (is_traim_enabled ? "1" : "0")
                + "," + ((int)traim_solution).ToString()
                + "," + average_time_error_ns.ToString()
                + "," + used_sattelites.ToString()
                + "," + removed_sattelites.ToString();
        }

        /// <summary>
        /// Creates new instance of __pps_if_traim_cmd__ class.
        /// </summary>
        /// <param name="data_str">PPS_IF_TRAIM command body string. (For example __1,0,4154,9,2__)</param>
        /// <exception>throws exception if PPS_IF_TRAIM command parsing is failed.</exception>
        public pps_if_traim_cmd(string data_str)
            : base((int)message.pps_if_traim, data_str)
        {
            try
            {
                string[] pps_if_traim_list = data_str.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                if (pps_if_traim_list == null || pps_if_traim_list.Length != ParameterNumber)
                {
                    throw new Exception("invalid data format!");
                }

                // Only the exact text "1" counts as enabled. Any other token, such as "2" or
                // "true", reads as disabled without an error.
                is_traim_enabled = pps_if_traim_list[0] == "1";

                int traim_solution_value = int.Parse(pps_if_traim_list[1]);
                if (!Enum.IsDefined(typeof(TRAIMAlgorithmStatus), traim_solution_value))
                {
                    throw new Exception("traim solution - invalid data format!");
                }

                traim_solution = (TRAIMAlgorithmStatus)traim_solution_value;

                // The time error may be negative, and no range is enforced on it.
                average_time_error_ns = int.Parse(pps_if_traim_list[2]);

                used_sattelites = int.Parse(pps_if_traim_list[3]);
                if (used_sattelites < 0 || used_sattelites > 32)
                {
                    throw new Exception("PPS_IF_TRAIM_CMD invlid sattelites number!");
                }

                removed_sattelites = int.Parse(pps_if_traim_list[4]);
                if (removed_sattelites < 0 || removed_sattelites > 32)
                {
                    throw new Exception("PPS_IF_TRAIM_CMD invlid sattelites number!");
                }
            }
            catch (Exception ex)
            {
                throw new Exception("PPS_IF_TRAIM_CMD error: " + ex.Message);
            }
        }

        /// <summary>
        /// Parses the PPS_IF_TRAIM message response to object.
        /// </summary>
        /// <param name="resp_str">PPS_IF_TRAIM response string.(without $ character and checksum)</param>
        /// <returns>object representing an instance of the __pps_if_traim_cmd__ class.</returns>
        public override object ParseDataResponse(string resp_str)
        {
            return new pps_if_traim_cmd(resp_str);
        }
    }
}
