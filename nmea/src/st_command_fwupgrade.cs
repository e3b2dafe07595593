/*
 * Sends the bare $PSTMFWUPGRADE line with no fields or checksum, and relies on st_command for
 * response parsing.
 */
using System;

namespace nmea
{
    //
    // Firmware upgrade
    //
    public class st_command_fwupgrade : st_command
    {
        #region initialization
        
        //
        // Initialization
        //
        public st_command_fwupgrade() : base("FWUPGRADE") 
        {
            full_message = "$PSTM" + command_name + Environment.NewLine;
        }
        #endregion
    }
}
