/*
 * Sends $PSTMWARM with no arguments and counts either an echo of it or a $PSTMVER line as a reply.
 */
using System;
using System.Linq;

namespace nmea
{
	/// <summary>
	/// $PSTMWARM message class
	/// </summary>
	public class st_command_warm : st_command
	{
		// No default constructor, empty constructor not allowed
		public st_command_warm()
			: base( "WARM" )
		{
			this.full_message = "$PSTM" + command_name + "\r\n";
		}

		public override object ParseDataResponse( string response_str )
		{
			object res = null;

			try
			{
				// Yields boxed true on a match and null otherwise, and calls CheckError in every
				// case. ParseResponse below uses the same match but returns false and skips
				// CheckError.
				if ( response_str.Contains( "$PSTM" + this.command_name ) ||
					response_str.Contains( "$PSTMVER" ) )
				{
					res = true;
				}
			}
			catch
			{ }

			this.CheckError( response_str );
			return res;
		}

		public override bool ParseResponse( string response_str )
		{
			bool res = false;

			try
			{
				// $PSTMWARM or $PSTMVER,1.4E8...
				res = response_str.Contains( "$PSTM" + this.command_name ) ||
					response_str.Contains( "$PSTMVER" );
			}
			catch
			{ }

			return res;
		}
	}
}
