using System;
using System.Collections.Generic;

namespace nmea
{
    /// <summary>
    /// TRAIM Residual
    /// This message is used to indicate the residuals for all sattellites used during qualif & excl tests when TRAIM alarm has been declared.
    /// „ If x different sattelites have been used, $PSTMTRAIMRES() outputs x tuple. 
    /// 
    /// Computed when executing the TRAIM algorithm
    /// „ Each residual is after Qualif and Excl tests
    /// „ Residual shall be initialized to „-99999“ unless assigned a new "real" value
    /// </summary>
    public class st_data_traimres : st_data
    {
        public const string MessageName = "TRAIMRES";

        /// <summary>
        /// 0 - trarm OFF
        /// 1 - trarm ON
        /// </summary>
        public readonly bool on_off;

        /// <summary>
        /// Number of used sattelites
        /// </summary>
        public readonly int used_sats;

        /// <summary>
        /// For each used sattelite, residual difference between the position solution excluding this sattellite and all sattelites (m)
        /// </summary>
        public readonly int[] res;

        /// <summary>
        /// Reads used_sats residual values starting at field 3; a count beyond the fields present
        /// throws, and there is no try/catch to wrap the error.
        /// </summary>
        public st_data_traimres(string data_str)
            : base(data_str, true)
        {
            if (this.data_fields[0] != ("$PSTM" + MessageName))
            {
                throw new Exception();
            }
            this.on_off = (this.data_fields[1] == "1");
            this.used_sats = int.Parse(this.data_fields[2]);
            List<int> residual_list = new List<int>();
            for (int i = 0; i < this.used_sats; i++)
            {
                // Residuals are parsed as integers, so a value with a decimal point fails
                // int.Parse.
                residual_list.Add(int.Parse(this.data_fields[3 + i]));
            }
            this.res = residual_list.ToArray();
        }
    }

    /// <summary>
    /// TRAIM Status
    /// This message is used to indicate the TRAIM Quality Indicator and if the TRAIM algorithm can be applied.
    /// 
    /// Computed after performing a TRAIM algorithm
    /// </summary>
    public class st_data_traimstatus : st_data
    {
        public const string MessageName = "TRAIMSTATUS";

        public enum SolutionType
        {
            under_alarm = 0x0,
            over_alarm = 0x1,
            unknown = 0x2
        }

        // 0 - trarm OFF
        // 1 - trarm ON
        public readonly bool on_off;

        // 0 – (HPL == HAL and VPL == VAL) or (MSCE == 0 or ïƒ ¥ 1)
        // 1 – (HPL > HAL or VPL > VAL) and (MSCE > 1)
        // 2 – all other cases
        public readonly SolutionType traim_solution;

        // HPL or VPL (m)
        public readonly int alarm;

        // Average error in meter
        public readonly int ave_error;

        // Number of satellites used, excluding ranges removed (0-12)
        public readonly int used_sats;

        // Number of satellite ranges removed (0-xx)
        public readonly int removed_sats;

        // 00-59
        public readonly int ref_second;

        /// <summary>
        /// Parses $PSTMTRAIMSTATUS; all seven fields after the tag are required and are read
        /// without range checks.
        /// </summary>
        public st_data_traimstatus(string data_str)
            : base(data_str, true)
        {
            if (this.data_fields[0] != ("$PSTM" + MessageName))
            {
                throw new Exception();
            }
            this.on_off = (this.data_fields[1] == "1");
            // IsDefined allows only the codes 0, 1 and 2; any other solution code throws.
            int solutionTypeValue = int.Parse(this.data_fields[2]);
            if (!System.Enum.IsDefined(typeof(SolutionType), solutionTypeValue))
                throw new Exception();
            this.traim_solution = (SolutionType)solutionTypeValue;
            this.alarm = int.Parse(this.data_fields[3]);
            this.ave_error = int.Parse(this.data_fields[4]);
            this.used_sats = int.Parse(this.data_fields[5]);
            this.removed_sats = int.Parse(this.data_fields[6]);
            this.ref_second = int.Parse(this.data_fields[7]);
        }
    }

    /// <summary>
    /// TRAIM Used sattelites
    /// This message is used to indicate the list of “satellites” that have been used to get the best solution position. If no satellites are left, the message does not outputs anything but the command header and the OFF_ON field.
    /// 
    /// Computed after performing a TRAIM algorithm
    /// </summary>
    public class st_data_traimused : st_data
    {
        public const string MessageName = "TRAIMUSED";

        /// <summary>
        /// 0 - trarm OFF
        /// 1 - trarm ON
        /// </summary>
        public readonly bool on_off;

        /// <summary>
        /// Number of used sattelites
        /// </summary>
        public readonly int used_sats;

        /// <summary>
        /// Numbers of used sattelites
        /// </summary>
        public readonly int[] sats;

        /// <summary>
        /// When no satellites are left, the line carries only the header and the on/off field, so
        /// field 2 is missing and int.Parse or the index access throws.
        /// </summary>
        public st_data_traimused(string data_str)
            : base(data_str, true)
        {
            if (this.data_fields[0] != ("$PSTM" + MessageName))
            {
                throw new Exception();
            }
            this.on_off = (this.data_fields[1] == "1");
            this.used_sats = int.Parse(this.data_fields[2]);
            List<int> used_sat_number_list = new List<int>();
            for (int i = 0; i < this.used_sats; i++)
            {
                used_sat_number_list.Add(int.Parse(this.data_fields[3 + i]));
            }
            this.sats = used_sat_number_list.ToArray();
        }
    }
}
