namespace nmea
{
    // MTK command for clearing EPO (Extended Prediction Orbit) data
    public class mtk_command_clear_epo : mtk_command
    {
        /// <summary>
        /// The base class receives the command number as the string "127"; the number appears only
        /// as given.
        /// </summary>
        public mtk_command_clear_epo() : base("127") { }
    }
}
