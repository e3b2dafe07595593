using System;

namespace nmea
{
    /// <summary>
    /// Command (message) SETPAR description class.
    /// </summary>
    public class st_command_setpar : st_command
    {
        /// <summary>
        /// Parameter and its value.
        /// </summary>
        public readonly st_command_parameter_value parameter_value;

        /// <summary>
        /// Creates new instance of __st_command_setpar__ class.
        /// </summary>
        public st_command_setpar(st_command_parameter_value _parameter_value)
            : base("SETPAR")
        {
            parameter_value = _parameter_value;

            // The address is the block digit followed by a three-digit ID, so block 1 with ID 200
            // gives "1200". The message ends in '*' with no checksum digits.
            full_message = "$PSTM" + command_name +
                "," + ((int)parameter_value.configuration_block).ToString() + parameter_value.parameter_id.ToString("000") +
                "," + parameter_value.parameter_value +
                "," + ((int)parameter_value.mode).ToString() +
                "*" + Environment.NewLine;
        }

        /// <summary>
        /// Parses the command response to object.
        /// </summary>
        /// <param name="response_str">Response to SETPAR command.</param>
        /// <returns>object representing the instance of the __st_command_parameter__ type, if the response is valid, and __null__ otherwise.</returns>
        public override object ParseDataResponse(string response_str)
        {
            object res = null;
            
            try
            {
                string body = GetBody(response_str);
                if (string.IsNullOrEmpty(body) == false)
                {
                    string[] fields = body.Split(",".ToCharArray());
                    if (fields[0] == ValidResponseMarker)
                    {
                        // The address field is split back into its parts: the first digit is the
                        // block and the rest is the ID. A cast from an out-of-range digit is not
                        // checked.
                        res = new st_command_parameter((st_command_parameter.ConfigurationBlock)int.Parse(fields[1].Substring(0, 1)),
                            int.Parse(fields[1].Substring(1)));
                    }
                }
            }
            catch
            {
            }

            // This is called outside the try block, so any exception it raises reaches the caller.
            CheckError(response_str);
            
            return res;
        }
    }
}
