/*
 * Parses a $PSTMAGPS line into two mode strings, per-satellite entries and three dilution values.
 * Fields 1 and 2 are the modes and the last three fields are the dilutions. Every field between
 * them is a satellite entry, which st_data_agps_sattelite_data decodes from one integer. Any
 * failure, including a wrong header, is rethrown as one generic format exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;

namespace nmea
{
	/// <summary>
	/// $PSTMAGPS message class
	/// </summary>
	public class st_data_agps : st_data
	{
		public const string MessageName = "AGPS";

		private const int FirstDataOffset = 3;
		private const int LastDataOffsetReversed = 3;

		public readonly string operating_mode;
		public readonly string current_mode;
		public readonly st_data_agps_sattelite_data[] data;
		public readonly double position_dilution;
		public readonly double horisontal_dilution;
		public readonly double vertical_dilution;

		public st_data_agps( string data_str )
			: base( data_str )
		{
			try
			{
				// header
				if ( data_fields[0] != "$PSTMAGPS" )
				{
					throw new Exception();
				}

				// operating_mode
				operating_mode = data_fields[1];

				// current_mode
				current_mode = data_fields[2];

				// data
				List<st_data_agps_sattelite_data> data_list = new List<st_data_agps_sattelite_data>();
				// Covers fields 3 through Length - 4; for example, 10 fields give indices 3 to 6.
				// Empty fields are skipped, so the array can be shorter than the number of slots.
				for ( int i = FirstDataOffset; i < data_fields.Length - LastDataOffsetReversed; i++ )
				{
					if ( !String.IsNullOrEmpty( data_fields[i] ) )
					{
						data_list.Add( new st_data_agps_sattelite_data( int.Parse( data_fields[i] ) ) );
					}
				}
				this.data = data_list.ToArray();

				// position_dilution
				this.position_dilution = double.Parse( data_fields[data_fields.Length - 3].Replace( ".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator ) );

				// horisontal_dilution
				this.horisontal_dilution = double.Parse( data_fields[data_fields.Length - 2].Replace( ".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator ) );

				// vertical_dilution
				this.vertical_dilution = double.Parse( data_fields[data_fields.Length - 1].Replace( ".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator ) );
			}
			catch
			{
				throw new Exception( "Invalid data format: $PSTMAGPS!" );
			}
		}
	}

	/// <summary>
	/// Single data field in $PSTMAGPS message class
	/// </summary>
	public class st_data_agps_sattelite_data
	{
		public const int EphimerisAgeInvalidValue = -1;

		private const int SatteliteNumberMask = 32;

		public readonly int sattelite_number;
		public readonly int ephimeris_age;

		public st_data_agps_sattelite_data( int raw_data )
		{
			// The remainder by 32 is the satellite number and the quotient is the age. For
			// example, 100 gives number 100 % 32 = 4 and age 100 / 32 = 3.
			sattelite_number = raw_data % SatteliteNumberMask;

			this.ephimeris_age = raw_data / SatteliteNumberMask;
			// Any raw value under 32 gives age 0, which is stored as -1.
			if ( ephimeris_age <= 0 ) // unlikely to be less than 0 but anyway
			{
				this.ephimeris_age = EphimerisAgeInvalidValue;
			}
		}
	}
}
