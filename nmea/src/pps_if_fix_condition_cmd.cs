/*
 * Builds PPS command 8, which sends the ordinal of the required fix condition.
 */
namespace nmea
{
    public class pps_if_fix_condition_cmd : pps_cmd
    {
        #region types

        /// <summary>
        /// The implicit values fix_no 0, fix_2D 1 and fix_3D 2 are sent as they are, so member
        /// order matters.
        /// </summary>
        public enum FixCondition
        {
            fix_no,
            fix_2D,
            fix_3D
        }

        #endregion

        #region public properties

        public readonly FixCondition condition;

        #endregion

        #region initialization

        //
        // @param[in] _condition
        //      2D/3D fix condition to use for pulse output.
        //
        public pps_if_fix_condition_cmd(FixCondition _condition) : base(8)
        {
            condition = _condition;
            // For example, fix_3D gives "8,2".
            this.body += ("," + ((int)condition).ToString());
        }

        #endregion
    }
}
