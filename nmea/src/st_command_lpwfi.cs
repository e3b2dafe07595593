namespace nmea
{
	/// <summary>
	/// $PSTMLPWFI message class
	/// </summary>
	public class st_command_lpwfi : st_command
	{
		/// <summary>
		/// Low power window function (CMOS8, S1LP, S1LPF)
		/// </summary>
		public readonly bool is_on;

		/// <summary>
		/// (CMOS8, S1LPF)
		/// </summary>
		public readonly int run_fix_sec;

		/// <summary>
		/// (CMOS8, S1LPF)
		/// </summary>
		public readonly int sleep_fix_sec;

		/// <summary>
		/// (CMOS8, S1LP)
		/// </summary>
		public readonly int run_no_fix_min;

		/// <summary>
		/// (CMOS8, S1LP)
		/// </summary>
		public readonly int sleep_no_fix_min;

		// No default constructor, empty constructor not allowed
		public st_command_lpwfi( bool _is_on )
			: base( "LPWFI" )
		{
			this.is_on = _is_on;
			// This form sends only the on/off flag; the timing fields stay zero.
			this.full_message = "$PSTM" + command_name + "," + ( this.is_on ? "1" : "0" );
			// The checksum covers everything after the leading '$' up to, not including, '*', and
			// is written as two hex digits.
			this.full_message += "*" + checksum.Calculate( this.full_message.Substring( 1 ) ).ToString( "X2" ) + "\r\n";
		}

		public st_command_lpwfi( bool _is_on, int _run_fix_sec, int _run_no_fix_min, int _sleep_fix_sec, int _sleep_no_fix_min )
			: base( "LPWFI" )
		{
			this.is_on = _is_on;
			this.run_fix_sec = _run_fix_sec;
			this.sleep_fix_sec = _sleep_fix_sec;
			this.run_no_fix_min = _run_no_fix_min;
			this.sleep_no_fix_min = _sleep_no_fix_min;
			// The wire order is run-fix, run-no-fix, sleep-fix, sleep-no-fix, which differs from
			// the parameter order.
			this.full_message = "$PSTM" + command_name + "," + ( this.is_on ? "1" : "0" ) + "," + this.run_fix_sec.ToString() + "," + this.run_no_fix_min.ToString() + "," + this.sleep_fix_sec.ToString() + "," + this.sleep_no_fix_min.ToString();
			this.full_message += "*" + checksum.Calculate( this.full_message.Substring( 1 ) ).ToString( "X2" ) + "\r\n";
		}
	}
}
