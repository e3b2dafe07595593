using System;

namespace nmea
{
	/// <summary>
	/// $PSTMPA message class
	/// </summary>
	internal class st_data_pa : st_data
	{
		public const string MessageName = "PA";

		public enum PositionAlgorithmType
		{
			/// <summary>
			/// Type of position algorithm: No
			/// </summary>
			none = 0,

			/// <summary>
			/// Type of position algorithm: LMS
			/// </summary>
			lms = 1,

			/// <summary>
			/// Type of position algorithm: Kalman Filter
			/// </summary>
			kalman_filter = 2,
		}

		/// <summary>
		/// Type of position algorithm
		/// </summary>
		public readonly PositionAlgorithmType algorithm_type;

		/// <summary>
		/// Time period between position calculations
		/// </summary>
		public readonly int time_period;

		public st_data_pa( string data_str )
			: base( data_str, false )
		{
			try
			{
				// header
				if ( data_fields[0] != "$PSTMPA" )
				{
					throw new Exception();
				}

				// algorithm_type
				try
				{
					// Only "LS" and "KF" are recognised; anything else, including an empty field,
					// maps to none.
					switch ( data_fields[1].Trim() )
					{
						case "LS":
							algorithm_type = PositionAlgorithmType.lms;
							break;
						case "KF":
							algorithm_type = PositionAlgorithmType.kalman_filter;
							break;
						default:
							algorithm_type = PositionAlgorithmType.none;
							break;
					}
				}
				catch
				{
					algorithm_type = PositionAlgorithmType.none;
				}

				// time_period
				time_period = int.Parse( data_fields[2] );
			}
			catch
			{
				throw new Exception( "Invalid data format: $PSTMPA!" );
			}
		}
	}
}
