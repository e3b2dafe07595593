using System;

namespace nmea
{
    //
    // Command that enable or disable 2d fix output.
    //
    public class st_command_2dfixonoff : st_command
    {
        #region public properties
        //
        // 2D mode enable flag
        //
        public readonly bool enable;
        #endregion

        #region initialization
        
        //
        // Initialization
        //
        // @param[in] _enable
        //      2d mode on/off
        //
        public st_command_2dfixonoff(bool _enable) : base("2DFIXONOFF") 
        {
            enable = _enable;
            // This is sent with no checksum.
            full_message = "$PSTM" + command_name + "," + (enable ? "1" : "0")+ Environment.NewLine;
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
            // Returns true for ENABLED, false for DISABLED and null otherwise; is_error is checked
            // in every case.
            object resp_val = null;
            try
            {
                // The name is run together with the state, as in "$PSTM2DFIXONOFFENABLED".
                if (response_str.Contains("$PSTM" + command_name + "ENABLED" ))
                {
                    resp_val = true;
                }
                else if (response_str.Contains("$PSTM" + command_name + "DISABLED" ))
                {
                    resp_val = false;
                }
            }
            catch
            {
            }
            CheckError(response_str);
            return resp_val;
        }
        #endregion
    }
}
