namespace nmea
{
    /// <summary>
    /// Values that the MTK commands send as numbers.
    /// </summary>
    public class mtk_defines
    {
        /// <summary>
        /// Datum index sent in $PMTK330.
        /// </summary>
        public enum Datum
        {
            WGS84 = 0
        }
    }
}
