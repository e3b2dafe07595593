/*
 * Builds or reads the INITGPS command, which carries a reference position, altitude and date-time
 * as comma-separated fields. One constructor formats the fields from typed values. The other
 * splits an existing command string back into the same fields and keeps that string as the
 * message. Neither constructor adds a checksum.
 */
using System;
using System.Linq;

namespace nmea
{
    /// <summary>
    /// Command (message) INITGPS description class.
    /// </summary>
    public class st_command_initgps : st_command
    {
        /// <summary>
        /// Current reference position.
        /// </summary>
        public readonly point point;

        /// <summary>
        /// Altitude, in meters.
        /// </summary>
        public readonly int altitude;

        /// <summary>
        /// DateTime object.
        /// </summary>
        public readonly DateTime date_time;

        /// <summary>
        /// Creates new instance of __st_command_initgps__ class.
        /// </summary>
        public st_command_initgps(point _point, int _altitude, DateTime _date_time)
            : base("INITGPS")
        {
            point = _point;
            altitude = _altitude;
            date_time = _date_time;

            // Each coordinate string is cut to at most 8 characters, so a 9-character value such
            // as 4807.0380 is sent as 4807.038. Altitude is padded to 4 digits, the year to 4, and
            // the other date parts to 2.
            full_message = "$PSTM" + command_name +
                "," + point.latitude.value_str.Substring(0, point.latitude.value_str.Length >= 8 ? 8 : point.latitude.value_str.Length) +
                "," + point.latitude.direction +
                "," + point.longitude.value_str.Substring(0, point.longitude.value_str.Length >= 8 ? 8 : point.longitude.value_str.Length) +
                "," + point.longitude.direction +
                "," + altitude.ToString("0000") +
                "," + (date_time.Day).ToString("00") +
                "," + (date_time.Month).ToString("00") +
                "," + date_time.Year.ToString("0000") +
                "," + (date_time.Hour).ToString("00") +
                "," + (date_time.Minute).ToString("00") +
                "," + (date_time.Second).ToString("00") + Environment.NewLine;
            
        }

        /// <summary>
        /// Creates new instance of __st_command_initgps__ class.
        /// </summary>
        public st_command_initgps(string _command_str)
            : base("INITGPS")
        {
            // This only checks that the name appears somewhere in the text. Null or empty input
            // throws before Split is reached.
            if (string.IsNullOrEmpty(_command_str) || (!_command_str.Contains("INITGPS")))
            {
                throw new Exception("Invalid command format!");
            }

            string[] command_parts = _command_str.Split(",".ToCharArray());

            // Exactly 12 fields are required: the command name, four coordinate fields, altitude,
            // then day, month, year, hour, minute and second.
            if (command_parts.Length != 12)
            {
                throw new Exception("Invalid command format!");
            }

            point = new point(command_parts[1].Substring(0, command_parts[1].Length >= 8 ? 8 : command_parts[1].Length), command_parts[2],
                command_parts[3].Substring(0, command_parts[3].Length >= 8 ? 8 : command_parts[3].Length), command_parts[4]);

            altitude = int.Parse(command_parts[5]);

            // The fields arrive in day, month, year order, so DateTime takes them reversed as
            // parts 8, 7 and 6. Any out-of-range value makes the constructor throw.
            date_time = new DateTime(int.Parse(command_parts[8]), int.Parse(command_parts[7]), int.Parse(command_parts[6]),
                    int.Parse(command_parts[9]), int.Parse(command_parts[10]), int.Parse(command_parts[11]));

            // full_message keeps the input text itself rather than rebuilding it from the parsed
            // fields.
            full_message = _command_str + Environment.NewLine;
        }
    }
}
