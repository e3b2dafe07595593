namespace nmea
{
	/// <summary>
	/// $PSTMTIMEINV message class
	/// </summary>
	public class st_command_timeinv : st_command
	{
		// No default constructor, empty constructor not allowed
		public st_command_timeinv()
			: base( "TIMEINV" )
		{
			// Only the command is sent; no reply parsing is overridden here.
			this.full_message = "$PSTM" + command_name + "\r\n";
		}
	}
}
