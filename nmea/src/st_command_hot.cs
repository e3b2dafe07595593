using System;

namespace nmea
{
    /// <summary>
    /// Command (message) HOT description class.
    /// </summary>
    public class st_command_hot : st_command
    {
        /// <summary>
        /// Creates new instance of __st_command_hot__ class.
        /// </summary>
        public st_command_hot()
            : base("HOT")
        {
            full_message = "$PSTM" + command_name + Environment.NewLine;
        }

        /// <summary>
        /// Parses the command response to object.
        /// </summary>
        /// <param name="response_str">Response to HOT command.</param>
        /// <returns>
        /// __true__ if the response on HOT command is valid, and __false__ in otherwise.
        /// </returns>
        public override object ParseDataResponse(string response_str)
        {
            object res = null;

            try
            {
                // A $PSTMVER line also counts as success, as well as the command echo.
                if ((response_str.Contains("$PSTM" + command_name)) ||
                    (response_str.Contains("$PSTMVER")))
                {
                    res = true;
                }
            }
            catch
            {
            }

            CheckError(response_str);

            return res;
        }

        /// <summary>
        /// Parses the command response.
        /// </summary>
        /// <param name="response_str">Response from HOT command which is not started with _$_ symbol.</param>
        /// <returns>
        /// __true__ if the response on HOT command is valid, and __false__ in otherwise.
        /// </returns>
        public override bool ParseResponse(string response_str)
        {
            bool res = false;

            try
            {
                // Unlike ParseDataResponse, this overload does not call CheckError, so error
                // replies do not throw here.
                res = ((response_str.Contains("$PSTM" + command_name)) ||
                    (response_str.Contains("$PSTMVER")));
            }
            catch
            {
            }

            return res;
        }
    }
}
