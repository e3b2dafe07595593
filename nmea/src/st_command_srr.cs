/*
 * Sends $PSTMSRR with no arguments and counts either an echo of it or a $PSTMVER line as a reply.
 */
using System;
using System.Linq;

namespace nmea
{
	/// <summary>
	/// $PSTMSRR message class
	/// </summary>
	public class st_command_srr : st_command
	{
		// No default constructor, empty constructor not allowed
		public st_command_srr()
			: base( "SRR" )
		{
			this.full_message = "$PSTM" + command_name + "\r\n";
		}

		public override object ParseDataResponse( string response_str )
		{
			object res = null;

			try
			{
				// Returns boxed true on a match and null otherwise. CheckError is called whether
				// or not the reply matched.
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
				// $PSTMSRR or $PSTMVER,1.4E8 ...
				res = response_str.Contains( "$PSTM" + this.command_name ) ||
					response_str.Contains( "$PSTMVER" );
			}
			catch
			{ }

			return res;
		}
	}
}
