/*
 * Opens a serial port with the given name and speed, forwards text read from it to the HaveNewData
 * callback, writes lines to it, and can keep an optional raw log. A one-shot timer checks every
 * second that the port is still open. It rearms itself while IsError is false and sets IsError
 * once the port is closed or the check throws. Call Start after construction so that received data
 * is delivered. The port object is the lock that keeps reads, writes and the open check from
 * interleaving across the timer and port event threads.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Timers;
using Timer = System.Timers.Timer;

namespace garlavex
{
    class serial_data_source : data_source, IDisposable
    {
        /// <summary>
        /// Interval of the open check; because AutoReset is off, timer_Elapsed rearms the timer by
        /// hand after each check.
        /// </summary>
        const int CheckPortPeriod_ms = 1000;

        SerialPort port;
        Timer timer;
        log_file logFile;

        public serial_data_source(HaveNewData have_new_data, string port_name, int port_speed) : base(have_new_data)
        {
            try
            {
                // Bad arguments throw here and are caught below, so the caller gets one exception
                // that holds both the specific message and the port name.
                if (string.IsNullOrWhiteSpace(port_name))
                {
                    throw new Exception(locale.Instance().no_serial_port_name_error);
                }
                if (port_speed <= 0)
                {
                    throw new Exception(locale.Instance().invalid_serial_port_speed_error);
                }
                port = new SerialPort(port_name, port_speed);
                port.DtrEnable = true; //установка необходимого состояния
                port.RtsEnable = true;
                port.Open();
                // Drops any bytes left from before the open, so the first read starts empty.
                port.DiscardInBuffer();
                port.DiscardOutBuffer();
                //запускаем таймер для контроля состояния порта
                timer = new Timer(CheckPortPeriod_ms);
                // One-shot mode keeps a slow check from overlapping the next one, and checking
                // stops for good after the first error.
                timer.AutoReset = false;
                timer.Elapsed += new System.Timers.ElapsedEventHandler(timer_Elapsed);
                timer.Start();
                if (Properties.Settings.Default.is_show_serial_port_raw_logging)
                {
                    // The log is created only if the setting is on at construction. WriteLog
                    // checks the setting again on each call, so turning it off later silences
                    // logging, while turning it on later has no effect.
                    logFile = new log_file("serial_" + port_name + ".log", "log");
                }
            }
            catch(Exception e)
            {
                throw new Exception(locale.Instance().cant_open_serial_port_error + " " + port_name + " (" + e.Message + ")!");
            }
        }
        public override void Dispose()
        {
            // Each resource is released in its own try, so a failure in one does not skip the
            // others.
            try
            {
                port.BaseStream.Dispose();
            }
            catch { }
            try
            {
                port.Dispose();
            }
            catch { }
            try
            {
                timer.Dispose();
            }
            catch { }
            try
            {
                if (logFile != null)
                {
                    logFile.Dispose();
                }
            }
            catch { }
            GC.SuppressFinalize(this);
        }

        void timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                // Uses the same lock as reads and writes, so the state check never runs in the
                // middle of one.
                lock (port)
                {
                    if (port.IsOpen == false)
                    {
                        IsError = true;
                    }
                }
            }
            catch (Exception ex)
            {
                IsError = true;
                WriteLog("Port error: " + ex.Message);
            }
            //если все нормально, перезапускаем таймер
            try
            {
                // Rearms only while healthy; once IsError is set the timer stays stopped.
                if (IsError == false)
                {
                    timer.Start();
                }
            }
            catch { }
        }
        public void Start()
        {
            try
            {
                // Data buffered before Start is dropped before the handlers are attached.
                port.DiscardInBuffer();
                port.DiscardOutBuffer();
                port.DataReceived += new SerialDataReceivedEventHandler(DataReceived);
                general.RaiseDataReceivedOnMono(port, DataReceived);
                port.ErrorReceived += new SerialErrorReceivedEventHandler(ErrorReceived);
            }
            catch (Exception ex)
            {
                WriteLog("Start error: " + ex.Message);
            }
        }
        void ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
            try
            {
                WriteLog("serial port error: " + e.EventType.ToString());
            }
            catch { }
        }
        void DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // Only character data is read; Eof events are ignored.
                if (e.EventType == SerialData.Chars)
                {
                    string data_str = null;
                    lock (port)
                    {
                        // ReadExisting returns whatever is buffered, so one callback may get part
                        // of a line or several lines.
                        data_str = port.ReadExisting();
                    }
                    if (data_str != null)
                    {
                        // The log entry is written before the callback, so the data is recorded
                        // even if the callback throws; that exception is then logged as a read
                        // error.
                        WriteLog("read: " + data_str);
                        if (haveNewData != null)
                        {
                            haveNewData(data_str);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                WriteLog("read error: " + ex.Message);
            }
        }
        public override void Write(string data_str)
        {
            try
            {
                lock (port)
                {
                    // WriteLine appends the port's NewLine string to the text.
                    port.WriteLine(data_str);
                }
                WriteLog("write: " + data_str);
            }
            catch (Exception ex)
            {
                // Write failures are logged, not rethrown, and do not set IsError.
                WriteLog("write error: " + ex.Message);
            }
        }
        void WriteLog(string str, bool is_add_timestamp = true, bool is_add_hex_str = false)
        {
            try
            {
                // Does nothing unless the log was opened at construction and the setting is still
                // on. Logging failures are swallowed so they never break port handling.
                if (logFile != null && Properties.Settings.Default.is_show_serial_port_raw_logging)
                {
                    logFile.Write(str, is_add_timestamp, is_add_hex_str);
                }
            }
            catch { }
        }
    }
}
