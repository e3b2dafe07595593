using System;
using System.Linq;

namespace nmea
{
    /// <summary>
    /// Command (message) INDBEPHEM description class.
    /// </summary>
    public class st_command_indbephem : st_command
    {
        /// <summary>
        /// Satellite ID.
        /// </summary>
        public readonly int sattelite_id;
        /// <summary>
        /// Individual satellite ephemeris of GNSS satellite in a raw format that can be stored in the dedicated ST module memory. 
        /// </summary>
        public readonly byte[] data;

        /// <summary>
        /// Creates new instance of __st_command_indbephem__ class.
        /// </summary>
        public st_command_indbephem(int _sattelite_id, byte[] _data)
            : base("INDBEPHEM")
        {
            sattelite_id = _sattelite_id;
            data = _data;

            // The payload is written as uppercase hex with no separators, preceded by its byte
            // count. For example, {0x0A, 0xFF} gives ",2,0AFF".
            full_message = "$PSTM" + command_name + "," + sattelite_id.ToString()
                + "," + this.data.Length.ToString() + "," + BitConverter.ToString(this.data).Replace("-", "");
            
            // The checksum is taken over everything after '$' and written as two uppercase hex
            // digits after '*'.
            full_message = full_message + "*" +
                        checksum.Calculate(full_message.Substring(1)).ToString("X2") + Environment.NewLine;
        }

        /// <summary>
        /// Parses the command response.
        /// </summary>
        /// <param name="response_str">Response from INDBEPHEM command.</param>
        /// <returns>
        /// __true__ if the response on INDBEPHEM command is valid.
        /// </returns>
        public override bool ParseResponse(string response_str)
        {
            bool res = false;

            try
            {
                // Success requires both the echoed command with a comma and the valid-response
                // marker.
                res = (response_str.Contains("$PSTM" + command_name + ","))
                    && (response_str.Contains(ValidResponseMarker));
            }
            catch
            {
            }

            CheckError(response_str);

            return res;
        }
    }
}
