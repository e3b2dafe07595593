/*
 * Parses a $PSTMSAT line into a satellite number, pseudo range, tracking frequency and three
 * position coordinates from fields 1 to 6. The base constructor runs without checksum checking. It
 * takes the line from $PSTM up to CRLF, or to the end of the string if there is no CRLF. Dots are
 * swapped for the current culture's separator before each double.Parse.
 */
using System;
using System.Globalization;

namespace nmea
{
	/// <summary>
	/// $PSTMSAT message class
	/// </summary>
	public class st_data_sat : st_data
	{
		public const string MessageName = "SAT";

		public readonly int sattelite_number;
		public readonly double pseudo_range;
		public readonly double tracking_frequency;
		public readonly double sattelite_position_x;
		public readonly double sattelite_position_y;
		public readonly double sattelite_position_z;

		public st_data_sat( string data_str )
			: base( data_str, false )
		{
			// A missing field throws on indexing and a bad number throws in double.Parse. The
			// catch turns either of these, or a wrong header, into one format exception.
			try
			{
				// header
				if ( data_fields[0] != "$PSTMSAT" )
				{
					// This empty exception only sends control to the catch, which replaces it with
					// the message-specific one.
					throw new Exception();
				}

				// sattelite_number
				sattelite_number = int.Parse( data_fields[1] );

				// pseudo_range
				pseudo_range = double.Parse( data_fields[2].Replace( ".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator ) );

				// tracking_frequency
				tracking_frequency = double.Parse( data_fields[3].Replace( ".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator ) );

				// sattelite_position_x
				sattelite_position_x = double.Parse( data_fields[4].Replace( ".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator ) );

				// sattelite_position_y
				sattelite_position_y = double.Parse( data_fields[5].Replace( ".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator ) );

				// sattelite_position_z
				sattelite_position_z = double.Parse( data_fields[6].Replace( ".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator ) );
			}
			catch
			{
				throw new Exception( "Invalid data format: $PSTMSAT!" );
			}
		}
	}
}
