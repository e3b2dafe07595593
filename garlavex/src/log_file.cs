/*
 * Appends log lines and raw byte chunks to a file through one background task, so callers never
 * wait on disk I/O. Write queues data under a lock into two lists. The task, driven by a small
 * state machine, opens the file, swaps the lists out and writes them, and rotates the file when it
 * grows past the size limit. It repeats this until it is cancelled and nothing is left. Dispose
 * cancels the token and waits, so a running task writes what was queued before stopping. Rotation
 * keeps up to the history length of older copies named with numeric suffixes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace garlavex
{
    public class log_file : IDisposable
    {
        private const string DefaultLoggingDirectory = "log";
        /// <summary>
        /// Used when a size of zero or less is given: 50 * 1024 * 1024 = 52428800 bytes.
        /// </summary>
        private const long DefaultMaxFileSize = 50 * 1024 * 1024;
        private const int MaxHistoryLength = 5;
        /// <summary>
        /// The writer task moves from begin to check_data, then cycles check_data, check_file_size,
        /// check_token until it stops.
        /// </summary>
        private enum WorkState { begin, check_data, check_file_size, check_token };

        #region Private variable
        private StreamWriter sw;
        /// <summary>
        /// Guards buffer and buffer_raw, which Write fills from any thread and CheckData swaps out;
        /// sw and state are touched only by the writer task.
        /// </summary>
        private object locker = new object();
        private List<string> buffer = new List<string>();
        private List<byte[]> buffer_raw = new List<byte[]>();
        private CancellationTokenSource cts = new CancellationTokenSource();
        private String fullFileName;
        private Int64 maxFileSize;
        private Int32 maxHistoryLength;
        private Task fileWriterTask;
        private WorkState state;
        #endregion

        public log_file(string file_name, string local_directory)
        {
            try
            {
                string directory = Application.StartupPath + "\\" + local_directory;
                if (!Directory.Exists(directory))
                    Directory.CreateDirectory(directory);
                // Settings hold the size in megabytes. For example, 10 becomes 10485760 bytes. Any
                // failure is swallowed, so the object can be left with no writer task, and then
                // Write keeps nothing.
                Init(directory + "\\" + file_name, 1024 * 1024 * (int)garlavex.Properties.Settings.Default.log_file_max_size_mb);
            }
            catch { }
        }
        public log_file(string full_file_name)
        {
            Init(full_file_name, 1024 * 1024 * (int)garlavex.Properties.Settings.Default.log_file_max_size_mb);
        }
        public log_file(string full_file_name, Int64 max_file_size, Int32 max_history_length = MaxHistoryLength)
        {
            Init(full_file_name, max_file_size, max_history_length);
        }
        private void Init(string full_file_name, Int64 max_file_size, Int32 max_history_length = MaxHistoryLength)
        {
            try
            {
                maxFileSize = max_file_size > 0 ? max_file_size : DefaultMaxFileSize;
                maxHistoryLength = max_history_length > 0 ? max_history_length : MaxHistoryLength;
                fullFileName = full_file_name;
                // The token is passed both as Process's argument and as the task's cancellation
                // token; if it is cancelled before the task starts, the task ends as canceled and
                // Process never runs.
                fileWriterTask = Task.Factory.StartNew(Process, cts.Token, cts.Token);
            }
            catch { }
        }
        public void Dispose()
        {
            try
            {
                // Waiting lets the task drain the queues before stopping; if the task ended as
                // canceled or was never created, the exception lands in the catch, which closes
                // the file directly.
                if (!fileWriterTask.IsCanceled)
                    cts.Cancel();
                fileWriterTask.Wait();
            }
            catch
            { CloseFile(); }
            GC.SuppressFinalize(this);
        }
        private void CreateFile()
        {
            // The true argument appends to an existing file, and AutoFlush pushes each write to
            // disk at once.
            sw = new StreamWriter(fullFileName, true);
            sw.AutoFlush = true;
        }
        private void CloseFile()
        {
            try { sw.Close(); }
            catch { }
        }
        private void CheckFile()
        {
            // Checked after each written batch, so the file can pass the limit by one batch before
            // rotating.
            if (sw.BaseStream.Length > maxFileSize)
            {
                CloseFile();
                // With a history of 5: name.4 moves to name.5 (replacing it), name.3 to name.4,
                // and so on, and finally the live file becomes name.1, so the oldest copy is
                // dropped.
                for (int i = maxHistoryLength; i > 0; --i)
                {
                    string prev_file_name = i > 1 ? fullFileName + "." + (i - 1).ToString() : fullFileName;
                    if (File.Exists(prev_file_name))
                    {
                        string next_file_name = fullFileName + "." + i.ToString();
                        if (File.Exists(next_file_name))
                            File.Delete(next_file_name);
                        File.Move(prev_file_name, next_file_name);
                    }
                }   
                CreateFile();
            }
        }
        private void Process(object obj_data)
        {
            try
            {
                CancellationToken token = (CancellationToken)obj_data;
                bool is_run = true;
                while (is_run)
                {
                    switch (state)
                    {
                        case WorkState.begin:
                            Begin();
                            break;
                        case WorkState.check_data:
                            CheckData();
                            break;
                        case WorkState.check_file_size:
                            CheckFile();
                            state = WorkState.check_token;
                            break;
                        case WorkState.check_token:
                            // Stops only when both queues are empty and cancellation was
                            // requested, so data queued before Dispose is still written.
                            lock (locker)
                                if (buffer.Count == 0 && buffer_raw.Count == 0 && token.IsCancellationRequested)
                                    is_run = false;
                                else
                                    state = WorkState.check_data;
                            break;
                        default: break;
                    }
                    // Each step sleeps 1 ms, so queued data is picked up within a few milliseconds
                    // without busy spinning.
                    Thread.Sleep(1);
                }
            }
            catch { }
            finally { CloseFile(); }
        }
        public void Write(string data_str, bool is_add_timestamp = true, bool is_add_hex_str = false)
        {
            try
            {
                String write_str = (is_add_timestamp ? DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss.fff: ") : "") + data_str;
                if (is_add_hex_str)
                {
                    StringBuilder hex_values = new StringBuilder(" (");
                    byte[] data_bytes = Encoding.UTF8.GetBytes(data_str);
                    for (int i = 0; i < data_bytes.Length; ++i)
                        hex_values.Append(data_bytes[i].ToString("X2") + " ");
                    // Drops the trailing space after the last hex pair, so "AB" gives " (41 42)".
                    hex_values.Remove(hex_values.Length - 1, 1);
                    hex_values.Append(")");
                    write_str = write_str + hex_values.ToString();
                }
                // Without a running writer task (none started, or the file could not be opened)
                // the line is dropped instead of piling up in memory.
                lock (locker)
                    if (fileWriterTask != null && !fileWriterTask.IsCompleted)
                        buffer.Add(write_str);
            }
            catch { }
        }
        public void Write(byte[] data)
        {
            try
            {
                // Null and empty arrays are ignored, so the raw buffer never holds zero-length
                // entries; as with text, nothing is kept without a running writer task.
                if (data != null && data.Length > 0 && fileWriterTask != null && !fileWriterTask.IsCompleted)
                    lock (locker)
                        buffer_raw.Add(data);
            }
            catch { }
        }

        private void Begin()
        {
            CreateFile();
            state = WorkState.check_data;
        }
        private void CheckData()
        {
            List<string> local_buffer = null;
            List<byte[]> local_buffer_raw = null;
            lock (locker)
            {
                // Swapping in fresh lists keeps the lock short; the file writes happen outside it
                // while Write fills the new lists.
                if (buffer.Count > 0)
                {
                    local_buffer = buffer;
                    buffer = new List<string>();
                }
                if (buffer_raw.Count > 0)
                {
                    local_buffer_raw = buffer_raw;
                    buffer_raw = new List<byte[]>();
                }
            }
            if (local_buffer != null)
            {
                if (sw != null)
                    for (int i = 0; i < local_buffer.Count; ++i)
                        sw.WriteLine(local_buffer[i]);
                local_buffer.Clear();
            }
            // All text lines of a batch are written before its raw chunks, so the order between
            // text and bytes queued in between is not kept.
            if (local_buffer_raw != null && sw != null)
            {
                for (int i = 0; i < local_buffer_raw.Count; ++i)
                    sw.BaseStream.Write(local_buffer_raw[i], 0, local_buffer_raw[i].Length);
            }
            state = WorkState.check_file_size;
        }
    }
}
