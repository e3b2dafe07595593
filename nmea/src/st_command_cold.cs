using System;

namespace nmea
{
	//
	// COLD - Cold start command
	//
    public class st_command_cold : st_command
    {
        #region constants

        /// <summary>
        /// 0x0E is 2|4|8: ephemeris, position and time; almanac (1) is not cleared.
        /// </summary>
        const int DefaultMask = 0x0E;

        #endregion

        #region public properties

        public readonly int mask;

        #endregion
        
        #region initialization
        
        //
        // This message causes a cold start, clearing the selected data.
        //
        // @param[in] clear_almanac
        //      specify if clear almanac data        
        // @param[in] clear_ephemeris
        //      specify if clear ephemeris data 
        // @param[in] clear_position
        //      specify if clear position data
        // @param[in] clear_time
        //      specify if clear time data
        // @param[in] nvm_swap
        //      Do NVM Memory File Swap
        // @param[in] utc_clear
        //      Clear UTC & Leap information        
        //
        public st_command_cold(bool clear_almanac, bool clear_ephemeris, bool clear_position, bool clear_time,
            bool nvm_swap = false, bool utc_clear = false) : base("COLD")
        {
            // The mask starts at 0 because an int field defaults to 0, so each flag ORs in one
            // bit; for example almanac and time give 9.
            mask |= clear_almanac ? 1 : 0;
            mask |= clear_ephemeris ? 2 : 0;
            mask |= clear_position ? 4 : 0;
            mask |= clear_time ? 8 : 0;
            mask |= nvm_swap ? 16 : 0;
            mask |= utc_clear ? 32 : 0;
            
            full_message = "$PSTM" + command_name + "," + mask.ToString() + Environment.NewLine;
        }

        //
        // This message causes a cold start with default parameters(clear ephemeris, clear position, clear time)
        //
        public st_command_cold() : base("COLD")
        {
            mask = DefaultMask;
            // The mask value is not sent; "$PSTMCOLD," with an empty field leaves the default to
            // the receiver, and the mask field only records it.
            full_message = "$PSTM" + command_name + "," + Environment.NewLine;
        }
        #endregion

        #region public functions

        //
        // Command response data parser
        // Parses command response data(specified in Addendum) message body
        //
        // @param[in] response_str
        //      response message string
        // @return object
        //		null - invalid response message or given command id doesn't match with initial command id(in response message body id value not found).     
        //
        public override object ParseDataResponse(string response_str)
        {
            object resp_val = null;
            try
            {
                // A version line also counts as a reply, so "$PSTMVER" is accepted as well as the
                // command name.
                if (response_str.Contains("$PSTM" + command_name)
                    || response_str.Contains("$PSTMVER"))
                {
                    resp_val = true;
                }
            }
            catch
            {
            }
            CheckError(response_str);
            return resp_val;
        }

        //
        // Command response parser
        // Parses command response message body
        //
        // @param[in] response_str
        //      response message string
        // @return bool
        //		false - invalid response message or given command id doesn't match with initial command id(in response message body id value not found).     
        //
        public override bool ParseResponse(string response_str)
        {
            bool res = false;
            try
            {
                // Unlike the base class, "OK" is not required, and is_error is not updated here.
                res = response_str.Contains("$PSTM" + command_name)
                    || response_str.Contains("$PSTMVER");
            }
            catch
            {
            }
            return res;
        }
        #endregion
    }
}
