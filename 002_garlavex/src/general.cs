using System;
using System.Collections.Generic;
using System.Linq;
using System.IO.Ports;
using System.Net;

namespace garlavex
{
    class general
    {
        public static string[] GetSortedSerialPortList()
        {
            // On failure the list holds one empty entry, not zero entries.
            string[] result = new string[] { "" };

            try
            {
                string[] prts = SerialPort.GetPortNames();

                var int_ports = new List<int>();
                for(int i = 0; i < prts.Length; i++)
                {
                    // Assumes every name is "COM" followed by a number; any other name throws, and
                    // the empty list above is returned.
                    int_ports.Add(int.Parse(prts[i].Substring("COM".Length)));
                }

                // Sorts numerically, so COM10 comes after COM9 and not after COM1.
                int_ports.Sort();

                var result_list = new List<string>(int_ports.Count);
                for(int i = 0; i < int_ports.Count; i++)
                {
                    result_list.Add("COM" + int_ports[i]);
                }

                result = result_list.ToArray();

            }
            catch
            {
                // could not parse com port numbers... 
            }

            return result;
        }

        // parse string with ip address or hostname and converts to ip
        public static IPAddress GetIPAddress(string address)
        {
            IPAddress ip = null;
            try
            {
                ip = IPAddress.Parse(address);
            }
            catch
            {
                try
                {
                    // Only tried when the text is not a literal address; the first resolved
                    // address is returned.
                    var hostaddresses = Dns.GetHostAddresses(address);
                    if(hostaddresses != null && hostaddresses.Length > 0)
                    {
                        ip = hostaddresses[0];
                    }
                }
                catch
                {

                }
            }

            // null when the text neither parses nor resolves.
            return ip;
        }
    }
}
