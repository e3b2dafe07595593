using System;
using System.Globalization;

namespace nmea
{
    /// <summary>
    /// Command (message) GETSWVER description class.
    /// </summary>
    public class st_command_getswver : st_command
    {
        /// <summary>
        /// Creates new instance of __st_command_getswver__ class.
        /// </summary>
        public st_command_getswver()
            : base("GETSWVER")
        {
            // The request has no checksum, only the command name and a line break.
            full_message = "$PSTM" + command_name + Environment.NewLine;
        }

        /// <summary>
        /// Parses the command response to object.
        /// </summary>
        /// <param name="response_str">Response to GETSWVER command.</param>
        /// <returns>object representing the instance of the __st_command_software_version__ type.</returns>
        public override object ParseDataResponse(string response_str)
        {
            object res = null;

            try
            {
                // Searching for the marker lets the reply contain other lines before the $PSTMVER
                // line.
                int pstmver_pos = response_str.IndexOf("$PSTMVER");
                if (pstmver_pos >= 0)
                {
                    int end_line_pos = response_str.IndexOf(Environment.NewLine, pstmver_pos);
                    int checksum_pos = response_str.IndexOf("*", pstmver_pos);

                    if (end_line_pos > 0)
                    {
                        // With a checksum on the line, the version is everything after the first
                        // comma of the body, and no compiler type or date is parsed.
                        if (checksum_pos > 0 && checksum_pos < end_line_pos)
                        {
                            string version_body = GetBody(response_str, "$PSTMVER");
                            res = new st_command_software_version(version_body.Substring(version_body.IndexOf(",") + 1), "", DateTime.MinValue);
    
                        }
                        else
                        {
                            // Without a checksum the line is split by hand. Fields 3 and 4 are
                            // joined and parsed as MMddyyyyHHmmss. Note that HH is 24-hour format,
                            // so an hour of 13 or above is accepted.
                            string[] version_body_fileds = response_str.Substring(pstmver_pos + 1, end_line_pos - (pstmver_pos + 1))
                            .Split(",".ToCharArray());

                            res = new st_command_software_version(
                                version_body_fileds[1],
                                version_body_fileds.Length > 2 ? version_body_fileds[2] : "",
                                version_body_fileds.Length > 4 ? DateTime.ParseExact(version_body_fileds[3] + version_body_fileds[4], "MMddyyyyHHmmss",
                                    CultureInfo.InvariantCulture) : DateTime.MinValue);
                        }
                    }
                }
            }
            catch
            {
            }

            // This runs outside the try block, so an error it raises reaches the caller even after
            // a version was parsed.
            CheckError(response_str);

            return res;
        }
    }
}
