/*
 * Parses a $PSTMEPHEM line into a satellite number and raw bytes decoded from the hex text in
 * field 3, with field 2 giving the expected byte count. A wrong header, a count mismatch or bad
 * hex all end in one format exception.
 */
using System;
using System.Globalization;

namespace nmea
{
	/// <summary>
	/// $PSTMEPHEM message class
	/// </summary>
	public class st_data_ephem : st_data
	{
		public const string MessageName = "EPHEM";

		public readonly int sattelite_number;

		public readonly byte[] data;

		public st_data_ephem( string data_str )
			: base( data_str )
		{
			try
			{
				// header
				if ( data_fields[0] != "$PSTMEPHEM" )
				{
					throw new Exception();
				}

				// sattelite_number
				sattelite_number = int.Parse( data_fields[1] );

				// length
				int length = int.Parse( data_fields[2] );
				int size = data_fields[3].Length / 2;
				if ( length != size )
				{
					throw new Exception();
				}

				// data
				data = new byte[length];
				// Each byte comes from the two hex characters at offset i * 2.
				for ( int i = 0; i < length; i++ )
				{
					data[i] = byte.Parse( data_fields[3].Substring( i * 2, 2 ), System.Globalization.NumberStyles.HexNumber );
				}
			}
			catch
			{
				throw new Exception( "Invalid data format: $PSTMEPHEM!" );
			}
		}
	}
}
