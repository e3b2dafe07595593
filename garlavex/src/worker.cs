/*
 * Reads text pushed from a data source callback and splits it into "$"-started lines ending in a
 * newline. Each line is treated as NMEA, as ST, or as the reply to the one pending command, in
 * that order. The results are buffered until GetData swaps them out. Commands wait in a queue and
 * are sent one at a time. One that needs a reply becomes currentCommand until it is answered or
 * no_data_timer fires. The data callback, both timer callbacks and the public calls all meet on
 * locker. Optional log files are opened only for a serial source.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Timers;
using nmea;
using garlavex.Properties;

namespace garlavex
{
	internal class worker : IDisposable
	{
		#region private

		#region const
		private const string MessageHeader = "$";
		/// <summary>
		/// Size cap in characters (1 MiB) for both inputData and rawLogBuffer; beyond it the buffer
		/// is cleared rather than kept waiting for a line break.
		/// </summary>
		private const Int32 MaxInputDataSize = 1048576;

		// признак того, что это может быть не NMEA данные
		// описан только для двух варнингов, но на самом деле бывает и пребольше инфы, начинающейся не от нуля байта
		// <20700,"rn8.12 channel idle, id 125">
		// [T][INFO][TP][cn=0] SatSystem(3), Valid Status(0) is ignored
		private static string[] InvalidDataSource_DebugMarkers =
		{
			"channel idle",
			"[T][INFO]",
			"[nav][pps]",
			"[main]CPU usage",
			"[TD][T]",
			"[nav][pred]",
			"<UTC FIX>",
		};

		/// <summary>
		/// Checked only when no complete message was found: above 128 characters the buffer is
		/// scanned for the markers, and above 1024 it is flagged even with no marker.
		/// </summary>
		private const Int32 InvalidDataSourceMinBorder = 128;
		private const Int32 InvalidDataSourceFixValue = 1024;

		/// <summary>
		/// Serves both as the no_data_timer interval and as the age limit FindData applies to
		/// currentCommand before accepting a reply.
		/// </summary>
		private const double ReadResponseTimeout_ms = 10000;

		#endregion

		#region data
		//////////////////////////////////////////////////////
		private worker_input_data wid;


		private data_source dataSource;

		//////////////////////////////////////////////////////
		private StringBuilder inputData = new StringBuilder();

		/// <summary>
		/// Methods that already hold the lock call others that lock again; Monitor locks are
		/// re-entrant, so this nesting does not block.
		/// </summary>
		private object locker = new object();

		// входные массивы, которые буфферизуются воркером до соответствующего запроса из ui
		private List<nmea_data> gnssNMEA = new List<nmea_data>();

		private List<st_data> stNMEA = new List<st_data>();

		// команды
		private List<worker_command_data> sendingsCommands = new List<worker_command_data>();

		/// <summary>
		/// At most one command awaits a reply at a time; while it is set, SendCommandNext sends
		/// nothing more.
		/// </summary>
		private worker_command_data currentCommand = null;

		/// <summary>
		/// Commands that got a reply or timed out, kept until GetData hands them over; a null
		/// response marks a timeout.
		/// </summary>
		private List<worker_command_data> processedCommands = new List<worker_command_data>();

		// таймаут отсутствия входных данных
		private System.Timers.Timer no_data_timer;

		// логгирование траекторных точек
		private log_file nmeaLogFile;

		private log_file rawLogFile;
		private StringBuilder rawLogBuffer;

		// логгирование пропущенных точек
		private log_file missedPointsLogFile;


		// итоги
		private DateTime lastRMCPointTime = DateTime.MinValue;

		private int missedPointsNumber = 0;

		private List<string> messages = new List<string>();

		private Boolean isNonNMEAData = false;

		#region auto polling

		private System.Timers.Timer auto_polling_timer;
		private List<string> auto_polling_messages = new List<string>();
		#endregion
		#endregion

		#region functions.object
		///////////////////////////////
		private void
		NoDataTimerFunction(System.Object source, ElapsedEventArgs e)
		{
			// The reply wait has run out: the pending command moves to processedCommands with no
			// response, and the next queued command gets its chance.
			try
			{
				DeleteCurrentCommand();
				SendCommandNext();
			}
			catch
			{

			}
		}

		private void
		AutoPollingTimerFunction(System.Object source, ElapsedEventArgs e)
		{
			try
			{
				lock (locker)
				{
					// Every configured message is written on each tick with a newline added,
					// bypassing the command queue and its reply tracking.
					foreach (string auto_polling_message in auto_polling_messages)
					{
						Write(auto_polling_message + Environment.NewLine);
					}
				}
			}
			catch
			{

			}
		}


		private void
		HaveNewData(string data_str)
		{
			try
			{
				if (!String.IsNullOrEmpty(data_str))
				{
					lock (locker)
					{
						// Append, parse, then try the queue. Each incoming chunk is also what
						// releases delayed commands whose delay has passed.
						inputData.Append(data_str);
						ParseInputData();
						SendCommandNext();

						// If the remaining unterminated text grows past the cap, it is thrown away
						// so the buffer cannot grow forever.
						if (inputData.Length > MaxInputDataSize)
						{
							inputData.Clear();
						}
					}

					// Runs outside the lock with the raw chunk as received, separate from the
					// parsed message path.
					SendRAWLog(data_str);
				}
			}
			catch
			{

			}
		}

		private void
		SendRAWLog(string data_str)
		{
			try
			{
				// Writes only complete lines and keeps the tail. Example: a buffer "AB\r\n\r\nC"
				// logs "AB", skips the empty line, removes six characters and keeps "C" for the
				// next chunk.
				if (wid.is_use_raw_nmea_logging && rawLogFile != null)
				{
					// фиксируем новые данные
					rawLogBuffer.Append(data_str);

					// получаем текущую строку текста
					string local_str = rawLogBuffer.ToString();

					int begin_pos = 0;
					int end_pos = 0;
					int log_data_length = -1;

					// пишем полные строки в лог
					while (end_pos < local_str.Length)
					{
						end_pos = local_str.IndexOf(Environment.NewLine, end_pos);
						if (end_pos < 0)
						{
							break;
						}
						else
						{
							if (end_pos > begin_pos)
							{
								string str_to_log = local_str.Substring(begin_pos, end_pos - begin_pos);
								rawLogFile.Write(str_to_log, false, false);
							}

							end_pos += Environment.NewLine.Length;
							begin_pos = end_pos;
							log_data_length = end_pos;
						}
					}

					// удаляем пишутую часть из буффера
					if (log_data_length > 0)
					{
						rawLogBuffer.Remove(0, log_data_length);
					}

					// если в буффере много байт, а перевод строки все никак не преходит, то сливаем в лог
					if (rawLogBuffer.Length > MaxInputDataSize)
					{
						rawLogFile.Write(local_str, false, false);
						// When the text still without a line break exceeds the cap, it is written
						// out as it stands and the buffer is emptied.
						rawLogBuffer.Clear();
					}
				}
			}
			catch
			{

			}
		}

		private void
		ParseInputData()
		{
			try
			{
				lock (locker)
				{
					if (inputData.Length > 0)
					{
						// пробуем прочитать сообщения
						string str = inputData.ToString();

						int end_str_ind = 0;
						int end_message_ind = -1;

						// After each message the search resumes one character past its "$", so any
						// later "$" inside the same line starts another message. Example: for
						// "x$A\r\n$B", "$A\r\n" is taken, then "$B" has no newline, so the loop
						// stops and "$B" stays buffered.
						while (end_str_ind < str.Length)
						{
							end_str_ind = str.IndexOf(MessageHeader, end_str_ind);
							if (end_str_ind < 0)
							{
								break;
							}
							else
							{
								int ind = str.IndexOf(Environment.NewLine, end_str_ind);
								// No newline after the header means the message is still arriving;
								// stop and wait for more data.
								if (0 >= ind)
								{
									break;
								}
								else
								{
									// The message keeps its trailing newline; messages stores it
									// that way, while the NMEA log trims it.
									end_message_ind = ind + Environment.NewLine.Length;

									string msg =
											str.Substring(end_str_ind, end_message_ind - end_str_ind);

									messages.Add(msg);
									FindData(msg);
								}

								// если это не запрос, то данные могут повторится
								// поэтому когда данные найдены, то возвращаемся в поиск начала строки
								end_str_ind++;
							}
						}

						// если какой-то маркер был найден, то прокручиваем информацию
						// если нет maker-а, то ищем вероятный non NMEA data
						if (0 < end_message_ind)
						{
							// Drops everything up to the end of the last complete message,
							// including any junk before the first "$".
							inputData.Remove(0, end_message_ind);
						}
						else
						{
							// Reached only when the buffer holds no complete message at all.
							FindNonNMEAData();
						}
					}
				}
			}
			catch
			{

			}
		}

		private void
		FindNonNMEAData()
		{
			try
			{
				// Once set, the flag is not checked again until GetData reports and clears it.
				if (!isNonNMEAData)
				{
					if (InvalidDataSourceMinBorder < inputData.Length)
					{
						string input_data_str = inputData.ToString();

						foreach (string bad_marker in InvalidDataSource_DebugMarkers)
						{
							if (input_data_str.Contains(bad_marker))
							{
								isNonNMEAData = true;

								break;
							}
						}

						if (!isNonNMEAData && InvalidDataSourceFixValue < inputData.Length)
						{
							isNonNMEAData = true;
						}
					}
				}
			}
			catch
			{

			}
		}

		private void
		FindData(string msg)
		{
			try
			{
				lock (locker)
				{
					// пробуем найти NMEA
					nmea_data data = nmea_manager.GetNMEAData(msg);

					// A line recognised as NMEA or ST is never offered to the pending command as a
					// reply.
					if (null != data)
					{
						// все полученные данные NMEA мы сохраняем
						gnssNMEA.Add(data as nmea_data);

						// проверка пропуска точек
						CheckMissedPoints(data);

						if (wid.is_use_nmea_logging && nmeaLogFile != null)
						{
							nmeaLogFile.Write(msg.Trim(), false, false);
						}
					}
					else
					{
						// пробуем найти NMEA ST
						st_data st_data = st_manager.GetSTNMEAData(msg);

						if (null != st_data)
						{
							// показываем все ST сообщения
							stNMEA.Add(st_data as st_data);
						}
						else if (null != currentCommand)
						{
							// если в текущий момент есть команда на выполнение, попытка подобрать
							// ожидаемый ответ
							// но только в течении некоторого времени
							if ((DateTime.Now - currentCommand.date_time).TotalMilliseconds < ReadResponseTimeout_ms)
							{
								// A command needing a data response is matched only with
								// ParseDataResponse, even if it also wants confirmation. A line
								// that does not match leaves it pending.
								if (currentCommand.is_need_response)
								{
									// пытаемся найти ответ
									object obj = currentCommand.command.ParseDataResponse(msg);
									if (null != obj)
									{
										currentCommand.response = obj;
										DeleteCurrentCommand();
									}
								}
								else if (currentCommand.is_need_confirmation)
								{
									// пытаемся найти подтверждения
									object obj = currentCommand.command.ParseResponse(msg);
									if (null != obj)
									{
										currentCommand.response = obj;
										DeleteCurrentCommand();
									}
								}
								else if (currentCommand.command.is_error)
								{
									DeleteCurrentCommand();
								}
							}
							else
							{
								DeleteCurrentCommand();
							}

							// не выбираем сообщение, поискав все варианты
						}
					}
				}
			}
			catch
			{

			}
		}

		private void
		CheckMissedPoints(nmea_data msg)
		{
			try
			{
				nmea_data_rmc rmc = msg as nmea_data_rmc;
				if (null != rmc)
				{
					lock (locker)
					{
						DateTime point_time = DateTime.Now;
						// Uses arrival time, not the RMC timestamp. With interpoint_delay_ms 1000
						// and RMCs arriving at 0 and 2500 ms, one missed point is counted, however
						// many intervals the gap spans. The first RMC only sets the baseline.
						TimeSpan ts = point_time - lastRMCPointTime;
						if (ts.TotalMilliseconds > wid.interpoint_delay_ms
							&& lastRMCPointTime != DateTime.MinValue)
						{
							missedPointsNumber++;

							// запись в лог
							if (wid.is_use_nmea_missed_points_logging && missedPointsLogFile != null)
							{
								// Each entry holds the localized delay word, the gap as
								// hh:mm:ss.fff and the RMC text.
								missedPointsLogFile.Write(
									locale.Instance().delay + " " + ts.ToString("hh\\:mm\\:ss\\.fff") + ": " + rmc.message, true, false);
							}
						}

						lastRMCPointTime = point_time;
					}
				}
			}
			catch
			{

			}
		}

		private void
		DeleteCurrentCommand()
		{
			try
			{
				lock (locker)
				{
					// если имеется команда, сбрасываем
					if (null != currentCommand)
					{
						processedCommands.Add(currentCommand);
					}

					currentCommand = null;

					// The timer is stopped so it cannot fire for a later command; SendCommandNext
					// restarts it when the next command needs a reply.
					no_data_timer.Stop();
				}
			}
			catch
			{

			}
		}

		// отсылка очередной команды
		private void
		SendCommandNext()
		{
			try
			{
				lock (locker)
				{
					// если текущая команда не выполняется, надо перейти в следующую
					if (null == currentCommand)
					{
						// Commands leave strictly in queue order. Those needing no reply are
						// written one after another. A head command whose delay has not passed
						// blocks all behind it until a later data chunk, timer tick or SendCommand
						// call finds it due. Example: delay_ms 500 enqueued at t is sent at the
						// first such call at t+500 or later.
						while (0 < sendingsCommands.Count)
						{
							worker_command_data wst = sendingsCommands[0];
							TimeSpan ts = DateTime.Now - wst.date_time;
							if (wst.delay_ms <= 0 || ts.TotalMilliseconds >= wst.delay_ms)
							{
								sendingsCommands.RemoveAt(0);

								Write(wst.command.message);

								if (wst.is_need_response || wst.is_need_confirmation)
								{
									// запускаем таймер на выполнение
									wst.date_time = DateTime.Now;
									currentCommand = wst;

									// Timer is one-shot, so it fires once, 10 s after this start,
									// unless DeleteCurrentCommand stops it first.
									no_data_timer.Start();
									break;
								}
							}
							else
							{
								break;
							}
						}
					}
				}
			}
			catch
			{

			}
		}

		private void
		Write(string data_str)
		{
			try
			{
				// Any exception from the data source is swallowed, so a failed write gives no sign
				// to the caller.
				dataSource.Write(data_str);
			}
			catch
			{

			}
		}
		#endregion

		#endregion

		#region public function

		// закрытие ресурсов
		#region Dispose
		public void
		Dispose()
		{
			try
			{
				// Each resource is released in its own try, so one failure does not skip the rest.
				dataSource.Dispose();
			}
			catch
			{
			}

			try
			{
				no_data_timer.Dispose();
			}
			catch
			{

			}

			try
			{
				if (auto_polling_timer != null)
				{
					auto_polling_timer.Dispose();
				}
			}
			catch
			{

			}

			try
			{
				if (nmeaLogFile != null)
				{
					nmeaLogFile.Dispose();
				}
			}
			catch
			{

			}

			try
			{
				if (rawLogFile != null)
				{
					rawLogFile.Dispose();
				}
			}
			catch
			{

			}

			try
			{
				if (missedPointsLogFile != null)
				{
					missedPointsLogFile.Dispose();
				}
			}
			catch
			{

			}

			GC.SuppressFinalize(this);
		}
		#endregion


		// вход в процесс
		public
		worker(worker_input_data _wid)
		{
			wid = _wid;



			dataSource = wid.the_data_source;
			// The callback is attached before a serial source is started, so no early data misses
			// the handler; other sources are not started here.
			dataSource.HaveNewDataDelegate = new data_source.HaveNewData(HaveNewData);

			if (dataSource is serial_data_source)
			{
				((serial_data_source)dataSource).Start();
			}

			// таймер входящих данных
			no_data_timer = new System.Timers.Timer(ReadResponseTimeout_ms);
			// AutoReset is turned off below, so each Start gives a single timeout.
			no_data_timer.Elapsed += new System.Timers.ElapsedEventHandler(NoDataTimerFunction);
			// если mode == AutoReset, то такого таймаута не будет
			no_data_timer.AutoReset = false;

			// автоопрос
			if (wid.is_enable_auto_polling)
			{
				// Empty entries are dropped, e.g. "A||B" gives "A" and "B"; if nothing remains, no
				// polling timer is made and auto_polling_timer stays null.
				auto_polling_messages.AddRange(wid.auto_polling_messages_raw.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries));
				if (auto_polling_messages.Count > 0)
				{
					auto_polling_timer = new System.Timers.Timer(wid.auto_polling_interval_sec * 1000);
					auto_polling_timer.Elapsed += new System.Timers.ElapsedEventHandler(AutoPollingTimerFunction);

					auto_polling_timer.AutoReset = true;
					auto_polling_timer.Start();
				}
			}


			// файл лога
			if (wid.is_use_nmea_logging && dataSource is serial_data_source)
			{
				// Log files exist only for a serial source; the logging code elsewhere checks for
				// null, so a file source never logs.
				nmeaLogFile = new log_file(wid.nmea_log_file_name);
			}

			if (wid.is_use_raw_nmea_logging && dataSource is serial_data_source)
			{
				rawLogFile = new log_file(wid.raw_log_file_name);
				rawLogBuffer = new StringBuilder();
			}


			// файл лога для пропущенных точек
			if (wid.is_use_nmea_missed_points_logging && dataSource is serial_data_source)
			{
				missedPointsLogFile = new log_file(wid.missed_points_log_file_name);
			}
		}

		// запрос результата работы процесса
		public worker_report_data
		GetData()
		{
			// Stays null if anything below throws, so callers receive null instead of an
			// exception.
			worker_report_data wrd = null;

			try
			{
				// временные переменные - копируем при получении запроса от UI
				List<nmea_data> local_gnssNMEA;
				List<st_data> local_stNMEA;
				List<worker_command_data> local_processedCommands;

				// буфер пишем в локальных переменных
				Int32 local_missedPointsNumber = 0;

				List<string> local_messages;

				bool local_isNonNMEAData;

				// между обращениями UI
				// копируем структуры и обнуляем их
				lock (locker)
				{
					// копируем данные
					local_gnssNMEA = gnssNMEA;
					// The lists are swapped, not copied. The report owns the old lists and the
					// worker fills fresh ones, so the report is not changed afterward.
					gnssNMEA = new List<nmea_data>();

					local_stNMEA = stNMEA;
					stNMEA = new List<st_data>();

					local_processedCommands = processedCommands;
					processedCommands = new List<worker_command_data>();

					local_missedPointsNumber = missedPointsNumber;
					missedPointsNumber = 0;

					local_messages = messages;
					messages = new List<string>();

					local_isNonNMEAData = isNonNMEAData;
					// Counters and the flag reset too, so each report covers only the time since
					// the previous GetData.
					isNonNMEAData = false;
				}

				wrd = new worker_report_data(
					local_gnssNMEA, local_stNMEA, local_processedCommands, local_missedPointsNumber,
					local_messages, local_isNonNMEAData,
					dataSource.IsError
				);
			}
			catch
			{

			}

			return wrd;
		}

		// послать команду
		public void
		SendCommand(st_command cmd, bool is_response_expected = false,
					bool is_confirmation_expected = false, int delay_ms = 0)
		{
			try
			{
				lock (locker)
				{
					// сохраняем отправленную команду
					sendingsCommands.Add(new worker_command_data(cmd, is_response_expected, is_confirmation_expected, DateTime.Now, delay_ms));

					// Sends at once if nothing is pending and the delay allows; otherwise the
					// command waits in the queue.
					SendCommandNext();
				}
			}
			catch
			{

			}
		}
		#endregion
	}

	// классы отображения результатов работы worker-а
	internal class worker_report_data
	{
		/// <summary>
		/// Holds one GetData interval's results; the fields are readonly, but the lists they point
		/// to can still be changed.
		/// </summary>
		public readonly List<nmea_data> gnssNMEA;
		public readonly List<st_data> stNMEA;
		public readonly List<worker_command_data> processedCommands;
		public readonly int missedPointsNumber;
		public readonly List<string> messages;
		public readonly bool isNonNMEAData;
		public readonly bool isDataSourceError;

		public
		worker_report_data(List<nmea_data> _gnssNMEA, List<st_data> _stNMEA,
						List<worker_command_data> _processedCommands,
						int _missedPointsNumber,
						 List<string> _messages,
						bool _isNonNMEAData,
						bool _isDataSourceError)
		{
			gnssNMEA = _gnssNMEA;
			stNMEA = _stNMEA;
			processedCommands = _processedCommands;
			missedPointsNumber = _missedPointsNumber;
			messages = _messages;
			isNonNMEAData = _isNonNMEAData;
			isDataSourceError = _isDataSourceError;
		}
	}
}
