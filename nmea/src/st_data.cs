using System;

namespace nmea
{
	/// <summary>
	/// Class for ST NMEA data representing
	/// </summary>
	public abstract class st_data
	{
		/// <summary>
		/// Full data string in ST NMEA format
		/// </summary>
		public readonly string message;

		/// <summary>
		/// Array of single fields
		/// </summary>
		public readonly string[] data_fields;

		/// <summary>
		/// Checksummed parsing is the default.
		/// </summary>
		public st_data( string data_str )
			: this( data_str, true )
		{
		}

		/// <summary>
		/// Constructor: message
		/// </summary>
		/// <param name="data_str">String with data in ST NMEA format</param>
		public st_data( string data_str, bool is_checksum )
		{
			try
			{
				// Text before the first "$PSTM" is ignored, so a buffer with leading noise still
				// parses.
				int msg_index = data_str.IndexOf( "$PSTM" );
				if ( msg_index >= 0 )
				{
					if ( is_checksum )
					{
						// Message with checksum
						int stop_pos = data_str.IndexOf( "*", msg_index );
						if ( stop_pos >= 0 )
						{
							// Assumes two hex checksum digits follow '*'; fewer throw and fall
							// through to the invalid-format error.
							string checksum_str = data_str.Substring( stop_pos + 1, 2 );
							string calculation_str = data_str.Substring( msg_index + 1, stop_pos - ( msg_index + 1 ) );

							byte checksum_value = byte.Parse( checksum_str, System.Globalization.NumberStyles.HexNumber );
							if ( checksum.Calculate( calculation_str ) == checksum_value )
							{
								// The kept message runs from '$' to the two checksum digits;
								// fields exclude the checksum part.
								message = data_str.Substring( msg_index, stop_pos + "*".Length + 2 - msg_index );
								// Fields are split without RemoveEmptyEntries, so empty fields
								// keep their positions.
								data_fields = data_str.Substring( msg_index, stop_pos - msg_index ).Split( ",".ToCharArray() );
							}
						}
					}
					else
					{
						// Message without checksum
						int stop_pos = data_str.IndexOf( "\r\n", msg_index );
						if ( stop_pos >= 0 )
						{
							message = data_str.Substring( msg_index, stop_pos - msg_index );
							data_fields = this.message.Split( ",".ToCharArray() );
						}
						else
						{
							// Without a line end the rest of the string is taken as the message.
							message = data_str.Substring( msg_index );
							data_fields = this.message.Split( ",".ToCharArray() );
						}
					}
				}
			}
			catch
			{ }

			// A checksum mismatch leaves message null and ends here with an exception.
			if ( String.IsNullOrEmpty( message ) || data_fields == null || data_fields.Length == 0 )
			{
				throw new Exception( "Invalid data format of ST-NMEA message" + ( !String.IsNullOrEmpty( message ) ? " (" + data_str + ")" : "" ) + "!" );
			}
		}
	}
}
