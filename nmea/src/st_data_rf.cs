using System;

namespace nmea
{
	/// <summary>
	/// $PSTMRF message class
	/// </summary>
	public class st_data_rf : st_data
	{
		public const string MessageName = "RF";

		private const int DataOffset = 4;
		private const int DataSize = 4;

		public readonly int messages_number;
		public readonly int message_index;
		public readonly int sattelites_number;
		public readonly st_data_rf_sattelite_data[] data;

		public st_data_rf( string data_str )
			: base( data_str )
		{
			try
			{
				// header
				if ( data_fields[0] != "$PSTMRF" )
				{
					throw new Exception();
				}

				// messages_number
				messages_number = int.Parse( data_fields[1] );

				// message_index
				message_index = int.Parse( data_fields[2] );

				// sattelites_number
				sattelites_number = int.Parse( data_fields[3] );

				// data
				int num_to_read = ( data_fields.Length - 4 ) / DataSize;
				data = new st_data_rf_sattelite_data[num_to_read];
				int j = 0;
				for ( int i = DataOffset; i <= data_fields.Length - DataSize; i += DataSize )
				{
					// Unlike other lists, empty values are kept as -1 so each slot keeps its
					// position.
					int number = !String.IsNullOrEmpty( data_fields[i] ) ? int.Parse( data_fields[i] ) : -1;
					int phase_noise = !String.IsNullOrEmpty( data_fields[i + 1] ) ? int.Parse( data_fields[i + 1] ) : -1;
					int frequency = !String.IsNullOrEmpty( data_fields[i + 2] ) ? int.Parse( data_fields[i + 2] ) : -1;
					int carrier_to_noice_raito = !String.IsNullOrEmpty( data_fields[i + 3] ) ? int.Parse( data_fields[i + 3] ) : -1;
					data[j++] = new st_data_rf_sattelite_data( number, phase_noise, frequency, carrier_to_noice_raito );
				}
			}
			catch
			{
				throw new Exception( "Invalid data format: $PSTMRF!" );
			}
		}
	}

	/// <summary>
	/// Single data field in $PSTMRF message class
	/// </summary>
	public class st_data_rf_sattelite_data
	{
		//! Sattelite number in view (if not tracked) or being tracked, 1 to 32
		public readonly int number;

		//! Phase noise estimate (units of millidegrees)
		public readonly int phase_noise;

		//! Frequency estimate (in Hz relative to the IF) Note: TCXO offset + line of sight dynamic
		public readonly int frequency;

		//! Carrier to noice ratio (db-Hz)
		public readonly int carrier_to_noice_raito;

		public st_data_rf_sattelite_data( int _number, int _phase_noise, int _frequency, int _carrier_to_noice_raito )
		{
			number = _number;
			phase_noise = _phase_noise;
			frequency = _frequency;
			carrier_to_noice_raito = _carrier_to_noice_raito;
		}
	}
}
