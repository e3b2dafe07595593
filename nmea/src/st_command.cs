using System;
using System.Globalization;


namespace nmea
{
    /// <summary>
    /// Base for $PSTM commands: holds the text to send and the checks for OK and ERROR replies.
    /// </summary>
    public abstract class st_command
    {
        #region constants

        //
        // Valid command response marker
        //
        public const string ValidResponseMarker = "OK";

        //
        // Invalid command response marker
        //
        public const string InvalidResponseMarker = "ERROR";

        #endregion

        #region private properties

        protected string command_name;

        #endregion

        #region public properties

        //
        // Commnad string body
        //
        protected string full_message = "";
        public string message
        {
            get { return full_message; }
        }

        //
        // Full command name (with $PSTM prefix)
        //        
        public string CommandName
        {
            // command_name is stored without the "$PSTM" prefix; this adds it.
            get { return "$PSTM" + command_name; }
        }

        //
        // Commnad response error flag
        //
        public bool is_error { get; protected set; }
        #endregion

        #region initialization
        //
        //
        // Initialization
        //
        public st_command(string _command_name)
        {
            command_name = _command_name;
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
        //		true - valid response message.
        //      false - invalid response message or given command id doesn't match with initial command id(in response message body id value not found).     
        //
        public virtual bool ParseResponse(string response_str)
        {
            bool res = false;
            try
            {
                // Requires "$PSTM<name>OK" run together, as in "$PSTMCOLDOK".
                res = response_str.Contains("$PSTM" + command_name + ValidResponseMarker);
                // The error flag is updated even when res is false; any exception, such as a null
                // string, leaves res false.
                CheckError(response_str);
            }
            catch
            {
            }
            return res;
        }

        //
        // Command response data parser
        // Parses command response data(specified in Addendum) message body
        //
        // @param[in] response_str
        //      response message string
        // @return object
        //		null - invalid response message or given command id doesn't match with initial command id(in response message body id value not found).     
        //
        public virtual object ParseDataResponse(string response_str)
        {
            // Only updates is_error; the base class has no data to return.
            CheckError(response_str);
            return null;
        }
        
        //
        // Returns command body string from or command response message body(if response_command specified)
        //
        // @param[in] response_str
        //      command response string
        // @param[in] response_command
        //      specify command of response body to be returned 	      
        // @return string
        //		null - invalid response message format  
        //      command body string     
        //
        public string GetBody(string response_str, string response_command = null)
        {
            string body = null;
            try
            {
                int cmd_pos = 0;
                // The search text includes '$', while the checksum covers only what follows it up
                // to '*'.
                string command_name = string.IsNullOrEmpty(response_command) ? "$PSTM" + this.command_name : response_command;
                // It keeps searching past matches whose checksum fails or is missing, so a later
                // copy can still be accepted.
                while ((cmd_pos = response_str.IndexOf(command_name, cmd_pos)) >= 0)
                {
                    int cs_pos = response_str.IndexOf("*", cmd_pos);
                    if (cs_pos >= 0)
                    {
                        string s = response_str.Substring(cmd_pos + 1, cs_pos - (cmd_pos + 1));
                        // A '*' without two hex digits after it throws, and the catch below turns
                        // that into a null result.
                        byte cs = Byte.Parse(response_str.Substring(cs_pos + "*".Length, 2), NumberStyles.HexNumber);
                        byte ccs = checksum.Calculate(s);
                        if (ccs == cs)
                        {
                            // Strips the name without its '$', so the body begins right after the
                            // command name, often with "," or "OK".
                            body = s.Substring((command_name.Substring(1)).Length);
                            break;
                        }
                    }
                    // Moves one character on, so the same match is not found again.
                    cmd_pos++;
                }
            }
            catch
            {                
            }
            // null means that no copy with a matching checksum was found, or parsing failed.
            return body;
        }

        //
        // Check if response is valid
        //
        // @return bool
        //      false - invalid response
        //      true - valid response
        //
        public bool IsValidDataResponse(string response_str)
        {
            bool res = false;
            try
            {
                string res_body = GetBody(response_str);
                if (!string.IsNullOrEmpty(res_body))
                {
                    // Valid only when the checked body begins with "OK".
                    res = (res_body.IndexOf(st_command.ValidResponseMarker) == 0);
                }
            }
           catch
            {                
            }
            return res;
        }

        //
        //
        // Check for error response
        //
        // @param[in] response_str
        //      command response string
        //
        public void CheckError(string response_str)
        {
            try
            {
                // Any "ERROR" anywhere in the string counts, if the command name also appears,
                // even in an unrelated sentence.
                is_error = response_str.Contains(command_name) && response_str.Contains(InvalidResponseMarker);
            }
            catch
            {
            }
        }
        #endregion
    }
}
