using System;

namespace nmea
{
    //
    // CLRALMS - Clear Stored Almanac Data
    //
    public class st_command_clralms : st_command
    {
        #region initialization

        //
        // Initialization
        //
        public st_command_clralms() : base("CLRALMS") 
        {
            // Sent with no checksum or arguments.
            full_message = "$PSTM" + command_name + Environment.NewLine;
        }

        #endregion

        #region public functions
        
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
                // Any text that holds the command name counts as a reply, including an echo or an
                // ERROR line; is_error is what tells them apart.
                res = response_str.Contains("$PSTM" + command_name);
                CheckError(response_str);
            }
            catch
            {
            }
            return res;
        }
        #endregion
    }
}
