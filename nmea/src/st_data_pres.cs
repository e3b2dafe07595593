/*
 * Parses a $PSTMPRES line into pairs of position and tracked-satellite residuals, starting right
 * after the header. A pair with an empty half is skipped, so the array can be shorter than the
 * field count implies. Any failure is rethrown as one generic format exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;

namespace nmea
{
	/// <summary>
	/// $PSTMPRES message class
	/// </summary>
	public class st_data_pres : st_data
	{
		public const string MessageName = "PRES";

		private const int DataOffset = 1;
		private const int DataSize = 2;

		public readonly st_data_pres_residual_data[] data;

		public st_data_pres( string data_str )
			: base( data_str )
		{
			try
			{
				// header
				if ( data_fields[0] != "$PSTMPRES" )
				{
					throw new Exception();
				}

				// data
				List<st_data_pres_residual_data> data_list = new List<st_data_pres_residual_data>();
				// Starts at index 1, steps by 2 and stops at Length - 2 so i + 1 stays valid. For
				// example, 6 fields give pairs 1-2 and 3-4 and leave field 5 unread.
				for ( int i = DataOffset; i <= data_fields.Length - DataSize; i += DataSize )
				{
					if ( !String.IsNullOrEmpty( data_fields[i] ) && !String.IsNullOrEmpty( data_fields[i + 1] ) )
					{
						// Dots become the current culture's decimal separator, so double.Parse
						// reads dot-formatted text under comma cultures.
						double position_residual = double.Parse( data_fields[i].Replace( ".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator ) );
						double tracked_sattelite_residual = double.Parse( data_fields[i + 1].Replace( ".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator ) );
						data_list.Add( new st_data_pres_residual_data( position_residual, tracked_sattelite_residual ) );
					}
				}

				this.data = data_list.ToArray();
			}
			catch
			{
				throw new Exception( "Invalid data format: $PSTMPRES!" );
			}
		}
	}

	/// <summary>
	/// Single data field in $PSTMPRES message class
	/// </summary>
	public class st_data_pres_residual_data
	{
		public readonly double position_residual;
		public readonly double tracked_sattelite_residual;

		public st_data_pres_residual_data(double _position_residual, double _tracked_sattelite_residual)
		{
			position_residual = _position_residual;
			tracked_sattelite_residual = _tracked_sattelite_residual;
		}
	}
}
