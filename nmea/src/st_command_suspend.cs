using System;
using System.Linq;

namespace nmea
{
	/// <summary>
	/// $PSTMSUSPEND message class
	/// </summary>
	public class st_command_suspend : st_command
	{
		// No default constructor, empty constructor not allowed
		public st_command_suspend()
			: base( "SUSPEND" )
		{
			this.full_message = "$PSTM" + command_name + "\r\n";
		}

		/// <summary>
		/// Any echo of the command counts as a reply. CheckError throws nothing: an error reply
		/// still gives true and sets is_error, which the caller checks.
		/// </summary>
		public override bool ParseResponse( string response_str )
		{
			bool res = false;

			try
			{
				res = response_str.Contains( "$PSTM" + this.command_name );
				this.CheckError( response_str );
			}
			catch
			{ }

			return res;
		}
	}
}
