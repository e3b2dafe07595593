using System;
using System.Collections.Generic;
using System.Linq;

namespace nmea
{
    /// <summary>
    /// Command (message) PPS_IF_TRAIM_REMOVED description class. (PSTMGPSTRAIMREM command)
    /// </summary>
    public class pps_if_traim_removed_cmd : pps_cmd
    {
        /// <summary>
        /// PPS_IF_TRAIM_REMOVED command number of parameters.
        /// </summary>
        public const int ParameterNumber = 2;

        /// <summary>
        /// Enables the TRAIM parameters included in this configuration block.
        /// </summary>
        public readonly bool is_traim_enabled;

        /// <summary>
        /// The number of space vehicles removed from TRAIM.
        /// </summary>
        public readonly int removed_sattelites;

        /// <summary>
        /// Space vehicles removed from TRAIM.
        /// </summary>
        public readonly int[] sattelites;

        /// <summary>
        /// Creates new instance of __pps_if_traim_removed_cmd__ class.
        /// </summary>
        public pps_if_traim_removed_cmd()
            : base((int)message.pps_if_traim_removed)
        {

        }

        /// <summary>
        /// Creates new instance of __pps_if_traim_removed_cmd__ class.
        /// </summary>
        /// <param name="data_str">PPS_IF_TRAIM_REMOVED command body string.</param>
        /// <exception>throws exception if PPS_IF_TRAIM_REMOVED command parsing is failed.</exception>
        public pps_if_traim_removed_cmd(string data_str)
            : base((int)message.pps_if_traim_removed, data_str)
        {
            try
            {
                string[] pps_if_traim_removed_list = data_str.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                // The two header fields are the minimum. Any fields after them are satellite IDs,
                // so the length may vary and a reply with none is valid.
                if (pps_if_traim_removed_list == null || pps_if_traim_removed_list.Length < ParameterNumber)
                {
                    throw new Exception("invalid data format!");
                }

                is_traim_enabled = pps_if_traim_removed_list[0] == "1";

                // The declared count is range-checked but never compared with the number of IDs
                // that follow. Consumers should use the array length.
                removed_sattelites = int.Parse(pps_if_traim_removed_list[1]);
                if (removed_sattelites < 0 || removed_sattelites > 32)
                {
                    throw new Exception("invalid sattelites number!");
                }

                List<int> sattelites_list = new List<int>();
                // Satellite IDs start after the two header fields. Each must be between 1 and 96,
                // or the whole parse fails. If there are no IDs, sattelites is an empty array, not
                // null.
                for (int i = ParameterNumber; i < pps_if_traim_removed_list.Length; i++)
                {
                    int sattelite_id = int.Parse(pps_if_traim_removed_list[i]);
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
                throw new Exception("PPS_IF_TRAIM_REMOVED_CMD error: " + ex.Message);
            }
        }
    }
}
