/*
 * Adds the "$PMTK" prefix that MTK commands and replies begin with.
 */
namespace nmea
{
    public abstract class mtk_general : general
    {
        public const string MessagePrefix = "$PMTK";
    }
}
