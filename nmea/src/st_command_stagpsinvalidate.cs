/*
 * Builds a $PSTMSTAGPSINVALIDATE request whose single argument is a bit mask of what to clear. The
 * parameterless constructor clears all three.
 */
namespace nmea
{
	/// <summary>
	/// $PSTMSTAGPSINVALIDATE message class
	/// </summary>
	public class st_command_stagpsinvalidate : st_command
	{
		public readonly bool clear_real_ephemeris;
		public readonly bool clear_sattelite_seeds;
		public readonly bool clear_sattelite_polys;

		public st_command_stagpsinvalidate( bool _clear_real_ephemeris, bool _clear_sattelite_seeds, bool _clear_sattelite_polys )
			: base( "STAGPSINVALIDATE" )
		{
			clear_real_ephemeris = _clear_real_ephemeris;
			clear_sattelite_seeds = _clear_sattelite_seeds;
			clear_sattelite_polys = _clear_sattelite_polys;

			// Bits 0, 1 and 2 carry the three flags. For example, ephemeris plus polys gives 1 + 4
			// = 5, and all three give 7.
			int ephemeris_value = ( clear_real_ephemeris ? 0x01 : 0 ) + ( clear_sattelite_seeds ? 0x02 : 0 ) + ( clear_sattelite_polys ? 0x04 : 0 );
			this.full_message = "$PSTM" + command_name + "," + ephemeris_value.ToString() + "\r\n";
		}

		public st_command_stagpsinvalidate()
			: this( true, true, true )
		{
		}
	}
}
