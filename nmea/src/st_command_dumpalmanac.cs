using System;

namespace nmea
{
    //
    // DUMPALMANAC - Dump almanac data
    //
    public class st_command_dumpalmanac : st_command
    {
        #region initialization

        //
        // Initializes a new instance of the st_command_dumpalmanac class.
        //
        public st_command_dumpalmanac() : base("DUMPALMANAC") 
        {
            // Sent with no checksum or arguments.
            full_message = "$PSTM" + command_name + Environment.NewLine;
        }
        #endregion
    }
}
