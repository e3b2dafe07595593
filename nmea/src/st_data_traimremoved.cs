using System;
using System.Collections.Generic;

namespace nmea
{
    /// <summary>
    /// TRAIM Removed Sattelites
    /// This message is used to indicate the ID numbers of Removed Sattelites when a Bias has been detected and removed
    /// </summary>
    public class st_data_traimremoved : st_data
    {
        public const string MessageName = "TRAIMREMOVED";

        /// <summary>
        /// 0 - trarm OFF
        /// 1 - trarm ON
        /// </summary>
        public readonly bool on_off;

        /// <summary>
        /// Number of removed sattelites
        /// </summary>
        public readonly int removed_sats;

        /// <summary>
        /// Numbers of removed sattelites
        /// </summary>
        public readonly int[] sats;

        /// <summary>
        /// There is no try/catch here, so a bad line throws the raw parse or index exception
        /// instead of the "Invalid data format" message.
        /// </summary>
        public st_data_traimremoved(string data_str)
            : base(data_str, true)
        {
            if (this.data_fields[0] != ("$PSTM" + MessageName))
            {
                throw new Exception();
            }
            this.on_off = (this.data_fields[1] == "1");
            // The count field controls how many IDs are read; a count larger than the fields
            // present throws IndexOutOfRangeException, and extra trailing fields are ignored.
            this.removed_sats = int.Parse(this.data_fields[2]);
            List<int> removed_sat_number_list = new List<int>();
            for (int i = 0; i < this.removed_sats; i++)
            {
                removed_sat_number_list.Add(int.Parse(this.data_fields[3 + i]));
            }
            this.sats = removed_sat_number_list.ToArray();
        }
    }
}
