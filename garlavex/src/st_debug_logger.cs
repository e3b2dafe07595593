/*
 * Manages, as one shared instance, a debug serial port and an RTCM correction source that is
 * either a serial port or a TCP connection to an NTRIP caster. Text from the debug port goes to a
 * debug log. Each RTCM chunk is optionally forwarded to the debug port, logged as hex in the debug
 * log and stored raw in an RTCM log, and is counted for IsNewDataRTCMSC104. The Start methods read
 * the application settings and validate them before opening anything, throwing exceptions with
 * messages from locale. A lost network connection is retried every five seconds by a one-shot
 * timer.
 */
using System;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using System.Timers;
using System.Linq;

namespace garlavex
{
    class st_debug_logger : IDisposable
    {
        private static st_debug_logger self;

        /// <summary>
        /// IsNewDataRTCMSC104 still reports fresh data for this long after the last chunk when no
        /// new chunk arrived between calls.
        /// </summary>
        private const double ValidDataPeriod_sec = 5.0;
        private const Int32 BufferSize = 4096;
        private const String NTRIPValidResponse = "ICY 200 OK";
        /// <summary>
        /// The read timeout bounds how long the handshake waits for the caster's reply; the
        /// reconnect timeout is the delay between retries.
        /// </summary>
        private const Int32 NTRIPReadTimeout_ms = 5000;
        private const Int32 NTRIPReconnectTimeout_ms = 5000;

        SerialPort debug_port;
        SerialPort rtcm_sc_104_port;
        log_file debug_log_file;
        object locker = new object();
        bool is_disposed;
        /// <summary>
        /// data_meter counts chunks passed to WriteRTCMData, not bytes; data_meter_prev_value holds
        /// its value at the last IsNewDataRTCMSC104 call, and both, with last_read_dt, are guarded
        /// by locker.
        /// </summary>
        Int64 data_meter;
        Int64 data_meter_prev_value;
        DateTime last_read_dt = DateTime.MinValue;

        private TcpClient rtcm_net_connection = null;
        /// <summary>
        /// Every asynchronous network read reuses this one buffer, so anything kept from it beyond
        /// WriteRTCMData is copied first.
        /// </summary>
        private byte[] buffer = new byte[BufferSize];
        private System.Timers.Timer reconnect_timer;
        private log_file rtcm_log_file;

        private st_debug_logger()
        {
            try
            {
                reconnect_timer = new System.Timers.Timer(NTRIPReconnectTimeout_ms);
                reconnect_timer.Elapsed += new ElapsedEventHandler(TRIPReconnectTimerFunction);
                // AutoReset is off, so each Start gives one attempt; the handler restarts the
                // timer itself after a failure, which yields retries every five seconds until one
                // succeeds.
                reconnect_timer.AutoReset = false;
            }
            catch { }
        }

        public static st_debug_logger Instance()
        {
            // Created on the first call and returned by every later call.
            if (self == null)
                self = new st_debug_logger();
            return self;
        }

        public void Dispose()
        {
            Close();
            GC.SuppressFinalize(this);
        }

        private void Close()
        {
            // Both serial handlers check is_disposed and ignore data arriving after this point.
            try { lock (locker) is_disposed = true; }
            catch { }
            // DTR and RTS are dropped before each port is closed, undoing what the Open methods
            // raised.
            try { if (debug_port != null && debug_port.IsOpen) { debug_port.DtrEnable = false; debug_port.RtsEnable = false; debug_port.Close(); } }
            catch { }
            try { if (rtcm_sc_104_port != null && rtcm_sc_104_port.IsOpen) { rtcm_sc_104_port.DtrEnable = false; rtcm_sc_104_port.RtsEnable = false; rtcm_sc_104_port.Close(); } }
            catch { }
            try { if (rtcm_net_connection != null && rtcm_net_connection.Connected) { rtcm_net_connection.GetStream().Dispose(); rtcm_net_connection.Close(); } }
            catch { }
            try { if (debug_log_file != null) debug_log_file.Dispose(); }
            catch { }
            try { if (rtcm_log_file != null) rtcm_log_file.Dispose(); }
            catch { }
        }

        /// <summary>
        /// Runs on a thread-pool thread when the timer elapses; a throw from
        /// OpenNTRIPServerConnection and a connection that is not up both lead to another timer
        /// start.
        /// </summary>
        private void TRIPReconnectTimerFunction(Object sender, ElapsedEventArgs e)
        {
            try
            {
                OpenNTRIPServerConnection();
                if (rtcm_net_connection == null || !rtcm_net_connection.Connected)
                    reconnect_timer.Start();
            }
            catch { reconnect_timer.Start(); }
        }

        private void DebugDataReceivedSerialPort(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // The settings flag is read on every event, so turning debug logging off stops
                // writes without closing the port.
                if (!is_disposed && e.EventType == SerialData.Chars && garlavex.Properties.Settings.Default.is_use_st_debug_logging && debug_log_file != null)
                {
                    SerialPort data_port = (SerialPort)sender;
                    // ReadExisting decodes the bytes with the port's encoding, and the text is
                    // logged as it is, without a timestamp.
                    if (data_port.BytesToRead > 0)
                        debug_log_file.Write(data_port.ReadExisting(), false);
                }
            }
            catch { }
        }
        private void RTCMSC104DataReceivedSerialPort(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                if (!is_disposed && e.EventType == SerialData.Chars)
                {
                    SerialPort data_port = (SerialPort)sender;
                    // Only the bytes waiting now are read; Read can return fewer, so the returned
                    // length, not the array size, is passed on.
                    int read_bytes = data_port.BytesToRead;
                    if (read_bytes > 0)
                    {
                        byte[] data = new byte[read_bytes];
                        int length = data_port.Read(data, 0, read_bytes);
                        if (length > 0)
                            WriteRTCMData(data, length);
                    }
                }
            }
            catch { }
        }
        private void WriteRTCMData(byte[] data, int data_length)
        {
            try
            {
                // Forwarding writes the same bytes out of the debug port whenever that port
                // exists.
                if (garlavex.Properties.Settings.Default.is_connect_rtcm_sc_104_to_debug && debug_port != null)
                    debug_port.Write(data, 0, data_length);
                if (garlavex.Properties.Settings.Default.is_use_st_debug_logging && debug_log_file != null)
                {
                    StringBuilder log_message = new StringBuilder("write:");
                    for (int i = 0; i < data_length; ++i)
                        log_message.Append(" " + data[i].ToString("X2"));
                    debug_log_file.Write(log_message.ToString());
                    // Each chunk gives two debug log lines: a timestamped "write:" line of hex
                    // pairs, then the same pairs again without a timestamp; BitConverter gives
                    // "0A-FF", turned into "0A FF".
                    debug_log_file.Write(BitConverter.ToString(data, 0, data_length).Replace('-', ' '), false, false);
                }
                if (garlavex.Properties.Settings.Default.is_use_rtcm_logging && rtcm_log_file != null)
                    rtcm_log_file.Write(data.Take(data_length).ToArray());
                lock (locker)
                {
                    ++data_meter;
                    last_read_dt = DateTime.Now;
                }
            }
            catch { }
        }
        public bool IsNewDataRTCMSC104()
        {
            bool res = false;
            try
            {
                lock (locker)
                {
                    // True if a chunk arrived since the last call, or if none did but the last
                    // came under 5 s ago. For example, one chunk at t=0 and calls at t=1 and t=3
                    // give true and true, and a call at t=7 gives false.
                    res = data_meter > data_meter_prev_value ||
                        (data_meter == data_meter_prev_value && (DateTime.Now - last_read_dt).TotalSeconds < ValidDataPeriod_sec);
                    data_meter_prev_value = data_meter;
                }
            }
            catch { }
            return res;
        }
        private void NewDataFromNetwork(IAsyncResult iar)
        {
            try
            {
                TcpClient client = iar.AsyncState as TcpClient;
                // EndRead returning 0 means the caster closed the stream, so it is turned into an
                // exception to reach the reconnect path.
                Int32 count = client.GetStream().EndRead(iar);
                if (count > 0)
                {
                    WriteRTCMData(this.buffer, count);
                    // Chains the next read on the same client and buffer, so one read is pending
                    // at a time.
                    client.GetStream().BeginRead(this.buffer, 0, BufferSize, new AsyncCallback(NewDataFromNetwork), client);
                }
                else
                    throw new Exception();
            }
            catch
            {
                // A read that StopRTCM ended, by closing the connection, is not reopened.
                if (iar.AsyncState == rtcm_net_connection)
                {
                    // Closing clears the field, so later reads of the dead connection no longer
                    // match, and the timer retries in five seconds.
                    CloseNTRIPServerConnection();
                    reconnect_timer.Start();
                }
            }
        }
        public void Stop()
        {
            StopDebugLogging();
            StopRTCM();
        }
        public void StartDebugLogging()
        {
            // Debug logging runs only with a serial data source; both checks throw before any port
            // or file is opened.
            if (garlavex.Properties.Settings.Default.is_use_st_debug_logging && garlavex.Properties.Settings.Default.data_source_type == "serial")
            {
                CheckDebugLogFileConfig();
                CheckDebugSerialPort();
                OpenDebugSerialPort();
                // The port opens before the log file, and its handler skips data while
                // debug_log_file is still null.
                OpenDebugLogFile();
            }
        }

        public void StopDebugLogging()
        {
            if (garlavex.Properties.Settings.Default.is_use_st_debug_logging)
            {
                // Nothing is closed when the setting is off, even if the port was opened for RTCM
                // forwarding.
                CloseDebugLogFile();
                CloseDebugSerialPort();
            }
        }
        private void CheckDebugLogFileConfig()
        {
            if (String.IsNullOrEmpty(garlavex.Properties.Settings.Default.st_debug_log_file_name))
                throw new Exception(locale.Instance().logging_configuration_dialog_no_debug_log_file_name);
        }
        private void CheckDebugSerialPort()
        {
            if (String.IsNullOrEmpty(garlavex.Properties.Settings.Default.st_debug_serial_port_name))
                throw new Exception(locale.Instance().st_debug_logging_no_serial_port_name_error);
            // Int32.Parse throws on a non-numeric speed, which also stops the start with an
            // exception.
            if (Int32.Parse(garlavex.Properties.Settings.Default.st_debug_serial_port_speed) <= 0)
                throw new Exception(locale.Instance().invalid_serial_port_speed_error);
        }
        private void OpenDebugSerialPort()
        {
            try
            {
                // An already open port is reused, so debug logging and RTCM forwarding share one
                // port.
                if (debug_port == null || !debug_port.IsOpen)
                {
                    debug_port = new SerialPort(garlavex.Properties.Settings.Default.st_debug_serial_port_name, Int32.Parse(garlavex.Properties.Settings.Default.st_debug_serial_port_speed));
                    debug_port.Open();
                    debug_port.DtrEnable = true;
                    debug_port.RtsEnable = true;
                    debug_port.DataReceived += DebugDataReceivedSerialPort;
                    general.RaiseDataReceivedOnMono(debug_port, DebugDataReceivedSerialPort);
                }
            }
            catch (Exception err)
            {
                // Closes the half-opened port and rethrows with the port name and the cause for
                // the user.
                CloseDebugSerialPort();
                throw new Exception(locale.Instance().st_debug_logging_error + " " + locale.Instance().cant_open_serial_port_error + " " + garlavex.Properties.Settings.Default.st_debug_serial_port_name + " (" + err.Message + ")!");
            }
        }
        private void CloseDebugSerialPort()
        {
            try { debug_port.Close(); }
            catch { }
            // The field is cleared even when Close throws, so the next open creates a new port.
            debug_port = null;
        }
        private void OpenDebugLogFile()
        {
            if (garlavex.Properties.Settings.Default.is_use_st_debug_logging && debug_log_file == null)
                debug_log_file = new log_file(garlavex.Properties.Settings.Default.st_debug_log_file_name);
        }
        private void CloseDebugLogFile()
        {
            try { if (garlavex.Properties.Settings.Default.is_use_st_debug_logging) debug_log_file.Dispose(); }
            catch { }
            debug_log_file = null;
        }
        public void StartRTCM()
        {
            // RTCM handling is skipped entirely unless the data source is serial.
            if (garlavex.Properties.Settings.Default.data_source_type != "serial")
                return;

            if (garlavex.Properties.Settings.Default.is_connect_rtcm_sc_104_to_debug)
                CheckDebugSerialPort();
            if (garlavex.Properties.Settings.Default.is_use_rtcm_logging)
                CheckRTCMLogFileConfig();
            // A serial RTCM source takes precedence; the network source is used only when the
            // serial flag is off.
            if (garlavex.Properties.Settings.Default.is_rtcm_serial_source)
                CheckRTCMSerialPort();
            else if (garlavex.Properties.Settings.Default.is_rtcm_network_source)
                CheckNTRIPServerConfig();

            // All checks above run first, so a configuration error throws before any port, file or
            // connection is opened.
            if (garlavex.Properties.Settings.Default.is_connect_rtcm_sc_104_to_debug)
                OpenDebugSerialPort();
            if (garlavex.Properties.Settings.Default.is_use_rtcm_logging)
                OpenRTCMLogFile();
            if (garlavex.Properties.Settings.Default.is_rtcm_serial_source)
                OpenRTCMSerialPort();
            else if (garlavex.Properties.Settings.Default.is_rtcm_network_source)
                OpenNTRIPServerConnection();
        }
        public void StopRTCM()
        {
            // Stopping the timer first keeps a pending retry from reopening the connection being
            // torn down.
            reconnect_timer.Stop();
            if (garlavex.Properties.Settings.Default.is_rtcm_serial_source)
                CloseRTCMSerialPort();
            else if (garlavex.Properties.Settings.Default.is_rtcm_network_source)
                CloseNTRIPServerConnection();
            if (garlavex.Properties.Settings.Default.is_use_rtcm_logging)
                CloseRTCMLogFile();
            // The debug port is left open when debug logging still uses it.
            if (garlavex.Properties.Settings.Default.is_connect_rtcm_sc_104_to_debug && !garlavex.Properties.Settings.Default.is_use_st_debug_logging)
                CloseDebugSerialPort();
        }
        private void CheckRTCMSerialPort()
        {
            if (String.IsNullOrEmpty(garlavex.Properties.Settings.Default.rtcm_sc_104_serial_port_name))
                throw new Exception(locale.Instance().st_debug_logging_rtcm_no_serial_port_name_error);
            if (Int32.Parse(garlavex.Properties.Settings.Default.rtcm_sc_104_serial_port_speed) <= 0)
                throw new Exception(locale.Instance().invalid_serial_port_speed_error);
        }
        private void OpenRTCMSerialPort()
        {
            try
            {
                if (rtcm_sc_104_port == null || !rtcm_sc_104_port.IsOpen)
                {
                    rtcm_sc_104_port = new SerialPort(garlavex.Properties.Settings.Default.rtcm_sc_104_serial_port_name, Int32.Parse(garlavex.Properties.Settings.Default.rtcm_sc_104_serial_port_speed));
                    rtcm_sc_104_port.Open();
                    rtcm_sc_104_port.DtrEnable = true;
                    rtcm_sc_104_port.RtsEnable = true;
                    rtcm_sc_104_port.DataReceived += RTCMSC104DataReceivedSerialPort;
                    general.RaiseDataReceivedOnMono(rtcm_sc_104_port, RTCMSC104DataReceivedSerialPort);
                }
            }
            catch (Exception err)
            {
                CloseRTCMSerialPort();
                throw new Exception(locale.Instance().st_debug_logging_error + " " + locale.Instance().cant_open_serial_port_error + " " + garlavex.Properties.Settings.Default.rtcm_sc_104_serial_port_name + " (" + err.Message + ")!");
            }
        }
        private void CloseRTCMSerialPort()
        {
            try { rtcm_sc_104_port.Close(); }
            catch { }
            rtcm_sc_104_port = null;
        }
        private void CheckNTRIPServerConfig()
        {
            if (String.IsNullOrEmpty(garlavex.Properties.Settings.Default.ntrip_server_address))
                throw new Exception(locale.Instance().ntrip_server_no_address_error);
            if (String.IsNullOrEmpty(garlavex.Properties.Settings.Default.ntrip_stream_name))
                throw new Exception(locale.Instance().ntrip_server_no_data_source_select_error);
        }
        private void OpenNTRIPServerConnection()
        {
            try
            {
                rtcm_net_connection = new TcpClient();
                rtcm_net_connection.Connect(general.GetIPAddress(garlavex.Properties.Settings.Default.ntrip_server_address), (int)garlavex.Properties.Settings.Default.ntrip_server_tcp_port);
                // For stream MNT this yields "GET /MNT HTTP/1.0", a User-Agent line, an optional
                // Basic Authorization line with the base64 of login:password, and a blank line
                // ending the headers.
                String request_str = "GET /" + garlavex.Properties.Settings.Default.ntrip_stream_name + " HTTP/1.0" + Environment.NewLine + "User-Agent: NTRIP garlavex" + Environment.NewLine;
                if (garlavex.Properties.Settings.Default.is_ntrip_server_basic_autorization)
                {
                    String login_password = garlavex.Properties.Settings.Default.ntrip_server_login + ":" + garlavex.Properties.Settings.Default.ntrip_server_password;
                    String login_password_base64 = Convert.ToBase64String(Encoding.ASCII.GetBytes(login_password));
                    request_str = request_str + "Authorization: Basic " + login_password_base64 + Environment.NewLine;
                }
                request_str += Environment.NewLine;
                byte[] request_byte = Encoding.ASCII.GetBytes(request_str);
                rtcm_net_connection.GetStream().Write(request_byte, 0, request_byte.Length);
                // A caster ends the status line with CR LF, as the protocol says (Environment.NewLine
                // is a lone LF under Mono).
                byte[] response_byte = Encoding.ASCII.GetBytes(NTRIPValidResponse + "\r\n");
                timer t = new timer(NTRIPReadTimeout_ms);
                // Polls until the 12 bytes of the expected status line are buffered or the read
                // timeout passes.
                while (!t.IsTimeout() && rtcm_net_connection.Available < response_byte.Length)
                    Thread.Sleep(1);
                if (rtcm_net_connection.Available < response_byte.Length)
                    throw new Exception(locale.Instance().ntrip_server_no_server_response_error);
                byte[] server_response = new byte[response_byte.Length];
                rtcm_net_connection.GetStream().Read(server_response, 0, response_byte.Length);
                // The first bytes must match "ICY 200 OK" plus CR LF exactly. Any other reply, such
                // as a source table, is rejected.
                if (Encoding.ASCII.GetString(server_response) != NTRIPValidResponse + "\r\n")
                    throw new Exception(locale.Instance().ntrip_server_invalid_server_response_error);
                // Anything the caster sends after the status line, including further header lines,
                // reaches the RTCM handlers as data.
                rtcm_net_connection.GetStream().BeginRead(this.buffer, 0, BufferSize, new AsyncCallback(NewDataFromNetwork), rtcm_net_connection);
            }
            catch (Exception err)
            {
                // When the reconnect timer made this call, the timer handler catches this
                // exception and starts the next attempt.
                CloseNTRIPServerConnection();
                throw new Exception(locale.Instance().communication_configuration_rtcm_network_source_connection_error + " (" + err.Message + ")!");
            }
        }
        private void CloseNTRIPServerConnection()
        {
            // Cleared before the close, so the read that the close ends sees it already gone.
            var connection = rtcm_net_connection;
            rtcm_net_connection = null;
            try { connection.Close(); }
            catch { }
        }
        private void CheckRTCMLogFileConfig()
        {
            if (String.IsNullOrEmpty(garlavex.Properties.Settings.Default.rtcm_log_file_name))
                throw new Exception(locale.Instance().logging_configuration_dialog_no_rtcm_log_file_name);
        }
        private void OpenRTCMLogFile()
        {
            // An existing log file object is kept, so repeated starts do not open a second writer.
            if (garlavex.Properties.Settings.Default.is_use_rtcm_logging && rtcm_log_file == null)
                rtcm_log_file = new log_file(garlavex.Properties.Settings.Default.rtcm_log_file_name);
        }
        private void CloseRTCMLogFile()
        {
            // The log is disposed only while the setting is on, but the field is cleared either
            // way.
            try { if (garlavex.Properties.Settings.Default.is_use_rtcm_logging) rtcm_log_file.Dispose(); }
            catch { }
            rtcm_log_file = null;
        }
    }
}
