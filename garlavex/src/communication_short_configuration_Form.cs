/*
 * Lets the user pick the serial port name and speed for NMEA input, either from drop-down lists or
 * by an automatic search run on a background worker. Both combo boxes are bound to
 * Properties.Settings.Default, and their selection handlers also write the chosen item into those
 * settings. Changes therefore take effect in memory at once; Save persists them and Cancel reloads
 * the stored values. The search reports each port it tries to the status strip, and hands a result
 * or an exception to the completion handler, which fills the combo boxes and re-enables the
 * button.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

namespace garlavex
{
    /// <summary>
    /// Краткая форма настройки NMEA порта
    /// </summary>
    public partial class communication_short_configuration_Form : Form
    {
        private Label name_label;
        private ComboBox name_comboBox;
        private Label speed_label;
        private ComboBox speed_comboBox;
        private Button auto_config_button;
        private Button save_button;
        private Button cancel_button;
        /// <summary>
        /// Runs the port search off the UI thread; its ProgressChanged and RunWorkerCompleted
        /// handlers run back on the UI thread, which is why they may touch controls.
        /// </summary>
        private System.ComponentModel.BackgroundWorker short_communication_backgroundWorker;
        private StatusStrip short_communication_statusStrip;
        private ToolStripStatusLabel auto_config_info_toolStripStatusLabel;
        private ToolTip short_communication_toolTip;

        /// <summary>
        /// Конструктор
        /// </summary>
        public communication_short_configuration_Form()
        {
            InitializeComponent();
            general.RevertSettingsOnClose(this);
            // Fills the port list after InitializeComponent; the speed list needs no filling
            // because its fixed values come from the designer.
            Init();
            LoadLocale();
            LoadPopup();
        }

        /// <summary>
        /// Обработчик действия "Инициализация"
        /// </summary>
        private void Init()
        {
            try
            {
                // The port list is read only here, once; if reading it throws, the empty catch
                // leaves the name list empty and the form still opens.
                name_comboBox.Items.AddRange(general.GetSortedSerialPortList());
            }
            catch { }
        }

        /// <summary>
        /// Обработчик действия "Загрузка локализации"
        /// </summary>
        private void LoadLocale()
        {
            try
            {
                locale loc = locale.Instance();
                this.Text = loc.communication_short_configuration_caption;

                name_label.Text = loc.name;
                speed_label.Text = loc.speed;

                auto_config_button.Text = loc.communication_configuration_nmea_port_auto_config_button;

                save_button.Text = loc.save_button;
                cancel_button.Text = loc.cancel_button;
            }
            catch { }
        }

        /// <summary>
        /// Обработчик действия "Загрузка всплывающих подсказок"
        /// </summary>
        private void LoadPopup()
        {
            try
            {
                if (Properties.Settings.Default.is_show_popup)
                {
                    popup pop = popup.Instance();
                    short_communication_toolTip.SetToolTip(name_label, pop.communication_dialog_nmea_serial_port_name);
                    short_communication_toolTip.SetToolTip(name_comboBox, pop.communication_dialog_nmea_serial_port_name);

                    short_communication_toolTip.SetToolTip(speed_label, pop.communication_dialog_serial_port_speed);
                    short_communication_toolTip.SetToolTip(speed_comboBox, pop.communication_dialog_serial_port_speed);

                    short_communication_toolTip.SetToolTip(auto_config_button, pop.communication_dialog_nmea_serial_auto_config_button);
                }
            }
            catch { }
        }

        /// <summary>
        /// Обработчик события "сохранить"
        /// </summary>
        private void save_button_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.Save();
            Close();
        }

        /// <summary>
        /// Обработчик события "отменить"
        /// </summary>
        private void cancel_button_Click(object sender, EventArgs e)
        {
            // Discards unsaved in-memory changes by reloading the stored values. This handler does
            // not call Close; the form closes through the button's Cancel DialogResult when shown
            // as a modal dialog.
            Properties.Settings.Default.Reload();
        }

        /// <summary>
        /// Обработчик события "Выбор названия NMEA порта"
        /// </summary>
        private void name_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty selection is stored as an empty string rather than null.
            Properties.Settings.Default.nmea_serial_port_name = name_comboBox.SelectedItem == null ? "" : name_comboBox.SelectedItem.ToString();
        }

        /// <summary>
        /// Обработчик события "Выбор скорости NMEA порта"
        /// </summary>
        private void speed_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.nmea_serial_port_speed = speed_comboBox.SelectedItem == null ? "" : speed_comboBox.SelectedItem.ToString();
        }

        /// <summary>
        /// Обработчик события "нажата кнопка авто-определения NMEA порта"
        /// </summary>
        private void auto_config_button_Click(object sender, EventArgs e)
        {
            // The IsBusy check keeps a second click from calling RunWorkerAsync on a running
            // worker, which would throw. The button stays disabled until the completion handler's
            // finally block re-enables it.
            if (short_communication_backgroundWorker.IsBusy == false)
            {
                auto_config_button.Enabled = false;
                short_communication_backgroundWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Обработчик события "закрыта форма"
        /// </summary>
        private void communication_short_configuration_Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (short_communication_backgroundWorker.IsBusy)
            {
                // Only requests a stop: the DoWork loop sees CancellationPending at its next
                // check, after the current Process call returns.
                short_communication_backgroundWorker.CancelAsync();
            }
        }

        /// <summary>
        /// Обработчик события "отработал BackgroundWorker"
        /// </summary>
        private void short_communication_backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                using (serial_port_auto_search search = new serial_port_auto_search())
                {
                    serial_port_auto_search_result curr_port = null;

                    // Each pass calls Process once; the loop ends when the search stops working or
                    // FormClosed has requested cancellation.
                    while (short_communication_backgroundWorker.CancellationPending == false && search.IsWorking)
                    {
                        search.Process();
                        // Progress is reported only when CurrentConfig differs from the last one
                        // reported, so the status strip changes once per tried configuration
                        // rather than on every pass; the percentage is always zero and only
                        // UserState carries data.
                        if (curr_port != search.CurrentConfig)
                        {
                            short_communication_backgroundWorker.ReportProgress(0, search.CurrentConfig);
                            curr_port = search.CurrentConfig;
                        }
                    }

                    // On a normal end and on cancellation alike, the result is whatever the search
                    // holds.
                    e.Result = search.Result;
                }
            }
            catch (Exception exc)
            {
                // The exception travels as the Result instead of being rethrown, so
                // RunWorkerCompleted finds it in e.Result, not e.Error.
                e.Result = exc;
            }
        }

        /// <summary>
        /// Обработчик события "BackgroundWorker изменил процесс выполнения"
        /// </summary>
        private void short_communication_backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                serial_port_auto_search_result result = e.UserState as serial_port_auto_search_result;
                if (result != null)
                {
                    // For a tried configuration with name COM3 and speed 4800, the label shows the
                    // localized checking text followed by " COM3 (4800)".
                    auto_config_info_toolStripStatusLabel.Text =
                        locale.Instance().communication_configuration_nmea_port_auto_config_checking
                        + " " + result.name + " (" + result.speed.ToString() + ")";
                }
            }
            catch { }
        }

        /// <summary>
        /// Обработчик события "BackgroundWorker завершил выполнение"
        /// </summary>
        private void short_communication_backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // e.Result holds a search result, an exception or null, and each of the three
                // branches below handles one of them.
                serial_port_auto_search_result result = e.Result as serial_port_auto_search_result;
                if (null != result)
                {
                    // With DropDownList style, assigning Text selects a matching item if the list
                    // has one. That fires the SelectedIndexChanged handlers, which write the value
                    // into the settings; nothing is persisted until Save.
                    name_comboBox.Text = result.name;
                    speed_comboBox.Text = result.speed.ToString();
                    auto_config_info_toolStripStatusLabel.Text = "";

                    MessageBox.Show(
                        locale.Instance().communication_configuration_nmea_port_auto_config_success,
                        locale.Instance().work_result,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk
                        );
                }

                Exception exc = e.Result as Exception;
                if (exc != null)
                {
                    MessageBox.Show(exc.Message, locale.Instance().error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // A null Result, from a search that ended or was stopped without a result object,
                // is reported as a failure.
                if (e.Result == null)
                {
                    MessageBox.Show(
                        locale.Instance().communication_configuration_nmea_port_auto_config_failure,
                        locale.Instance().error,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error
                        );
                }
            }
            catch { }
            finally
            {
                // Runs even when a message box call throws, so the button is usable again after
                // every search.
                auto_config_button.Enabled = true;
            }
        }
    }
}
