/*
 * Builds PPS command 11, whose single field is a bit mask of the two flags: GPS adds 1 and GLONASS
 * adds 2.
 */
namespace nmea
{
    public class pps_if_constellation_mask_cmd : pps_cmd
    {
        #region public properties
        
        public readonly bool is_use_gps_constellation;
        public readonly bool is_use_glonass_constellation;
        #endregion

        #region initialization

        //
        // Initialization
        //
        // @param[in] _is_use_gps_constellation
        //      specify if GPS is used
        // @param[in] _is_use_glonass_constellation
        //      specify if GLONASS is used
        //
        public pps_if_constellation_mask_cmd(bool _is_use_gps_constellation, bool _is_use_glonass_constellation) : base(11)
        {
            is_use_gps_constellation = _is_use_gps_constellation;
            is_use_glonass_constellation = _is_use_glonass_constellation;
            // For example, both true gives "11,3", GLONASS only gives "11,2", and neither gives
            // "11,0".
            this.body += ("," + ((is_use_gps_constellation ? 1 : 0) + (is_use_glonass_constellation ? 2 : 0)).ToString());
        }
        #endregion
    }
}
