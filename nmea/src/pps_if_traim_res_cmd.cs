using System;
using System.Collections.Generic;
using System.Linq;

namespace nmea
{
    /// <summary>
    /// Command (message) PPS_IF_TRAIM_RES description class. (PSTMGPSTRAIMRES command)
    /// </summary>
    public class pps_if_traim_res_cmd : pps_cmd
    {
        /// <summary>
        /// PPS_IF_TRAIM_RES command number of parameters.
        /// </summary>
        public const int ParameterNumber = 2;

        /// <summary>
        /// Enables the TRAIM parameters included in this configuration block.
        /// </summary>
        public readonly bool is_traim_enabled;

        /// <summary>
        /// The number of space vehicles used in TRAIM.
        /// </summary>
        public readonly int used_sattelites;

        /// <summary>
        /// Space vehicles used in TRAIM.
        /// </summary>
        public readonly int[] sattelites;

        /// <summary>
        /// Creates new instance of __pps_if_traim_res_cmd__ class.
        /// </summary>
        public pps_if_traim_res_cmd()
            : base((int)message.pps_if_traim_res)
        {

        }

        /// <summary>
        /// Creates new instance of __pps_if_traim_res_cmd__ class.
        /// </summary>
        /// <param name="data_str">PPS_IF_TRAIM_RES command body string.</param>
        /// <exception>throws exception if PPS_IF_TRAIM_RES command parsing is failed.</exception>
        public pps_if_traim_res_cmd(string data_str)
            : base((int)message.pps_if_traim_res, data_str)
        {
            try
            {
                string[] pps_if_traim_res_list = data_str.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                // At least the enabled flag and the count are required. Further fields are treated
                // as satellite IDs.
                if (pps_if_traim_res_list == null || pps_if_traim_res_list.Length < ParameterNumber)
                {
                    throw new Exception("invalid data format!");
                }

                is_traim_enabled = pps_if_traim_res_list[0] == "1";

                // The count is validated on its own and is not cross-checked against how many IDs
                // follow.
                used_sattelites = int.Parse(pps_if_traim_res_list[1]);
                if (used_sattelites < 0 || used_sattelites > 32)
                {
                    throw new Exception("invalid sattelites number!");
                }

                List<int> sattelites_list = new List<int>();
                // IDs are read from index 2 onward and each must be between 1 and 96. Duplicates
                // are kept as they are, and if there are none the result is an empty array.
                for (int i = ParameterNumber; i < pps_if_traim_res_list.Length; i++)
                {
                    int sattelite_id = int.Parse(pps_if_traim_res_list[i]);
                    if (sattelite_id < 1 || sattelite_id > 96)
                    {
                        throw new Exception("invalid sattelite id!");
                    }

                    sattelites_list.Add(sattelite_id);
                }

                sattelites = sattelites_list.ToArray();
            }
            catch (Exception ex)
            {
                throw new Exception("PPS_IF_TRAIM_RES_CMD error: " + ex.Message);
            }
        }
    }
}
