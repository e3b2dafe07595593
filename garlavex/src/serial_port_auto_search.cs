/*
 * Searches for a serial port and speed at which NMEA text arrives, using a state machine that
 * advances one step per Process call. The caller keeps calling Process while IsWorking is true;
 * once it turns false, Result holds the matching port name and speed, or stays null if nothing
 * matched. Speeds form the outer loop and ports the inner one, so every port is tried at 115200
 * before any is tried at 9600. The last opened port stays open until the next attempt or Dispose.
 */
using System;
using System.Text;
using System.IO.Ports;
using System.Threading;

namespace garlavex
{
    class serial_port_auto_search : IDisposable
    {
        /// <summary>
        /// Length of the listening window for each port and speed, passed to timer.
        /// </summary>
        private const int WaitNMEATimeout = 5000;
        
        /// <summary>
        /// Order in which speeds are tried: 115200 and 9600 first, then the rest in ascending
        /// order.
        /// </summary>
        private static int[] SerialPortSpeedList = { 115200, 9600, 300, 600, 1200, 2400, 4800, 14400, 19200, 
                                                           38400, 57600, 230400, 460800, 921600 };

        private const string NMEAFirstSignature = "$G";

        /// <summary>
        /// A match needs "$G" and any one of these anywhere in the collected text; they need not
        /// sit in the same sentence.
        /// </summary>
        private static string[] NMEASecondSignature = { "RMC", "GGA", "GSA", "GSV", "VTG" };

        public serial_port_auto_search_result Result
        {
            get; private set;
        }
        /// <summary>
        /// Port and speed currently being listened to; set only after the port opens, and copied
        /// into Result on a match.
        /// </summary>
        public serial_port_auto_search_result CurrentConfig
        {
            get; private set;
        }
        public bool IsWorking
        {
            get; private set;
        }

        private string[] portList;
        private StringBuilder stringBuffer = new StringBuilder();
        private timer waitTimer = new timer(WaitNMEATimeout);
        /// <summary>
        /// Set on a match and never reset, so one instance runs a single search.
        /// </summary>
        private bool isFound;

        public serial_port_auto_search()
        {
            IsWorking = true;
        }

        #region Finite State Machine

        private enum WorkState
        {
            begin,
            get_serial_port_list,
            open_serial_port,
            read_data,
            check_data,
            check_next_config,
            end,
        };

        private WorkState state = WorkState.begin;
        private SerialPort port;

        private int portIndex;
        private int speedIndex;

        /// <summary>
        /// Runs exactly one state handler per call; the exception that GetSerialPortList throws for
        /// an empty port list passes out to the caller.
        /// </summary>
        public void Process()
        {
            switch (state)
            {
                case WorkState.begin:
                    this.Begin(); break;
                case WorkState.get_serial_port_list:
                    this.GetSerialPortList(); break;
                case WorkState.open_serial_port:
                    this.OpenSerialPort(); break;
                case WorkState.read_data:
                    this.ReadData(); break;
                case WorkState.check_data:
                    this.CheckData(); break;
                case WorkState.check_next_config:
                    this.CheckNextConfig(); break;
                case WorkState.end:
                    this.End(); break;
            };
        }

        private void Begin()
        {
            this.state = WorkState.get_serial_port_list;
        }

        /// <summary>
        /// Fails the whole search with a localized message when no ports exist, since there is
        /// nothing to iterate.
        /// </summary>
        private void GetSerialPortList()
        {
            this.portList = general.GetSortedSerialPortList();

            if (this.portList.Length == 0)
            {
                throw new Exception(locale.Instance().communication_configuration_no_serial_port_found);
            }

            this.state = WorkState.open_serial_port;
        }

        private void OpenSerialPort()
        {
            // Releases the port from the previous attempt before the next one opens, then pauses
            // 100 ms before the name may be reused.
            if (port != null)
            {
                port.Dispose();
                port = null;
                Thread.Sleep(100);
            }

            var portName = portList[portIndex];
            var speed = SerialPortSpeedList[speedIndex];

            port = new SerialPort(portName, speed);
            port.DtrEnable = true;
            port.RtsEnable = true;
            // Open can throw, for example on a busy port; the search then moves to the next
            // configuration.
            try
            {
                port.Open();
            }
            catch (Exception)
            {
                this.state = WorkState.check_next_config;
                return;
            }

            CurrentConfig = new serial_port_auto_search_result(portName, speed);

            // start read data
            stringBuffer.Clear();
            // Clearing the buffer and restarting the timer give each configuration a fresh window,
            // so text received at an earlier speed cannot produce a match.
            waitTimer.Start();

            this.state = WorkState.read_data;
        }

        private void ReadData()
        {
            if (!waitTimer.IsTimeout())
            {
                // Only what is already buffered is read (Mono's ReadExisting blocks on an empty
                // port), and the loop keeps polling until the timeout.
                if (port.BytesToRead > 0)
                {
                    stringBuffer.Append(port.ReadExisting());
                }
                
                // Reading and checking alternate until a match is found or the timeout hits.
                this.state = WorkState.check_data;
            }
            else
            {
                this.state = WorkState.check_next_config;
            }
        }

        private void CheckData()
        {
            if (stringBuffer.ToString().Contains(NMEAFirstSignature))
            {
                for (int i = 0; i < NMEASecondSignature.Length; i++)
                {
                    if (stringBuffer.ToString().Contains(NMEASecondSignature[i]))
                    {
                        this.Result = CurrentConfig;
                        this.isFound = true;
                        break;
                    }
                }
            }

            // Without a match the state returns to reading, and the timer check in ReadData ends
            // the attempt.
            this.state = isFound ? WorkState.end : WorkState.read_data;
        }

        /// <summary>
        /// Advances the port first, then the speed. With two ports, after port 1 at 115200
        /// portIndex becomes 2, past the end, so speedIndex goes to 1 (9600) and portIndex back to
        /// 0. After the last port at 921600 speedIndex reaches 14 and the search ends, after at
        /// most 2 × 14 = 28 attempts.
        /// </summary>
        private void CheckNextConfig()
        {
            this.state = WorkState.open_serial_port;

            if (++portIndex >= portList.Length)
            {
                if (++speedIndex < SerialPortSpeedList.Length)
                {
                    portIndex = 0;
                }
                else
                {
                    this.state = WorkState.end;
                }
            }
        }

        /// <summary>
        /// Terminal state: further Process calls only keep IsWorking false.
        /// </summary>
        private void End()
        {
            IsWorking = false;
        }

#endregion

        /// <summary>
        /// Any exception from disposing the port, including when none was created, is ignored.
        /// </summary>
        public void Dispose()
        {
            try
            {
                port.Dispose();
            }
            catch
            {
            }

            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Port name and speed pair, set once at construction.
    /// </summary>
    class serial_port_auto_search_result
    {
        public string name { get; private set; }
        public int speed { get; private set; }

        public serial_port_auto_search_result(string _name, int _speed)
        {
            name = _name;
            speed = _speed;
        }

    }


}
