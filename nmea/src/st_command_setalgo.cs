using System;

namespace nmea
{
    /// <summary>
    /// Command (message) SETALGO description class.
    /// </summary>
    public class st_command_setalgo : st_command
    {
        /// <summary>
        /// Algorithm.
        /// </summary>
        public readonly st_command_algorithm_response_data algorithm;

        /// <summary>
        /// Creates new instance of __st_command_setalgo__ class.
        /// <param name="_algorithm">Algorithm.</param>
        /// </summary>
        public st_command_setalgo(st_command_algorithm_response_data _algorithm)
            : base("SETALGO")
        {
            algorithm = _algorithm;

            // Both values are formatted with the default ToString.
            full_message = "$PSTM" + command_name + "," + algorithm.algorithm_type.ToString() +
                "," + algorithm.algorithm_status.ToString() + Environment.NewLine;
        }

        /// <summary>
        /// Parses the command response to object.
        /// </summary>
        /// <param name="response_str">Response to SETALGO command.</param>
        /// <returns>object representing the instance of the __st_command_algorithm_response_data__ type.</returns>
        public override object ParseDataResponse(string response_str)
        {
            object res = null;

            try
            {
                string body = GetBody(response_str);
                if (string.IsNullOrEmpty(body) == false)
                {
                    string[] fields = body.Split(",".ToCharArray());
                    // Only replies whose first field is the valid marker produce a result. Missing
                    // fields throw and are swallowed, leaving null.
                    if (fields[0] == ValidResponseMarker)
                    {
                        res = new st_command_algorithm_response_data(int.Parse(fields[1]),
                            int.Parse(fields[2]));
                    }
                }
            }
            catch
            {
            }

            // This is called outside the try block, so an error it raises propagates to the
            // caller.
            CheckError(response_str);

            return res;
        }

    }
}
