using System;

namespace nmea
{
	/// <summary>
	/// $PSTMTESTRF message class
	/// </summary>
	public class st_data_testrf : st_data
	{
		public const string MessageName = "TESTRF";

		//! Sattelite number being tracked, 1 to 32
		public readonly int number;

		//! Phase noise estimate (units of millidegrees)
		public readonly int phase_noise;

		//! Frequency estimate (in Hz relative to the IF) Note: TCXO offset + line of sight dynamic
		public readonly int frequency;

		//! Carrier to noice ratio (db-Hz)
		public readonly int carrier_to_noice_raito;

		public st_data_testrf( string data_str )
			: base( data_str )
		{
			try
			{
				// header
				if ( data_fields[0] != "$PSTMTESTRF" )
				{
					throw new Exception();
				}

				// number
				number = int.Parse( data_fields[1] );

				// phase_noise
				phase_noise = int.Parse( data_fields[2] );

				// frequency
				frequency = int.Parse( data_fields[3] );

				// carrier_to_noice_raito
				carrier_to_noice_raito = int.Parse( data_fields[4] );
			}
			catch
			{
				throw new Exception( "Invalid data format: $PSTMTESTRF!" );
			}
		}
	}
}
