using System;

namespace nmea
{
	/// <summary>
	/// $PSTMSBAS message class
	/// </summary>
	public class st_data_sbas : st_data
	{
		public const string MessageName = "SBAS";

		/// <summary>
		/// Is SBAS used in position calculation. 1 = Used, 0 = Not used
		/// </summary>
		public readonly bool sbas_used;

		/// <summary>
		/// Number of SBAS's being tracked (0-3)
		/// </summary>
		public readonly int sbas_tracked_num;

		/// <summary>
		/// PRN id
		/// </summary>
		public readonly int sbas_sattelite_id;

		/// <summary>
		/// Sattelite elevation in degrees, 0-90
		/// </summary>
		public readonly int sbas_sattelite_elevation;

		/// <summary>
		/// Sattelite azimuth in degrees, 0-359
		/// </summary>
		public readonly int sbas_sattelite_azimuth;

		/// <summary>
		/// Sattelite signal strength, 0-65
		/// </summary>
		public readonly int sbas_sattelite_signal_strength;

		public st_data_sbas( string data_str )
			: base( data_str )
		{
			try
			{
				// header
				if ( data_fields[0] != "$PSTMSBAS" )
				{
					throw new Exception();
				}

				// sbas_used
				sbas_used = data_fields[1] == "1";

				// sbas_tracked_num
				sbas_tracked_num = !String.IsNullOrEmpty( data_fields[2] ) ? int.Parse( data_fields[2] ) : 0;

				// sbas_sattelite_id
				sbas_sattelite_id = int.Parse( data_fields[3] );

				// sbas_sattelite_elevation
				sbas_sattelite_elevation = !String.IsNullOrEmpty( data_fields[4] ) ? int.Parse( data_fields[4] ) : 0;

				// sbas_sattelite_azimuth
				sbas_sattelite_azimuth = !String.IsNullOrEmpty( data_fields[5] ) ? int.Parse( data_fields[5] ) : 0;

				// sbas_sattelite_signal_strength
				sbas_sattelite_signal_strength = !String.IsNullOrEmpty( data_fields[6] ) ? int.Parse( data_fields[6] ) : 0;
			}
			catch
			{
				throw new Exception( "Invalid data format: $PSTMSBAS!" );
			}
		}
	}
}
