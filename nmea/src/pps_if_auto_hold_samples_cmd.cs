/*
 * Builds PPS command 14 with one sample count appended, for example 100 gives "14,100".
 */
using System;

namespace nmea
{
    public class pps_if_auto_hold_samples_cmd : pps_cmd
    {
        #region public properties

        public readonly int auto_hold_samples_number;

        #endregion

        #region initialization

        public pps_if_auto_hold_samples_cmd(int _auto_hold_samples_number) : base(14)
        {
            // Zero is accepted; only negative counts throw.
            if( _auto_hold_samples_number < 0 )
                throw new System.Exception("PPS_IF_AUTO_HOLD_SAMPLES_CMD - invalid number!");

            auto_hold_samples_number = _auto_hold_samples_number;
            this.body += ("," + auto_hold_samples_number.ToString());
        }

        #endregion
    }
}
