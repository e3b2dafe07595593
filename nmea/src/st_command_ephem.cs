/*
 * Builds or parses a $PSTMEPHEM sentence that carries a satellite id, a byte count and the bytes
 * as hex. The byte-array constructor writes the whole sentence with a checksum. The string
 * constructor finds the sentence through GetBody, which requires a matching checksum, decodes the
 * fields, and keeps the received text as the message.
 */
using System;
using System.Globalization;

namespace nmea
{
    //
    // Download Ephemeris Data
    //
    public class st_command_ephem : st_command
    {
        #region public properties

        //
        // Sattelite id
        //
        public readonly int sattelite_id;

        //
        // Command data
        //	
        public readonly byte[] data;

        #endregion

        #region initialization

        //
        // Download Ephemeris Data constructor
        //
        // @param[in] _sattelite_id
        //      sattelite id
        // @param[in] _data
        //      data to write
        //
        public st_command_ephem(int _sattelite_id, byte[] _data) : base("EPHEM")
        {
            sattelite_id = _sattelite_id;
            data = _data;
            // The count written is the number of bytes, which is half the number of hex digits.
            full_message = "$PSTM" + command_name + "," + sattelite_id.ToString() + "," + data.Length.ToString() + ",";
            // Dashes from BitConverter are removed, so the bytes 0x0A and 0xFF become "0AFF".
            full_message += BitConverter.ToString(data).Replace("-", "");
            // The checksum covers the text between '$' and '*' and is appended as two upper-case
            // hex digits.
            full_message += ("*" + nmea.checksum.Calculate(full_message.Substring(1)).ToString("X2") + Environment.NewLine);
        }
        
        //
        // Command constructor to parse recieved command
        //
        // @param[in] _command_str
        //      command data string ($PSTM and * subscribed data)
        //
        public st_command_ephem(string _command_str) : base("EPHEM")
        {
            // Null means no $PSTMEPHEM sentence with a valid checksum was found.
            string res_body = GetBody(_command_str);
            if (string.IsNullOrEmpty(res_body))
                throw new Exception("Invalid command format!");
            // Because the body begins with a comma, element 0 is empty and the id, count and hex
            // data are elements 1 to 3.
            string[] param_vals = res_body.Split(",".ToCharArray());
            if (param_vals.Length != 4)
                throw new Exception("Invalid command format!");

            sattelite_id = int.Parse(param_vals[1]);
            int data_len = int.Parse(param_vals[2]);
            data = new byte[data_len];
            // The parsed count decides how many digit pairs are read: a short hex string throws,
            // and surplus digits are ignored.
            for (int i = 0; i < data_len; ++i)
                data[i] = byte.Parse(param_vals[3].Substring(i * 2, 2), NumberStyles.AllowHexSpecifier);

            // The original sentence is kept as the message, so it is not re-encoded.
            full_message = _command_str + Environment.NewLine;
        }
        #endregion
    }
}
