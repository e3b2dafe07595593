using System;

namespace nmea
{
    /// <summary>
    /// PPS command 10: appends the elevation mask in degrees to the body.
    /// </summary>
    public class pps_if_elevation_mask_cmd : pps_cmd
    {
        #region public properties

        public readonly int elevation_mask;

        #endregion

        #region initialization

        //
        // @param[in] _elevation_mask
        //      elevation mask in degrees
        //
        public pps_if_elevation_mask_cmd(int _elevation_mask) : base(10)
        {
            // This check reads the parameter before the field is assigned.
            if( _elevation_mask < 0 || _elevation_mask > 90 )
                throw new System.Exception("PPS_IF_ELEVATION_MASK_CMD invlid elevation mask!");

            elevation_mask = _elevation_mask;
            this.body += ("," + elevation_mask.ToString());
        }

        #endregion
    }
}
