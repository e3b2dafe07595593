using System;

namespace nmea
{
    /// <summary>
    /// Command (message) PPS_IF_DATA description class. (PSTMCFGGETDATA command)
    /// </summary>
    class pps_if_timing_data_cmd : pps_cmd
    {
        /// <summary>
        /// PPS_IF_TIMING_DATA command number of parameters.
        /// </summary>
        public const int ParameterNumber = 6;

        /// <summary>
        /// The type indicates when the pulse condition is active.
        /// </summary>
        public readonly pps_if_fix_condition_cmd.FixCondition condition;

        /// <summary>
        /// The number of space vehicles (SV) in view for the GPS fix.
        /// </summary>
        public readonly int sat_trheshold;

        /// <summary>
        /// The masked elevation angle for satellite signal acquisition.
        /// </summary>
        public readonly int elevation_mask;

        /// <summary>
        /// Enables the use of the GPS constellation.
        /// </summary>
        public readonly bool is_use_gps_constellation;
        /// <summary>
        /// Enables the use of the GLONASS constellation.
        /// </summary>
        public readonly bool is_use_glonass_constellation;

        /// <summary>
        /// RF delay of the GPS signal.
        /// </summary>
        public readonly int gps_rf_delay_ns;

        /// <summary>
        /// RF delay of the GLONASS signal.
        /// </summary>
        public readonly int glonass_rf_delay_ns;

        /// <summary>
        /// Creates new instance of __pps_if_timing_data_cmd__ class.
        /// </summary>
        /// <param name="_condition">The type indicates when the pulse condition is active.</param>
        /// <param name="_sat_trheshold">The number of space vehicles (SV) in view for the GPS fix.</param>
        /// <param name="_elevation_mask">The masked elevation angle for satellite signal acquisition.</param>
        /// <param name="_is_use_gps_constellation">Enables the use of the GPS constellation.</param>
        /// <param name="_is_use_glonass_constellation">Enables the use of the GLONASS constellation.</param>
        /// <param name="_gps_rf_delay_ns">RF delay of the GPS signal.</param>
        /// <param name="_glonass_rf_delay_ns">RF delay of the GLONASS signal.</param>
        public pps_if_timing_data_cmd(pps_if_fix_condition_cmd.FixCondition _condition,
            int _sat_trheshold,
            int _elevation_mask,
            bool _is_use_gps_constellation,
            bool _is_use_glonass_constellation,
            int _gps_rf_delay_ns,
            int _glonass_rf_delay_ns)
            : base((int)message.pps_if_timing_data)
        {
            // These are the same 0..32 satellite and 0..90 degree elevation limits that the
            // parsing constructor enforces, so any command built here can be parsed back.
            if (_sat_trheshold < 0 || _sat_trheshold > 32)
            {
                throw new Exception("PPS_IF_TIMING_DATA_CMD invlid sattelites number!");
            }

            if (_elevation_mask < 0 || _elevation_mask > 90)
            {
                throw new Exception("PPS_IF_TIMING_DATA_CMD invlid elevation mask!");
            }

            condition = _condition;
            sat_trheshold = _sat_trheshold;
            elevation_mask = _elevation_mask;
            is_use_gps_constellation = _is_use_gps_constellation;
            is_use_glonass_constellation = _is_use_glonass_constellation;
            gps_rf_delay_ns = _gps_rf_delay_ns;
            glonass_rf_delay_ns = _glonass_rf_delay_ns;

            // GPS and GLONASS are packed into a single bitmask field: GPS is 1 and GLONASS is 2.
            // For example, both enabled gives 3 and GLONASS only gives 2.
            body += "," + ((int)condition).ToString()
            + "," + sat_trheshold.ToString()
            + "," + elevation_mask.ToString()
            + "," + ((is_use_gps_constellation ? 1 : 0)
            + (is_use_glonass_constellation ? 2 : 0)).ToString()
            + "," + gps_rf_delay_ns.ToString()
            + "," + glonass_rf_delay_ns.ToString();
        }

        /// <summary>
        /// Creates new instance of __pps_if_timing_data_cmd__ class.
        /// </summary>
        /// <param name="data_str">PPS_IF_TIMING_DATA command body string. (For example __2,8,10,3,50000000,50000000__)</param>
        /// <exception>throws exception if PPS_IF_TIMING_DATA command parsing is failed.</exception>
        public pps_if_timing_data_cmd(string data_str)
            : base((int)message.pps_if_timing_data, data_str)
        {
            try
            {
                // RemoveEmptyEntries means an empty field shifts the rest. Exactly six fields are
                // required, otherwise the parse fails.
                string[] pps_if_fix_data_list = data_str.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                if (pps_if_fix_data_list == null || pps_if_fix_data_list.Length != ParameterNumber)
                {
                    throw new Exception("invalid data format!");
                }

                int condition_value = int.Parse(pps_if_fix_data_list[0]);
                if (!Enum.IsDefined(typeof(pps_if_fix_condition_cmd.FixCondition), condition_value))
                {
                    throw new Exception("fix condition - invalid data format!");
                }

                condition = (pps_if_fix_condition_cmd.FixCondition)condition_value;

                sat_trheshold = int.Parse(pps_if_fix_data_list[1]);
                if (sat_trheshold < 0 || sat_trheshold > 32)
                {
                    throw new Exception("sat trheshold - invalid data format!");
                }

                elevation_mask = int.Parse(pps_if_fix_data_list[2]);
                if (elevation_mask < 0 || elevation_mask > 90)
                {
                    throw new Exception("elevation mask - invalid data format!");
                }

                // The constellation field is decoded bit by bit, so any higher bits are ignored.
                // For example, 7 yields both flags true.
                int constellation = int.Parse(pps_if_fix_data_list[3]);

                is_use_gps_constellation = (constellation & 1) != 0;
                is_use_glonass_constellation = (constellation & 2) != 0;

                // The RF delays are taken as signed ints with no range check. A value beyond Int32
                // throws an OverflowException, which is wrapped below.
                gps_rf_delay_ns = int.Parse(pps_if_fix_data_list[4]);
                glonass_rf_delay_ns = int.Parse(pps_if_fix_data_list[5]);
            }
            catch (Exception ex)
            {
                throw new Exception("PPS_IF_TIMING_DATA_CMD error: " + ex.Message);
            }
        }

        /// <summary>
        /// Parses the PPS_IF_TIMING_DATA message response to object.
        /// </summary>
        /// <param name="resp_str">PPS_IF_TIMING_DATA response string.(without $ character and checksum)</param>
        /// <returns>object representing an instance of the __pps_if_timing_data_cmd__ class.</returns>
        public override object ParseDataResponse(string resp_str)
        {
            return new pps_if_timing_data_cmd(resp_str);
        }
    }
}
