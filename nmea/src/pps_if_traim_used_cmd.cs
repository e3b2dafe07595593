using System;
using System.Collections.Generic;
using System.Linq;

namespace nmea
{
    /// <summary>
    /// Command (message) PPS_IF_TRAIM_USED description class. (PSTMGPSTRAIMUSED command)
    /// </summary>
    public class pps_if_traim_used_cmd : pps_cmd
    {
        /// <summary>
        /// PPS_IF_TRAIM_USED command number of parameters.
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
        /// Creates new instance of __pps_if_traim_used_cmd__ class.
        /// </summary>
        public pps_if_traim_used_cmd()
            : base((int)message.pps_if_traim_used)
        {

        }

        /// <summary>
        /// Creates new instance of __pps_if_traim_used_cmd__ class.
        /// </summary>
        /// <param name="data_str">PPS_IF_TRAIM_USED command body string.</param>
        /// <exception>throws exception if PPS_IF_TRAIM_USED command parsing is failed.</exception>
        public pps_if_traim_used_cmd(string data_str)
            : base((int)message.pps_if_traim_used, data_str)
        {
            try
            {
                string[] pps_if_traim_used_list = data_str.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                // The length is variable: two header fields, then zero or more satellite IDs.
                if (pps_if_traim_used_list == null || pps_if_traim_used_list.Length < ParameterNumber)
                {
                    throw new Exception("invalid data format!");
                }

                is_traim_enabled = pps_if_traim_used_list[0] == "1";

                // The count is range-checked between 0 and 32 but is independent of the number of
                // IDs actually listed.
                used_sattelites = int.Parse(pps_if_traim_used_list[1]);
                if (used_sattelites < 0 || used_sattelites > 32)
                {
                    throw new Exception("invalid sattelites number!");
                }

                List<int> sattelites_list = new List<int>();
                // Each trailing field must parse as an ID between 1 and 96, and the first bad one
                // aborts the parse. The resulting array preserves the order the IDs arrived in.
                for (int i = ParameterNumber; i < pps_if_traim_used_list.Length; i++)
                {
                    int sattelite_id = int.Parse(pps_if_traim_used_list[i]);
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
                throw new Exception("PPS_IF_TRAIM_USED_CMD error: " + ex.Message);
            }
        }
    }
}
