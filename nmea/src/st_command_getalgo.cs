using System;

namespace nmea
{
    //
    // Command to request algorithm binary mode information from the receiver.
    //
    public class st_command_getalgo : st_command
    {
        #region public properties

        //
        // requested algorithm type
        //
        public readonly int algorithm_type;

        #endregion

        #region initialization

        //
        // Initialization
        // 
        // @param[in] _algorithm_type
        //      requested algorithm type
        //
        public st_command_getalgo(int _algorithm_type) : base("GETALGO") 
        {
            algorithm_type = _algorithm_type;
            // The algorithm type is sent as a decimal argument, with no checksum.
            full_message = "$PSTM" + command_name + "," + algorithm_type.ToString() + Environment.NewLine;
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
                string res_body = GetBody(response_str); 
                if (!string.IsNullOrEmpty(res_body))
                {
                    // A valid body has the form "OK,<type>,<status>".
                    string[] arr_res_body = res_body.Split(",".ToCharArray());

                    // A body that does not start with "OK" gives null rather than throwing.
                    if (arr_res_body[0] == st_command.ValidResponseMarker)
                    {
                        // Missing fields throw, and the catch turns that into a null result.
                        resp_val = new st_command_algorithm_response_data(int.Parse(arr_res_body[1]), int.Parse(arr_res_body[2]));
                    }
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
