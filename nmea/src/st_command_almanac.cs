/*
 * Builds or parses a $PSTMALMANAC sentence that carries a satellite id, a byte count and the bytes
 * as hex. The byte-array constructor writes the whole sentence and appends a checksum. The string
 * constructor finds the sentence through GetBody, which accepts only a matching checksum, decodes
 * the three fields, and keeps the received text as the message.
 */
using System;
using System.Globalization;

namespace nmea
{
    //
    // Download Almanac Data or Receive Almanac data
    //
    public class st_command_almanac : st_command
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
        // Initialization
        //
        // @param[in] _sattelite_id
        //      sattelite id
        // @param[in] _data
        //      data to write
        //
        public st_command_almanac(int _sattelite_id, byte[] _data) : base("ALMANAC")
        {
            sattelite_id = _sattelite_id;
            data = _data;
            // The length field is the byte count, half the number of hex digits that follow.
            full_message = "$PSTM" + command_name + "," + sattelite_id.ToString() + "," + data.Length.ToString() + ",";
            // BitConverter gives text such as "0A-FF"; removing the dashes leaves "0AFF" in upper
            // case.
            full_message += BitConverter.ToString(data).Replace("-", "");
            // The checksum covers everything after '$' up to but not including '*', and is written
            // as two upper-case hex digits.
            full_message += ("*" + nmea.checksum.Calculate(full_message.Substring(1)).ToString("X2") + Environment.NewLine);
        }

        //
        // Command constructor to parse recieved command
        //
        // @param[in] _command_str
        //      command data string ($PSTM and * subscribed data)
        //
        public st_command_almanac(string _command_str) : base("ALMANAC")
        {
            // Null means no $PSTMALMANAC sentence with a valid checksum was found.
            string res_body = GetBody(_command_str);
            if (string.IsNullOrEmpty(res_body))
                throw new Exception("Invalid command format!");
            // The body starts with a comma, so element 0 is empty; for example ",5,2,0AFF" splits
            // into "", "5", "2" and "0AFF".
            string[] param_vals = res_body.Split(",".ToCharArray());
            if (param_vals.Length != 4)
                throw new Exception("Invalid command format!");

            sattelite_id = int.Parse(param_vals[1]);
            int data_len = int.Parse(param_vals[2]);
            data = new byte[data_len];
            // The declared length drives the loop: too few hex digits make Substring throw, and
            // extra digits are ignored.
            for (int i = 0; i < data_len; ++i)
                data[i] = byte.Parse(param_vals[3].Substring(i * 2, 2), NumberStyles.AllowHexSpecifier);

            // The received sentence is reused as the message rather than rebuilt.
            full_message = _command_str + Environment.NewLine;
        }

        #endregion
    }
}
