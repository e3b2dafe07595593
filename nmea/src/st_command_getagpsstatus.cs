using System;

namespace nmea
{
    //
    // GETAGPSSTATUS - Get AGPS Status
    //
    public class st_command_getagpsstatus : st_command
    {
        #region initialization

        //
        // This message is used to retrieve the current status of AGPS patches.
        //
        public st_command_getagpsstatus() : base("GETAGPSSTATUS") 
        {
            full_message = "$PSTM" + command_name + Environment.NewLine;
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
                // The reply has a different name from the request, so the search uses
                // "$PSTMAGPSSTATUS".
                string res_body = GetBody(response_str, "$PSTM" + "AGPSSTATUS"); 
                if (!string.IsNullOrEmpty(res_body))
                {                    
                    // Leading and trailing commas are trimmed; a body with more than one field
                    // fails to parse and gives null.
                    resp_val = int.Parse(res_body.Trim(",".ToCharArray()));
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
