using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.IO.Ports;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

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

                // Sorts by length, then by name, so COM10 comes after COM9 and not after COM1;
                // names other than "COM" and a number (/dev/ttyUSB0 under Mono) sort the same way.
                var result_list = prts.OrderBy(p => p.Length).ThenBy(p => p, StringComparer.Ordinal).ToList();

                result = result_list.ToArray();

            }
            catch
            {
            }

            return result;
        }

        /// <summary>
        /// Mono never raises SerialPort.DataReceived. There a thread of the port's own, as on .NET Framework, raises
        /// it with the Chars event type while bytes wait on the open port, and ends once the port is closed; on .NET
        /// Framework this does nothing. Called right after the port is opened and the handler added.
        /// </summary>
        public static void RaiseDataReceivedOnMono(SerialPort port, SerialDataReceivedEventHandler handler)
        {
            if (Type.GetType("Mono.Runtime") == null)
            {
                return;
            }

            var args = (SerialDataReceivedEventArgs)Activator.CreateInstance(typeof(SerialDataReceivedEventArgs),
                BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { SerialData.Chars }, null);
            new Thread(() =>
            {
                try
                {
                    while (port.IsOpen)
                    {
                        if (port.BytesToRead > 0)
                        {
                            handler(port, args);
                        }
                        Thread.Sleep(DataReceivedPollPeriod_ms);
                    }
                }
                catch { }
            }) { IsBackground = true }.Start();
        }

        const int DataReceivedPollPeriod_ms = 20;

        /// <summary>
        /// Mono's Binding neither writes a drop-down list's Text when its selection changes (it waits for TextChanged,
        /// which that ComboBox does not raise) nor follows the data source's PropertyChanged. There each binding of
        /// the control and of the controls inside it gets both, as on .NET Framework; on .NET Framework this does
        /// nothing. Called right after InitializeComponent of a window whose bound settings Mono leaves behind.
        /// </summary>
        public static void FollowBindingsOnMono(Control control)
        {
            if (Type.GetType("Mono.Runtime") == null)
            {
                return;
            }

            foreach (Binding binding in control.DataBindings)
            {
                var bound = binding;
                // SelectedValueChanged comes before SelectedIndexChanged, so the form's own handlers read the new value.
                if (control is ComboBox && bound.PropertyName == "Text")
                {
                    ((ComboBox)control).SelectedValueChanged += (s, e) => bound.WriteValue();
                }
                var source = bound.DataSource as INotifyPropertyChanged;
                if (source != null)
                {
                    PropertyChangedEventHandler changed = (s, e) =>
                    {
                        if (e.PropertyName == bound.BindingMemberInfo.BindingField)
                        {
                            bound.ReadValue();
                        }
                    };
                    source.PropertyChanged += changed;
                    control.Disposed += (s, e) => source.PropertyChanged -= changed;
                }
            }
            foreach (Control child in control.Controls)
            {
                FollowBindingsOnMono(child);
            }
        }

        /// <summary>
        /// A settings dialog's bindings change Settings.Default at once. Any close that did not go through Save
        /// reverts them; after a Save that closes the dialog itself, this reloads the values just persisted. A Save
        /// button with DialogResult OK is the exception: under Mono the close events come before its click handler,
        /// so the values are kept for it.
        /// </summary>
        public static void RevertSettingsOnClose(Form form)
        {
            form.FormClosing += (s, e) =>
            {
                if (form.DialogResult != DialogResult.OK)
                {
                    Properties.Settings.Default.Reload();
                }
            };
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
