/*
 * Builds PPS command 2, which sends the ordinal of the pulse output mode.
 */
namespace nmea
{
    public class pps_if_out_mode_cmd : pps_cmd
    {
        #region types

        /// <summary>
        /// always_enable 0, on_even_second 1 and on_odd_second 2 are sent as they are.
        /// </summary>
        public enum OutMode
        {
            always_enable,
            on_even_second,
            on_odd_second
        }

        #endregion

        #region public properties

        public readonly OutMode mode;

        #endregion

        #region initialization

        //
        // @param[in] _mode
        //      pulse output mode
        //
        public pps_if_out_mode_cmd(OutMode _mode) : base(2)
        {
            mode = _mode;
            // For example, on_odd_second gives "2,2".
            this.body += ("," + ((int)mode).ToString());
        }

        #endregion

    }
}
