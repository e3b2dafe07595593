/*
 * Holds the settings one worker reads, fixed at construction. GetCurrent builds it from
 * Settings.Default, creating the file or serial data source by the configured type string.
 */
using System;
using System.Drawing.Printing;
using System.IO.Ports;
using garlavex.Properties;

namespace garlavex
{
	class worker_input_data
	{
		public readonly data_source the_data_source;

		public readonly bool is_use_nmea_logging;

		public readonly bool is_use_raw_nmea_logging;

		/// <summary>
		/// Filled from next_point_delay_ms, which the timings dialog limits to 500–10000.
		/// </summary>
		public readonly double interpoint_delay_ms;

		public readonly bool is_use_nmea_missed_points_logging;

		public readonly string nmea_log_file_name;

		public readonly string raw_log_file_name;

		public readonly string missed_points_log_file_name;

		public readonly bool is_enable_auto_polling;

		public readonly int auto_polling_interval_sec;

		public readonly string auto_polling_messages_raw;

		public
		worker_input_data(data_source _the_data_source, bool _is_use_nmea_logging, bool _is_use_raw_nmea_logging, double _interpoint_delay_ms, bool _is_use_nmea_missed_points_logging, string _nmea_log_file_name, string _raw_log_file_name, string _missed_points_log_file_name,
			bool _is_enable_auto_polling, int _auto_polling_interval_sec, string _auto_polling_messages_raw)
		{
			the_data_source = _the_data_source;
			is_use_nmea_logging = _is_use_nmea_logging;
			is_use_raw_nmea_logging = _is_use_raw_nmea_logging;
			interpoint_delay_ms = _interpoint_delay_ms;
			is_use_nmea_missed_points_logging = _is_use_nmea_missed_points_logging;
			nmea_log_file_name = _nmea_log_file_name;
			raw_log_file_name = _raw_log_file_name;
			missed_points_log_file_name = _missed_points_log_file_name;
			is_enable_auto_polling = _is_enable_auto_polling;
			auto_polling_interval_sec = _auto_polling_interval_sec;
			auto_polling_messages_raw = _auto_polling_messages_raw;
		}

		public static
		worker_input_data
		GetCurrent(data_source.HaveNewData have_new_data_delegate = null)
		{
			data_source local_data_source = null;
			// Only "file" and "serial" are accepted; any other value throws with a localized
			// message and no data source is created.
			switch (Settings.Default.data_source_type)
			{
				case "file":
					{
						// The read delay and the start and stop positions are cast from the
						// settings to int.
						local_data_source = new file_data_source(null, Settings.Default.data_source_file_name, (int)Settings.Default.data_source_file_read_delay_ms, (int)Settings.Default.data_source_file_start_position, (int)Settings.Default.data_source_file_stop_position);
					}
					break;

				case "serial":
					{
						// The port speed is stored as text; a non-numeric value makes int.Parse
						// throw a FormatException.
						local_data_source = new serial_data_source(null, Settings.Default.nmea_serial_port_name, int.Parse(Settings.Default.nmea_serial_port_speed));
					}
					break;

				default:
					throw new Exception(locale.Instance().data_source_invalid_settings);
			}

			// A null polling list becomes an empty string, so the worker's Split yields no
			// messages and no polling timer is started.
			return new worker_input_data
			(
				local_data_source,
				Properties.Settings.Default.is_use_nmea_logging,
				Properties.Settings.Default.is_use_raw_nmea_logging,
				(double)Settings.Default.next_point_delay_ms,
				Settings.Default.is_use_nmea_missed_points_logging,
				Settings.Default.nmea_log_file_name,
				Properties.Settings.Default.raw_nmea_log_file_name,
				Properties.Settings.Default.nmea_missed_points_log_file_name,
				Settings.Default.is_enable_auto_polling,
				(int)Settings.Default.auto_polling_interval_sec,
				Settings.Default.auto_polling_messages_list ?? ""
			);
		}
	}
}
