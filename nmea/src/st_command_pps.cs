/*
 * Builds a $PSTMPPS get or set request around a pps_cmd and checks replies against the same mode
 * and command id. The constructor stores both values, and the two parse methods later use them to
 * match the reply. Data parsing hands the reply body over to the pps_cmd itself.
 */
using System;

namespace nmea
{
	/// <summary>
	/// $PSTMPPS message class
	/// </summary>
	public class st_command_pps : st_command
	{
		public enum CommandMode
		{
			get = 1,
			set = 2
		}
		public pps_cmd cmd;
		public CommandMode command_mode;

		// No default constructor, empty constructor not allowed
		public st_command_pps( pps_cmd _cmd, CommandMode _command_mode )
			: base( "PPS" )
		{
			this.cmd = _cmd;
			this.command_mode = _command_mode;
			this.full_message = "$PSTM" + command_name + "," + ( (int)this.command_mode ).ToString() + "," + this.cmd.body + "\r\n";
		}

		public override bool ParseResponse( string response_str )
		{
			bool res = false;

			try
			{
				string body = this.GetBody( response_str, null );
				if ( !String.IsNullOrEmpty( body ) )
				{
					string[] fields = body.Split( new string[] { "," }, StringSplitOptions.RemoveEmptyEntries );
					int mode = int.Parse( fields[1] );
					int id = int.Parse( fields[2] );
					// Fields are read as marker, mode, id. Empty entries were removed, so a blank
					// field shifts the ones after it. A reply with too few fields throws on
					// indexing, and the catch leaves false.
					res = fields[0] == st_command.ValidResponseMarker && mode == (int)this.command_mode && id == this.cmd.id;
				}
			}
			catch
			{ }

			return res;
		}

		public override object ParseDataResponse( string response_str )
		{
			object res = null;

			try
			{
				res = this.cmd.ParseDataResponse( this.GetBody( response_str, "$PSTM" + this.command_name + "," + ( (int)this.command_mode ).ToString() + "," + this.cmd.id.ToString() + "," ) );
			}
			catch
			{ }

			return res;
		}
	}
}
