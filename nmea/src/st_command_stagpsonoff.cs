/*
 * Builds a $PSTMSTAGPSONOFF request carrying 1 or 0 and reads the outcome from status lines.
 */
using System;
using System.Linq;

namespace nmea
{
	/// <summary>
	/// $PSTMSTAGPSONOFF message class
	/// </summary>
	public class st_command_stagpsonoff : st_command
	{
		public readonly bool enable;

		// No default constructor, empty constructor not allowed
		public st_command_stagpsonoff( bool _enable )
			: base( "STAGPSONOFF" )
		{
			this.enable = _enable;
			this.full_message = "$PSTM" + command_name + "," + ( enable ? "1" : "0" ) + "\r\n";
		}

		public override object ParseDataResponse( string response_str )
		{
			bool? res = null;

			try
			{
				// STARTED gives true, SUSPENDED gives false and neither gives null. If both
				// appear, STARTED wins because it is checked first.
				if ( response_str.Contains( "$PSTMPOLSTARTED" ) )
				{
					res = true;
				}
				else if ( response_str.Contains( "$PSTMPOLSUSPENDED" ) )
				{
					res = false;
				}
			}
			catch
			{ }

			this.CheckError( response_str );
			return res;
		}
	}
}
