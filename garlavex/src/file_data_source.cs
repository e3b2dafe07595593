/*
 * Replays a text log as if it were a live feed, handing it to the base class's haveNewData
 * callback one group at a time. At construction, LoadFile reads every line, splits the lines into
 * groups and keeps an optional slice of those groups. A one-shot System.Timers.Timer then fires
 * after the configured delay. Each tick hands the current group to the callback and re-arms the
 * timer, so groups go out one per delay in file order. The tick raises the callback on a
 * thread-pool thread, not the UI thread. Playback stops for good once the last group has been
 * sent.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Timers;

namespace garlavex
{
    class file_data_source : data_source, IDisposable
    {
        private const string Header = "$";
        private const string ChecksumMarker = "*";
        private const int ChecksumSize = 2;
        /// <summary>
        /// Буфер на 10 килобайт.
        /// </summary>
        private const int MaxBufferSize =  10240;

        private StringBuilder inBuffer = new StringBuilder();
        System.Timers.Timer timer;

        private object locker = new object();

        List<List<string>> message_portions = new List<List<string>>();
        int start_position;
        int stop_position;

        int message_portions_index;

        /// <summary>
        /// The file is loaded before the timer is created, so the first tick already has its
        /// groups. File read errors from File.ReadAllLines propagate out of the constructor.
        /// Leaving both positions at 0 sends the whole file.
        /// </summary>
        public file_data_source(HaveNewData have_new_data, string file_name, int send_data_delay_ms, int start_position = 0, int stop_position = 0)
            :base(have_new_data)
        {
            this.start_position = start_position;
            this.stop_position = stop_position;

            LoadFile(file_name);

            timer = new System.Timers.Timer(send_data_delay_ms);

            timer.Elapsed += NewTimerFunction;
            // With AutoReset off, the timer fires once per Start, so the delay is counted from the
            // end of one callback to the next tick.
            timer.AutoReset = false;

            timer.Start();
        }

        public override void Dispose()
        {
            try
            {
                timer.Dispose();
            }
            catch
            {
            }

            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Загружает указанный текстовый файл и разбивает его содержимое по строкам RMC
        /// </summary>
        private void LoadFile(string file_name)
        { 
            var lines = new List<string>(File.ReadAllLines(file_name));

            List<List<string>> messages = new List<List<string>>();
            List<string> _message_portions = new List<string>();

            // Any line containing "RMC" anywhere closes the current group and opens a new one.
            // Lines before the first such line form their own first group. Example: lines A,
            // xRMC1, B, xRMC2 give the groups [A], [xRMC1, B], [xRMC2].
            foreach (string line in lines )
            {
                if(line.Contains("RMC"))
                {
                    if(_message_portions.Count > 0)
                    {
                        messages.Add(_message_portions);
                    }
                    _message_portions = new List<string>();
                }
                _message_portions.Add(line);
            }

            if (_message_portions.Count > 0)
            {
                messages.Add(_message_portions);
            }

            // The positions are group indices forming the half-open range [start, stop). Negative
            // values, both zero, start not below stop, or a range past the end all fall back to
            // every group. Example: 10 groups with start 2 and stop 5 keeps groups 2, 3 and 4.
            if(start_position < 0 || stop_position < 0 ||(start_position == 0 && stop_position == 0 ) ||( start_position >= stop_position ||
                start_position >= messages.Count || stop_position > messages.Count))
            {
                message_portions = messages;
            }
            else
            {
                message_portions = messages.Skip(start_position).Take(stop_position - start_position).ToList();
            }
            message_portions_index = 0;
        }

        /// <summary>
        /// Вызывается тиком таймера, отвечает за отправку информации.
        /// </summary>
        private void NewTimerFunction(Object source, ElapsedEventArgs e)
        {
            try
            {
                // With no groups, for example from an empty file, the first tick does nothing and
                // the timer is never restarted.
                if (message_portions_index < message_portions.Count)
                {
                    // The index is advanced even if delivery fails, and the timer is re-armed only
                    // after the callback, so a short delay cannot deliver one group twice.
                    if (haveNewData != null)
                    {
                        try
                        {
                            // Each group is sent as one string, with its lines joined by the
                            // platform newline and a newline at the end.
                            haveNewData(String.Join(Environment.NewLine, message_portions[message_portions_index]) + Environment.NewLine);
                        }
                        catch
                        {
                        }
                    }
                    message_portions_index++;
                    timer.Start();
                }
            }
            catch
            {
            }
        }
    }
}
