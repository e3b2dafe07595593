/*
 * Builds PPS command 1, whose body becomes "1,1" to enable the pulse output or "1,0" to disable
 * it.
 */
namespace nmea
{
    public class pps_if_on_off_cmd : pps_cmd
    {
        #region public properties

        public readonly bool pps_enable;

        #endregion

        #region constructors

        public pps_if_on_off_cmd(bool _pps_enable)
            : base(1)
        {
            pps_enable = _pps_enable;
            body += ("," + (pps_enable ? "1" : "0"));
        }
        #endregion
    }
}
