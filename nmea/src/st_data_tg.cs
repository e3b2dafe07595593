using System;
using System.Globalization;

namespace nmea
{
	/// <summary>
	/// $PSTMTG message class
	/// </summary>
	public class st_data_tg : st_data
	{
		public const string MessageName = "TG";

		public enum TimeData
		{
			no_time = 0,
			time_read_from_flash = 1,
			time_set_by_user = 2,
			time_set_user_rtc = 3,
			rtc_rime = 4,
			rtc_time_accurate = 5,
			time_approximate = 6,
			not_used = 7,
			time_accurate = 8,
			position_time = 9,
			ephemeris_time = 10
		}

		//! Week for time value
		public readonly int week;

		//! Second of the time in the week
		public readonly double time_of_week;

		//! Number of sattelites being tracked
		public readonly int total_sattelites_number;

		//! CPU ticks
		public readonly double cpu_time;

		//! Status of the time source
		public readonly TimeData time_valid;

		//! NCO phase offset
		public readonly double nco;

		public st_data_tg( string data_str )
			: base( data_str )
		{
			try
			{
				// header
				if ( data_fields[0] != "$PSTMTG" )
				{
					throw new Exception();
				}

				// week
				week = int.Parse( data_fields[1] );

				// time_of_week
				time_of_week = double.Parse( data_fields[2], CultureInfo.InvariantCulture );

				// total_sattelites_number
				total_sattelites_number = int.Parse( data_fields[3] );

				// cpu_time
				cpu_time = double.Parse( data_fields[4], CultureInfo.InvariantCulture );

				// time_valid
				time_valid = (TimeData)int.Parse( data_fields[5].Trim() );

				// nco
				nco = double.Parse( data_fields[6], CultureInfo.InvariantCulture );
			}
			catch
			{
				throw new Exception( "Invalid data format: $PSTMTG!" );
			}
		}
	}
}
