using System;

namespace nmea
{
	/// <summary>
	/// $PSTMTIM message class
	/// </summary>
	public class st_data_tim : st_data
	{
		public const string MessageName = "TIM";

		public enum TimeValidityType 
		{
			/// <summary>
			/// Reference time source is RTC
			/// </summary>
			rtc,

			/// <summary>
			/// Reference time source is a valid input accepted by the true time manager algorithms. Includes GPS, User Time, Last Saved Time
			/// </summary>
			valid,

			/// <summary>
			/// No valid reference time source available
			/// </summary>
			invalid
		};

		public readonly TimeValidityType time_type;

		public st_data_tim( string data_str )
			: base( data_str, false )
		{
			try
			{
				// header
				if ( data_fields[0] != "$PSTMTIM" )
				{
					throw new Exception();
				}

				// time_type
				switch ( data_fields[1] )
				{
					case "RTC":
						time_type = TimeValidityType.rtc;
						break;
					case "VALID":
						time_type = TimeValidityType.valid;
						break;
					default:
						time_type = TimeValidityType.invalid;
						break;
				}
			}
			catch
			{
				throw new Exception( "Invalid data format: $PSTMTIM!" );
			}
		}
	}
}
