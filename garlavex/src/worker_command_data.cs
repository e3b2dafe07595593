/*
 * Records one queued command with its reply options and delay. date_time holds the queue time
 * until the worker overwrites it with the send time, and response receives the parsed reply. The
 * shorter constructors default the flags to false, the delay to 0 and the time to now.
 */
using System;

namespace garlavex
{
	public class worker_command_data
	{
		public readonly nmea.st_command command;
		public readonly bool is_need_response;
		public readonly bool is_need_confirmation;
		/// <summary>
		/// Measured from date_time at queueing; 0 or less means send as soon as the queue reaches
		/// it.
		/// </summary>
		public readonly int delay_ms;

		public DateTime date_time { get; set; }

		public object response { get; set; }

		public
		worker_command_data(nmea.st_command _command, bool _is_need_response, bool _is_need_confirmation, DateTime _date_time, int _delay_ms = 0)
		{
			command = _command;
			is_need_response = _is_need_response;
			is_need_confirmation = _is_need_confirmation;
			date_time = _date_time;
			delay_ms = _delay_ms;
		}

		public
		worker_command_data(nmea.st_command _command, bool _is_need_response, bool _is_need_confirmation)
				: this(_command, _is_need_response, _is_need_confirmation, DateTime.Now, 0)
		{

		}

		public
		worker_command_data(nmea.st_command _command, bool _is_need_response)
				: this(_command, _is_need_response, false, DateTime.Now, 0)
		{

		}

		public
		worker_command_data(nmea.st_command _command)
				: this(_command, false, false, DateTime.Now, 0)
		{

		}
	}
}
