/*
 * Builds PPS command 20, which sends a constellation's enum ordinal and then a delay in
 * nanoseconds.
 */
namespace nmea
{
    public class pps_if_constellation_rf_delay_cmd : pps_cmd
    {
        #region types

        /// <summary>
        /// The implicit values gps 0 and glonass 1 are sent as they are, so reordering the members
        /// changes the command.
        /// </summary>
        public enum SatelliteConstellationType
        {
            gps,
            glonass
        }

        #endregion

        #region public properties

        public readonly SatelliteConstellationType satellite_type;
        public readonly int time_delay_ns;

        #endregion

        #region initialization

        //
        // @param[in] _satellite_type
        //      satellite constellation type
        // @param[in] _time_delay_ns
        //      time delay in ns constand to set    
        //
        public pps_if_constellation_rf_delay_cmd(SatelliteConstellationType _satellite_type, int _time_delay_ns) : base(20)
        {
            satellite_type = _satellite_type;
            time_delay_ns = _time_delay_ns;
            // For example, glonass with 35 gives "20,1,35"; the delay is not range-checked and may
            // be negative.
            this.body += ("," + ((int)satellite_type).ToString() + "," + time_delay_ns.ToString());
        }

        #endregion
    }
}
