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
		/// CheckError sits inside the try, so any exception it throws is swallowed and false is
		/// returned.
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
