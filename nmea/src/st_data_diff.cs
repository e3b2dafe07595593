/*
 * Parses a $PSTMDIFF line into visible and corrected satellite counts, then pairs of satellite
 * number and correction. Pairs with an empty half are skipped. Any parse failure is rethrown as
 * one generic format exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;

namespace nmea
{
	/// <summary>
	/// $PSTMDIFF message class
	/// </summary>
	public class st_data_diff : st_data
	{
		public const string MessageName = "DIFF";

		private const int DataOffset = 3;
		private const int DataSize = 2;

		public readonly int visible_sattelites_number;
		public readonly int corrected_sattelites_number;
		public readonly st_data_diff_correction_data[] data;

		public st_data_diff( string data_str )
			: base( data_str )
		{
			try
			{
				// header
				if ( data_fields[0] != "$PSTMDIFF" )
				{
					throw new Exception();
				}

				// visible_sattelites_number
				visible_sattelites_number = int.Parse( data_fields[1] );

				// corrected_sattelites_number
				corrected_sattelites_number = int.Parse( data_fields[2] );

				// data
				List<st_data_diff_correction_data> data_list = new List<st_data_diff_correction_data>();
				// Pairs start at index 3 and step by 2, and the bound Length - 2 keeps i + 1 in
				// range. For example, 8 fields give pairs 3-4 and 5-6 and leave field 7 unread.
				for ( int i = DataOffset; i <= data_fields.Length - DataSize; i += DataSize )
				{
					if ( !String.IsNullOrEmpty( data_fields[i] ) &&
						!String.IsNullOrEmpty( data_fields[i + 1] ) )
					{
						int number = int.Parse( data_fields[i] );
						// The dot is swapped for the current culture's decimal separator, so
						// dot-formatted text parses under cultures that use a comma.
						double correction = double.Parse( data_fields[i + 1].Replace( ".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator ) );
						data_list.Add( new st_data_diff_correction_data( number, correction ) );
					}
				}
				data = data_list.ToArray();
			}
			catch
			{
				throw new Exception( "Invalid data format: $PSTMDIFF!" );
			}
		}
	}

	/// <summary>
	/// Single data field in $PSTMDIFF message class
	/// </summary>
	public class st_data_diff_correction_data
	{
		public readonly int sattelite_number;
		public readonly double correction;

		public st_data_diff_correction_data( int _sattelite_number, double _correction )
		{
			sattelite_number = _sattelite_number;
			correction = _correction;
		}
	}
}
