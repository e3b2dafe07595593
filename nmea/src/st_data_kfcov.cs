/*
 * Parses a $PSTMKFCOV line into eight doubles read from fields 1 to 8 in fixed order: position
 * deviation and three covariances, then the same four for velocity. The base constructor is asked
 * to verify the checksum, so fields come only from a line whose checksum matched. Each value has
 * its dot replaced by the current culture's decimal separator before double.Parse, so
 * dot-formatted text parses under comma cultures.
 */
using System;
using System.Globalization;

namespace nmea
{
	/// <summary>
	/// $PSTMKFCOV message class
	/// </summary>
	public class st_data_kfcov : st_data
	{
		public const string MessageName = "KFCOV";

		public readonly double position_standart_deviation;
		public readonly double position_covariance_n_s;
		public readonly double position_covariance_e_w;
		public readonly double position_covariance_vertical;

		/// <summary>
		/// The velocity values mirror the position ones and occupy fields 5 to 8.
		/// </summary>
		public readonly double velocity_standart_deviation;
		public readonly double velocity_covariance_n_s;
		public readonly double velocity_covariance_e_w;
		public readonly double velocity_covariance_vertical;

		public st_data_kfcov( string data_str )
			: base( data_str, true )
		{
			// Fewer than nine fields make an index throw. The catch turns that, a bad number or a
			// wrong header into the same format exception, and the original cause is lost.
			try
			{
				// header
				if ( data_fields[0] != "$PSTMKFCOV" )
				{
					throw new Exception();
				}

				// position_standart_deviation
				position_standart_deviation = double.Parse( data_fields[1].Replace( ".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator ) );

				// position_covariance_n_s
				position_covariance_n_s = double.Parse( data_fields[2].Replace( ".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator ) );

				// position_covariance_e_w
				position_covariance_e_w = double.Parse( data_fields[3].Replace( ".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator ) );

				// position_covariance_vertical
				position_covariance_vertical = double.Parse( data_fields[4].Replace( ".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator ) );

				// velocity_standart_deviation
				velocity_standart_deviation = double.Parse( data_fields[5].Replace( ".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator ) );

				// velocity_covariance_n_s
				velocity_covariance_n_s = double.Parse( data_fields[6].Replace( ".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator ) );

				// velocity_covariance_e_w
				velocity_covariance_e_w = double.Parse( data_fields[7].Replace( ".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator ) );

				// velocity_covariance_vertical
				velocity_covariance_vertical = double.Parse( data_fields[8].Replace( ".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator ) );
			}
			catch
			{
				throw new Exception( "Invalid data format: $PSTMKFCOV!" );
			}
		}
	}
}
