using System;
using System.Globalization;

namespace nmea
{
    //
    // GETRTCTIME - Get Real Time Clock (RTC) Time Command 
    //    
    public class st_command_getrtctime : st_command
    {
        #region initialization

        //
        // GETRTCTIME - Get Real Time Clock (RTC) Time Command. 
        //
        public st_command_getrtctime() : base("GETRTCTIME")
        {
            // A trailing comma with an empty argument, and no checksum.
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
                string res_body = GetBody(response_str);
                if (!string.IsNullOrEmpty(res_body))
                {
                    string[] arr_res_body = res_body.Split(",".ToCharArray());

                    // The time and the date are joined for parsing, for example
                    // "123456.78"+"010120"; this needs exactly two fraction digits.
                    resp_val = new st_command_rtc_response_data( DateTime.ParseExact(arr_res_body[0] + arr_res_body[1], "HHmmss.ffddMMyy", CultureInfo.InvariantCulture)
                        , (st_command_rtc_response_data.RTSStatus)int.Parse(arr_res_body[2])
                        , (st_command_rtc_response_data.TimeValidity)int.Parse(arr_res_body[3]));

                }
            }
            catch { }
            CheckError(response_str);
            return resp_val;
        }
        #endregion
    }
}
