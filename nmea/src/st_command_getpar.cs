using System;

namespace nmea
{    
    //
    // Command to request configuration block information from the receiver.
    //
    public class st_command_getpar : st_command
    {
        #region constants

        /// <summary>
        /// A GETPAR request is answered by a SETPAR sentence.
        /// </summary>
        const string ResponseName = "SETPAR";

        #endregion

        #region public properties

        //
        // parameter to request
        //
        public readonly st_command_parameter parameter;

        #endregion

        #region initialization

        //
        // Initialization
        //
        // @param[in] _parameter
        //      parameter to request
        //
        public st_command_getpar(st_command_parameter _parameter) : base("GETPAR")
        {
            this.parameter = _parameter;
            // The block digit and a three-digit id are joined; for example block 2 and id 5 give
            // "2005". The '*' is sent with no checksum.
            full_message = "$PSTM" + command_name + "," + ((int)parameter.configuration_block).ToString() + parameter.parameter_id.ToString("000") + "*" + Environment.NewLine;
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
            object obj_result = null;
            try
            {

               string str_body = null;
                // Only the first SETPAR is used, and its checksum is not checked, unlike in
                // GetBody.
                int pos = response_str.IndexOf("$PSTM" + st_command_getpar.ResponseName);
                if (pos >= 0)
                {
                    int cs_pos = response_str.IndexOf("*", pos);
                    if (cs_pos >= 0)
                    {
                        string s = response_str.Substring(pos + 1, cs_pos - (pos + 1));
                        
                        str_body = s.Substring(("$PSTM".Substring(1) + st_command_getpar.ResponseName).Length);
                        
                    }
                }

                if (!string.IsNullOrEmpty(str_body))
                {
                    // The body begins with ',', so field 1 is the block and id, and field 2 is the
                    // value.
                    string[] param_vals = str_body.Split(",".ToCharArray());
                    string value = param_vals[2];
                    // Values that contain commas are joined again; empty parts are dropped.
                    for(int i=3; i<param_vals.Length; ++i)
                    {
                        if(!string.IsNullOrEmpty(param_vals[i]))
                            value += ("," + param_vals[i]);
                    }

                    // The first digit is the block and the rest is the id; this works only for
                    // one-digit block numbers.
                    obj_result = new st_command_parameter_value((st_command_parameter.ConfigurationBlock)int.Parse(param_vals[1].Substring(0, 1)), int.Parse(param_vals[1].Substring(1)), value, st_command_parameter_value.WriteMode.overwrite);
                }
            }
            catch
            {
            }
            CheckError(response_str);
            return obj_result;
        }
        #endregion
    }
}
