/*
 * Base for PPS commands: each holds a numeric id and a body string that subclasses extend by
 * appending ",value" fields after the id. ParseDataResponse returns null unless a subclass
 * overrides it.
 */
namespace nmea
{
    //
    // Base class for PPS commands protocol
    //
    public abstract class pps_cmd
    {
        #region constants

        public const int MinSatteliteID = 1;
        public const int MaxSatteliteID = 96;
        public const int MinSatteliteNumber = 0;
        public const int MaxSatteliteNumber = 32;
        public const int MinElevationAngle = 0;
        public const int MaxElevationAngle = 90;

        #endregion

        #region public properties

        public string body { get; protected set; }
        public int id { get; protected set; }

        #endregion

        #region initialization
        public pps_cmd(int _id)
        {
            id = _id;
            // The body starts as the id in text, so id 14 gives "14".
            body = id.ToString();
        }

        public pps_cmd(int _id, string _body)
        {
            id = _id;
            // A null body becomes empty.
            body = _body ?? "";
        }
        #endregion

        #region public functions

        public virtual object ParseDataResponse(string resp_str)
        {
            return null;
        }
        #endregion

    }
}
