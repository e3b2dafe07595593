/*
 * Reads eight 32-bit words at a 16-bit offset and parses the hex reply. The constructor writes the
 * offset in hex. ParseDataResponse returns an array only if exactly eight values follow the echoed
 * address and that address equals the offset added to either base. Otherwise it returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;

namespace nmea
{
	/// <summary>
	/// $PSTMSQIGET message class
	/// </summary>
	public class st_command_sqiget : st_command
	{
		public const uint GlobalAddress = (uint)0x300F0000;
		public const uint GlobalAddress1 = (uint)0x301F0000;
		public const int DataSize = 8;
		private const string HEXPrefix = "0x";

		private ushort address;

		//No default constructor, empty constructor not allowed
		public st_command_sqiget( ushort _address ) : base( "SQIGET" )
		{
			address = _address;
			this.full_message = "$PSTM" + command_name + ",0x" + address.ToString( "X" ) + "\r\n";
		}

		public override object ParseDataResponse( string response_str )
		{
			uint[] res = null;

			try
			{
				string str = this.GetBody( response_str, "$PSTM" + this.command_name + st_command.ValidResponseMarker );
				if ( !String.IsNullOrEmpty( str ) )
				{
					string[] fields = str.Split( new string[] { "," }, StringSplitOptions.RemoveEmptyEntries );
					if ( fields.Length == st_command_sqiget.DataSize + 1 )
					{
						// Substring drops the leading "0x" before the hex parse. A field shorter
						// than two characters throws, and the catch leaves res null.
						uint rec_addr = uint.Parse( fields[0].Substring( HEXPrefix.Length ), NumberStyles.HexNumber );
						// For example, with address 0x10 the echoed address must be 0x300F0010 or
						// 0x301F0010.
						if ( GlobalAddress + (uint)address == rec_addr || GlobalAddress1 + (uint)address == rec_addr )
						{
							List<uint> resList = new List<uint>();
							for ( int i = 1; i < fields.Length; i++ )
							{
								resList.Add( uint.Parse( fields[i].Substring( HEXPrefix.Length ), NumberStyles.HexNumber ) );
							}
							res = resList.ToArray();
						}
					}
				}
			}
			catch
			{ }

			this.CheckError( response_str );
			return (object)res;
		}
	}
}
