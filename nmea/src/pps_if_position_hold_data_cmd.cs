using System;
using System.Globalization;

namespace nmea
{
    /// <summary>
    /// PPS command 13: can be built from values to send, or parsed from a reply body of six fields.
    /// </summary>
    public class pps_if_position_hold_data_cmd : pps_cmd
    {
        #region constants

        /// <summary>
        /// The six fields are the enable flag, latitude value, its direction, longitude value, its
        /// direction, and altitude.
        /// </summary>
        public const int ParameterNumber = 6;

        #endregion

        #region public properties

        public readonly bool is_position_hold_enabled;
        public readonly latitude position_hold_latitude;
        public readonly longitude position_hold_longitude;
        public readonly Double position_hold_altitude;

        #endregion

        #region initialization

        //
        // Initialization
        //
        // @param[in] _is_position_hold_enabled
        //      enable/disable position hold value saving  
        // @param[in] _position_hold_latitude
        //      latitude value to save for position hold
        // @param[in] _position_hold_longitude
        //      longitude value to save for position hold
        // @param[in] _position_hold_altitude
        //      altitude value to save for poisition hold
        //
        public pps_if_position_hold_data_cmd(bool _is_position_hold_enabled, latitude _position_hold_latitude, longitude _position_hold_longitude, Double _position_hold_altitude) : base(13)
        {
            is_position_hold_enabled = _is_position_hold_enabled;
            // The coordinate is rebuilt with 5 minute-fraction digits, so the string sent has that
            // precision whatever the caller's instance used.
            position_hold_latitude = new latitude(_position_hold_latitude.Degree, 5);
            position_hold_longitude = new longitude(_position_hold_longitude.Degree, 5);
            position_hold_altitude = _position_hold_altitude;
            this.body += ("," + 
                        (is_position_hold_enabled ? "1" : "0" ) + "," +
                        position_hold_latitude.value_str + "," + position_hold_latitude.direction + "," +
                        position_hold_longitude.value_str + "," + position_hold_longitude.direction + "," +
                        position_hold_altitude.ToString(CultureInfo.InvariantCulture)
                        );
        }

        //
        // Command constructor to parse recieved command
        //
        // @param[in] data_str
        //      command data string
        //
        public pps_if_position_hold_data_cmd(string data_str) : base(13, data_str)
        {
            try
            {
                // RemoveEmptyEntries means that an empty field shifts the others and the count
                // check then fails.
                string[] param_vals = data_str.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                if (param_vals == null || param_vals.Length != ParameterNumber)
                    throw new Exception("invalid data format!");

                // Any text other than "1" counts as disabled.
                is_position_hold_enabled = param_vals[0] == "1";
                position_hold_latitude = new latitude(param_vals[1], param_vals[2]);
                position_hold_longitude = new longitude(param_vals[3], param_vals[4]);
                position_hold_altitude = double.Parse(param_vals[5],  CultureInfo.InvariantCulture);
            }
            catch (System.Exception e)
            {
                // Any inner failure, including the count check, is wrapped with the command name
                // and rethrown.
                throw new Exception("PPS_IF_POSITION_HOLD_DATA_CMD error: " + e.Message);
            }
        }

        #endregion

        #region public functions

        //
        // Parses POSITION_HOLD_DATA command response message body.
        //
        // @param[in] resp_str
        //      response message string
        // @return object
        //		parsed position hold data command
        //
        public override object ParseDataResponse(string resp_str)
        { 
            return new pps_if_position_hold_data_cmd(resp_str);
        }

        #endregion
    }
}
