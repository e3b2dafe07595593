/*
 * Writes eight 32-bit words at a 16-bit offset and confirms the write from the echo. The
 * constructor rejects bad data before building the hex message. ParseResponse looks only for the
 * offset in the reply body.
 */
using System;
using System.Linq;

namespace nmea
{
	/// <summary>
	/// $PSTMSQISET message class
	/// </summary>
	public class st_command_sqiset : st_command
	{
		public const uint GlobalAddress = (uint)0x300F0000;
		public const int DataSize = 8;
		private const string HEXPrefix = "0x";

		private ushort address;
		private uint[] data;

		//No default constructor, empty constructor not allowed
		public st_command_sqiset( ushort _address, uint[] _data ) : base( "SQISET" )
		{
			// Exactly DataSize (8) values are required, and any other count throws here.
			if ( _data == null || _data.Length != st_command_sqiset.DataSize )
			{
				throw new Exception( "Invalid input data format!" );
			}

			address = _address;
			data = _data;
			this.full_message = "$PSTM" + command_name + ",0x" + address.ToString( "X" );
			for ( int i = 0; i < this.data.Length; i++ )
			{
				this.full_message += ",0x" + this.data[i].ToString( "X" );
			}
			this.full_message += "\r\n";
		}

		public override bool ParseResponse( string response_str )
		{
			bool res = false;

			try
			{
				string body = this.GetBody( response_str, "$PSTM" + this.command_name + st_command.ValidResponseMarker );
				if ( !String.IsNullOrEmpty( body ) )
				{
					// The offset is searched as four uppercase hex digits anywhere in the body;
					// for example, address 0x1A is searched as "001A".
					res = body.Contains( this.address.ToString( "X4" ) );
				}
			}
			catch
			{ }

			this.CheckError( response_str );
			return res;
		}
	}
}
