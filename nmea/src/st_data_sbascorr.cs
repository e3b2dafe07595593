/*
 * Parses one part of a multi-part $PSTMSBASCORR report: the number of parts, this part's number
 * and the visible satellite count, then five-field correction groups. Each group holds a satellite
 * number followed by the total correction, the contribution, and the ionosphere and troposphere
 * contributions. A group with any empty field is skipped whole. Any failure is rethrown as one
 * generic format exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;

namespace nmea
{
	/// <summary>
	/// $PSTMSBASCORR message class
	/// </summary>
	public class st_data_sbascorr : st_data
	{
		public const string MessageName = "SBASCORR";

		/// <summary>
		/// Groups start after the header and the three counts at index 4, and each group takes five
		/// fields.
		/// </summary>
		private const int DataOffset = 4;
		private const int DataSize = 5;

		/// <summary>
		/// Number of messages sent
		/// </summary>
		public readonly int messages_amount;

		/// <summary>
		/// Current part of the data
		/// </summary>
		public readonly int current_message_number;

		/// <summary>
		/// Number of tracked sattelites
		/// </summary>
		public readonly int visible_sattelites_number;

		public readonly st_data_sbascorr_correction_data[] data;

		public st_data_sbascorr( string data_str )
			: base( data_str )
		{
			try
			{
				// header
				if ( data_fields[0] != "$PSTMSBASCORR" )
				{
					throw new Exception();
				}

				// messages_amount
				messages_amount = int.Parse( data_fields[1] );

				// current_message_number
				current_message_number = int.Parse( data_fields[2] );

				// visible_sattelites_number
				visible_sattelites_number = int.Parse( data_fields[3] );

				// data
				List<st_data_sbascorr_correction_data> data_list = new List<st_data_sbascorr_correction_data>();
				// The bound Length - 5 keeps i + 4 in range. For example, 14 fields give groups
				// 4-8 and 9-13. With 13 fields only the first group is read and fields 9 to 12 are
				// ignored.
				for ( int i = DataOffset; i <= data_fields.Length - DataSize; i += DataSize )
				{
					// One empty field drops the whole group instead of storing a partial entry, so
					// data may hold fewer groups than the fields allow.
					if ( !String.IsNullOrEmpty( data_fields[i] ) &&
						!String.IsNullOrEmpty( data_fields[i + 1] ) &&
						!String.IsNullOrEmpty( data_fields[i + 2] ) &&
						!String.IsNullOrEmpty( data_fields[i + 3] ) &&
						!String.IsNullOrEmpty( data_fields[i + 4] ) )
					{
						int sattelite_number = int.Parse( data_fields[i] );
						// Each dot is replaced by the current culture's decimal separator, so
						// double.Parse accepts dot-formatted text under comma cultures.
						double total_correction = double.Parse( data_fields[i + 1].Replace( ".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator ) );
						double contribution = double.Parse( data_fields[i + 2].Replace( ".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator ) );
						double ionosphere_contribution = double.Parse( data_fields[i + 3].Replace( ".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator ) );
						double troposphere_contribution = double.Parse( data_fields[i + 4].Replace( ".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator ) );
						data_list.Add( new st_data_sbascorr_correction_data( sattelite_number, total_correction, contribution, ionosphere_contribution, troposphere_contribution ) );
					}
				}
				this.data = data_list.ToArray();
			}
			catch
			{
				throw new Exception( "Invalid data format: $PSTMSBASCORR!" );
			}
		}
	}

	/// <summary>
	/// Single data field in $PSTMSBASCORR message class
	/// </summary>
	public class st_data_sbascorr_correction_data
	{
		public readonly int sattelite_number;
		public readonly double total_correction;
		public readonly double contribution;
		public readonly double ionosphere_contribution;
		public readonly double troposphere_contribution;

		/// <summary>
		/// Stores one group's values unchanged, in field order.
		/// </summary>
		public st_data_sbascorr_correction_data( int _sattelite_number, double _total_correction, double _contribution, double _ionosphere_contribution, double _troposphere_contribution )
		{
			sattelite_number = _sattelite_number;
			total_correction = _total_correction;
			contribution = _contribution;
			ionosphere_contribution = _ionosphere_contribution;
			troposphere_contribution = _troposphere_contribution;
		}
	}
}
