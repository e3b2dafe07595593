/*
 * Sends the bare $PSTMDUMPEPHEMS line with no fields or checksum, and leaves response handling to
 * the st_command base.
 */
using System;

namespace nmea
{
    //
    // DUMPEPHEMS - Dump ephemeris data
    //
    public class st_command_dumpephems : st_command
    {
        #region initialization
        //
        // Initialization
        //
        public st_command_dumpephems() : base("DUMPEPHEMS")
        {
            full_message = "$PSTM" + command_name + Environment.NewLine;
        }
        #endregion
    }
}
