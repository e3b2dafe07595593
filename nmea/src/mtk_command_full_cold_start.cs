namespace nmea
{
    // MTK command to discard all data
    public class mtk_command_full_cold_start : mtk_command
    {
        /// <summary>
        /// The base class receives the command number as the string "104"; the number appears only
        /// as given.
        /// </summary>
        public mtk_command_full_cold_start() : base("104") { }
    }
}
