/*
 * Settings dialog for the server address, TCP port and compression flag, whose controls are bound
 * to application settings and update them as soon as they change. Save persists those values and
 * closes the dialog, while Cancel reloads the stored settings.
 */
using System;
using System.Windows.Forms;
using nmea;

namespace garlavex
{
    public partial class obroria_assist_configuration_Form : Form
    {
        public obroria_assist_configuration_Form()
        {
            InitializeComponent();
            general.RevertSettingsOnClose(this);
            LoadLocale();
            LoadPopup();
        }

        private void LoadLocale()
        {
            try
            {
                locale l = locale.Instance();
                this.Text = l.obroria_assist_configuration_caption;
                server_groupBox.Text = l.obroria_assist_configuration_server_group;
                ip_address_label.Text = l.obroria_assist_configuration_server_ip_address;
                tcp_port_label.Text = l.obroria_assist_configuration_server_tcp_port;
                is_use_gzip_compression_checkBox.Text = l.obroria_assist_configuration_is_use_gzip_compression;
                save_button.Text = l.save_button;
                cancel_button.Text = l.cancel_button;
            }
            catch { }
        }

        private void LoadPopup()
        {
        }

        private void save_button_Click(object sender, EventArgs e)
        {
            // The bindings have already written the edited values into settings, so saving is all
            // that is needed to keep them.
            Properties.Settings.Default.Save();
            this.Close();
        }

        private void cancel_button_Click(object sender, EventArgs e)
        {
            // Reloading drops the values the bindings pushed in; the button's Cancel dialog result
            // closes the dialog when it was opened with ShowDialog.
            Properties.Settings.Default.Reload();
        }
    }
}
