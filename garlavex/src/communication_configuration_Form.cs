/*
 * Lets the user configure three data sources over garlavex.Properties.Settings.Default: the NMEA
 * input (serial port or file), a debug serial port and an RTCM SC-104 stream. Most controls are
 * data-bound with OnPropertyChanged, so each edit goes straight into the shared settings object.
 * ok_button_Click cross-checks those settings and calls Save, while the cancel and close paths
 * call Reload to discard them. For a file source, the number of lines containing "RMC" sets the
 * start and stop position range, and file_position_track_step converts between trackbar ticks and
 * those positions. A BackgroundWorker runs serial_port_auto_search and fills in the NMEA port name
 * and speed it finds.
 */
using System.Collections.Generic;
using System.Linq;

namespace garlavex
{
	public class communication_configuration_Form : System.Windows.Forms.Form
	{
		/// <summary>
		/// Each value equals the index of its page in data_sources_config_tabControl. The
		/// constructor maps a value to SelectedIndex, so the enum and the tab order must change
		/// together.
		/// </summary>
		public enum ShowingTab
		{
			nmea_port = 0,
			debug_port = 1,
			rtcm_port = 2
		}

		/// <summary>
		/// Number of RMC lines represented by one trackbar tick, equal to RMC count divided by
		/// data_source_file_track_max. It is set by LoadDataSourceFile and CheckDataSourceFile and
		/// read by both Scroll handlers. It stays 0 until a file has been counted, so scrolling
		/// before then always yields position 0.
		/// </summary>
		private double file_position_track_step;

		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.GroupBox nmea_data_source_groupBox;

		private System.Windows.Forms.RadioButton data_source_file_radioButton;

		private System.Windows.Forms.GroupBox file_groupBox;

		private System.Windows.Forms.TrackBar file_stop_position_trackBar;

		private System.Windows.Forms.TrackBar file_start_position_trackBar;

		private System.Windows.Forms.NumericUpDown file_stop_position_numericUpDown;

		private System.Windows.Forms.NumericUpDown file_start_position_numericUpDown;

		private System.Windows.Forms.Label file_stop_position_label;

		private System.Windows.Forms.Label file_start_position_label;

		private System.Windows.Forms.Label read_data_part_interval_ms_label;

		private System.Windows.Forms.NumericUpDown numericUpDown1;

		private System.Windows.Forms.Label read_data_part_interval_label;

		private System.Windows.Forms.Button select_file_name_button;

		private System.Windows.Forms.Label file_value_label;

		private System.Windows.Forms.Label file_name_label;

		private System.Windows.Forms.RadioButton data_source_serial_port_radioButton;

		private System.Windows.Forms.GroupBox serial_port_groupBox;

		private System.Windows.Forms.Button nmea_port_auto_config_button;

		private System.Windows.Forms.Label nmea_port_speed_label;

		private System.Windows.Forms.Label nmea_port_name_label;

		private System.Windows.Forms.GroupBox st_debug_port_config_groupBox;

		private System.Windows.Forms.Label st_debug_port_speed_label;

		private System.Windows.Forms.Label st_debug_port_name_label;

		private System.Windows.Forms.Button ok_button;

		private System.Windows.Forms.Button cancel_button;

		private System.Windows.Forms.OpenFileDialog data_source_file_name_openFileDialog;

		private System.Windows.Forms.ToolTip communication_toolTip;

		private System.ComponentModel.BackgroundWorker nmea_port_auto_config_backgroundWorker;

		private System.Windows.Forms.StatusStrip auto_config_statusStrip;

		private System.Windows.Forms.ToolStripStatusLabel auto_config_info_toolStripStatusLabel;

		private System.Windows.Forms.GroupBox rtcm_sc_104_serial_port_groupBox;

		private System.Windows.Forms.CheckBox is_connect_rtcm_sc_104_to_debug_checkBox;

		private System.Windows.Forms.ComboBox rtcm_sc_104_serial_port_speed_comboBox;

		private System.Windows.Forms.ComboBox rtcm_sc_104_serial_port_name_comboBox;

		private System.Windows.Forms.Label rtcm_sc_104_serial_port_speed_label;

		private System.Windows.Forms.Label rtcm_sc_104_serial_port_name_label;

		private System.Windows.Forms.TabControl data_sources_config_tabControl;

		private System.Windows.Forms.TabPage nmea_tabPage;

		private System.Windows.Forms.TabPage debug_data_source_tabPage;

		private System.Windows.Forms.TabPage rtcm_data_source_tabPage;

		private System.Windows.Forms.GroupBox rtcm_data_source_groupBox;

		private System.Windows.Forms.RadioButton is_rtcm_network_source_radioButton;

		private System.Windows.Forms.RadioButton is_rtcm_serial_source_radioButton;

		private System.Windows.Forms.GroupBox ntrip_server_groupBox;

		private System.Windows.Forms.Button ntrip_server_config_button;

		private System.Windows.Forms.Label ntrip_server_config_label;

		private System.Windows.Forms.ComboBox nmea_port_name_comboBox;

		private System.Windows.Forms.ComboBox nmea_port_speed_comboBox;

		private System.Windows.Forms.ComboBox st_debug_port_speed_comboBox;

		private System.Windows.Forms.ComboBox st_debug_port_name_comboBox;

		/// <summary>
		/// Init must run after InitializeComponent, because it writes into controls that
		/// InitializeComponent creates and binds. Any value other than debug_port or rtcm_port,
		/// including the default, opens the NMEA tab.
		/// </summary>
		public communication_configuration_Form(garlavex.communication_configuration_Form.ShowingTab showing_tab = garlavex.communication_configuration_Form.ShowingTab.nmea_port)
		{
			this.InitializeComponent();
			general.FollowBindingsOnMono(this);
			general.RevertSettingsOnClose(this);
			this.Init();
			if (showing_tab == garlavex.communication_configuration_Form.ShowingTab.debug_port)
			{
				this.data_sources_config_tabControl.SelectedIndex = 1;
			}
			else
			{
				if (showing_tab == garlavex.communication_configuration_Form.ShowingTab.rtcm_port)
				{
					this.data_sources_config_tabControl.SelectedIndex = 2;
				}
				else
				{
					this.data_sources_config_tabControl.SelectedIndex = 0;
				}
			}
		}

		/// <summary>
		/// The order matters. Captions and tooltips are set first, then the radio buttons are set
		/// from the saved settings. Setting Checked raises CheckedChanged, which writes
		/// data_source_type and is_rtcm_serial_source back into the settings. The explicit
		/// EnableSerialNMEA and EnableFile calls then apply the group states even when Checked did
		/// not change. Each Enable method acts only when its radio button is checked, so a
		/// data_source_type other than "serial" or "file" leaves both groups as the designer set
		/// them. An exception anywhere here skips the remaining steps, such as filling the port
		/// lists.
		/// </summary>
		private void Init()
		{
			try
			{
				this.LoadLocale();
				this.LoadPopup();
				this.data_source_serial_port_radioButton.Checked = (garlavex.Properties.Settings.Default.data_source_type == "serial");
				this.data_source_file_radioButton.Checked = (garlavex.Properties.Settings.Default.data_source_type == "file");
				this.is_rtcm_serial_source_radioButton.Checked = garlavex.Properties.Settings.Default.is_rtcm_serial_source;
				this.is_rtcm_network_source_radioButton.Checked = !garlavex.Properties.Settings.Default.is_rtcm_serial_source;
				this.EnableSerialNMEA();
				this.EnableFile();
				this.file_value_label.Text = ((!string.IsNullOrEmpty(garlavex.Properties.Settings.Default.data_source_file_name)) ? garlavex.Properties.Settings.Default.data_source_file_name : "-");
				// An empty entry is inserted at index 0 so any port can be left unassigned.
				// ok_button_Click skips its same-port checks for empty names. Each combo box gets
				// its own array copy of the list.
				List<string> list = new List<string>(general.GetSortedSerialPortList());
				list.Insert(0, "");
				this.nmea_port_name_comboBox.Items.AddRange(list.ToArray());
				this.st_debug_port_name_comboBox.Items.AddRange(list.ToArray());
				this.rtcm_sc_104_serial_port_name_comboBox.Items.AddRange(list.ToArray());
				this.ntrip_server_config_label.Text = this.GetNTRIPServerConfigString();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Returns "-" when no server address is saved. Otherwise it returns address:port (stream),
		/// for example "host:2101 (MOUNT)". With basic authorization it appends "; login, " plus
		/// one asterisk per password character, so the label shows the password's length but not
		/// its text.
		/// </summary>
		private string GetNTRIPServerConfigString()
		{
			string result = "-";
			if (!string.IsNullOrEmpty(garlavex.Properties.Settings.Default.ntrip_server_address))
			{
				result = garlavex.Properties.Settings.Default.ntrip_server_address + ":" + garlavex.Properties.Settings.Default.ntrip_server_tcp_port + " (" + garlavex.Properties.Settings.Default.ntrip_stream_name + ")";
				if (garlavex.Properties.Settings.Default.is_ntrip_server_basic_autorization)
				{
					result += string.Concat(new string[]
					{
						"; ",
						garlavex.Properties.Settings.Default.ntrip_server_login,
						", ",
						new string('*', garlavex.Properties.Settings.Default.ntrip_server_password.Length)
					});
				}
			}
			return result;
		}

		/// <summary>
		/// Only the debug and RTCM tab captions are replaced here; the NMEA tab keeps its designer
		/// caption. Failures are swallowed, so any control not reached keeps its designer text.
		/// </summary>
		private void LoadLocale()
		{
			try
			{
				locale instance = locale.Instance();
				base.Text = instance.communication_configuration_caption;
				this.nmea_data_source_groupBox.Text = instance.communication_configuration_nmea_tab;
				this.debug_data_source_tabPage.Text = instance.communication_configuration_debug_tab;
				this.rtcm_data_source_tabPage.Text = instance.communication_configuration_rtcm_tab;
				this.nmea_data_source_groupBox.Text = instance.communication_configuration_nmea_port_data_source_group;
				this.data_source_serial_port_radioButton.Text = instance.serial_port;
				this.data_source_file_radioButton.Text = instance.file;
				this.serial_port_groupBox.Text = instance.serial_port + ":";
				this.nmea_port_name_label.Text = instance.name;
				this.nmea_port_speed_label.Text = instance.speed;
				this.nmea_port_auto_config_button.Text = instance.communication_configuration_nmea_port_auto_config_button;
				this.file_groupBox.Text = instance.file + ":";
				this.file_name_label.Text = instance.name;
				this.select_file_name_button.Text = instance.select_button;
				this.read_data_part_interval_label.Text = instance.communication_configuration_nmea_port_read_data_interval;
				this.read_data_part_interval_ms_label.Text = instance.milliseconds;
				this.file_start_position_label.Text = instance.communication_configuration_nmea_port_file_start_position;
				this.file_stop_position_label.Text = instance.communication_configuration_nmea_port_file_stop_position;
				this.st_debug_port_config_groupBox.Text = instance.communication_configuration_st_debug_port_group;
				this.st_debug_port_name_label.Text = instance.name;
				this.st_debug_port_speed_label.Text = instance.speed;
				this.is_connect_rtcm_sc_104_to_debug_checkBox.Text = instance.communication_configuration_is_connect_rtcm_sc_104_to_debug;
				this.rtcm_data_source_groupBox.Text = instance.communication_configuration_rtcm_data_source_group;
				this.is_rtcm_serial_source_radioButton.Text = instance.serial_port;
				this.is_rtcm_network_source_radioButton.Text = instance.communication_configuration_network_source;
				this.rtcm_sc_104_serial_port_groupBox.Text = instance.communication_configuration_rtcm_sc_104_group;
				this.rtcm_sc_104_serial_port_name_label.Text = instance.name;
				this.rtcm_sc_104_serial_port_speed_label.Text = instance.speed;
				this.ntrip_server_groupBox.Text = instance.communication_configuration_network_source_group;
				this.ntrip_server_config_button.Text = instance.setup_button;
				this.ok_button.Text = instance.save_button;
				this.cancel_button.Text = instance.cancel_button;
			}
			catch
			{
			}
		}

		/// <summary>
		/// Tooltips are attached only when is_show_popup is set. A label and its input control
		/// share the same text, so hovering over either one shows it.
		/// </summary>
		private void LoadPopup()
		{
			try
			{
				if (garlavex.Properties.Settings.Default.is_show_popup)
				{
					popup instance = popup.Instance();
					this.communication_toolTip.SetToolTip(this.data_source_serial_port_radioButton, instance.communication_dialog_nmea_serial_port);
					this.communication_toolTip.SetToolTip(this.data_source_file_radioButton, instance.communication_dialog_file);
					this.communication_toolTip.SetToolTip(this.nmea_port_name_label, instance.communication_dialog_nmea_serial_port_name);
					this.communication_toolTip.SetToolTip(this.nmea_port_name_comboBox, instance.communication_dialog_nmea_serial_port_name);
					this.communication_toolTip.SetToolTip(this.nmea_port_speed_label, instance.communication_dialog_serial_port_speed);
					this.communication_toolTip.SetToolTip(this.nmea_port_speed_comboBox, instance.communication_dialog_serial_port_speed);
					this.communication_toolTip.SetToolTip(this.nmea_port_auto_config_button, instance.communication_dialog_nmea_serial_auto_config_button);
					this.communication_toolTip.SetToolTip(this.file_name_label, instance.communication_dialog_file_name);
					this.communication_toolTip.SetToolTip(this.file_value_label, instance.communication_dialog_file_name);
					this.communication_toolTip.SetToolTip(this.select_file_name_button, instance.communication_dialog_file_name);
					this.communication_toolTip.SetToolTip(this.read_data_part_interval_label, instance.communication_dialog_file_read_delay);
					this.communication_toolTip.SetToolTip(this.numericUpDown1, instance.communication_dialog_file_read_delay);
					this.communication_toolTip.SetToolTip(this.file_start_position_label, instance.communication_dialog_file_start_position);
					this.communication_toolTip.SetToolTip(this.file_start_position_numericUpDown, instance.communication_dialog_file_start_position);
					this.communication_toolTip.SetToolTip(this.file_start_position_trackBar, instance.communication_dialog_file_start_position);
					this.communication_toolTip.SetToolTip(this.file_stop_position_label, instance.communication_dialog_file_stop_position);
					this.communication_toolTip.SetToolTip(this.file_stop_position_numericUpDown, instance.communication_dialog_file_stop_position);
					this.communication_toolTip.SetToolTip(this.file_stop_position_trackBar, instance.communication_dialog_file_stop_position);
					this.communication_toolTip.SetToolTip(this.st_debug_port_name_label, instance.communication_dialog_debug_serial_port_name);
					this.communication_toolTip.SetToolTip(this.st_debug_port_name_comboBox, instance.communication_dialog_debug_serial_port_name);
					this.communication_toolTip.SetToolTip(this.st_debug_port_speed_label, instance.communication_dialog_serial_port_speed);
					this.communication_toolTip.SetToolTip(this.st_debug_port_speed_comboBox, instance.communication_dialog_serial_port_speed);
					this.communication_toolTip.SetToolTip(this.rtcm_sc_104_serial_port_name_label, instance.communication_dialog_diff_data_serial_port_name);
					this.communication_toolTip.SetToolTip(this.rtcm_sc_104_serial_port_name_comboBox, instance.communication_dialog_diff_data_serial_port_name);
					this.communication_toolTip.SetToolTip(this.rtcm_sc_104_serial_port_speed_label, instance.communication_dialog_serial_port_speed);
					this.communication_toolTip.SetToolTip(this.rtcm_sc_104_serial_port_speed_comboBox, instance.communication_dialog_serial_port_speed);
					this.communication_toolTip.SetToolTip(this.is_connect_rtcm_sc_104_to_debug_checkBox, instance.communication_dialog_diff_data_enable);
					this.communication_toolTip.SetToolTip(this.is_rtcm_serial_source_radioButton, instance.communication_dialog_rtcm_souce_serial_port);
					this.communication_toolTip.SetToolTip(this.is_rtcm_network_source_radioButton, instance.communication_dialog_rtcm_soutce_server);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Validation reads Settings.Default rather than the controls, because the bindings have
		/// already copied every edit there. Each failed check throws with a localized message. The
		/// catch shows that message and leaves the dialog open, and nothing is saved. Example: NMEA
		/// "COM3" with debug "COM3" fails the first check. An empty NMEA name skips the first check
		/// entirely.
		/// </summary>
		private void ok_button_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The NMEA port is compared with the RTCM port name whether or not the RTCM source
				// is serial.
				if (!string.IsNullOrEmpty(garlavex.Properties.Settings.Default.nmea_serial_port_name) && (garlavex.Properties.Settings.Default.nmea_serial_port_name == garlavex.Properties.Settings.Default.st_debug_serial_port_name || garlavex.Properties.Settings.Default.nmea_serial_port_name == garlavex.Properties.Settings.Default.rtcm_sc_104_serial_port_name))
				{
					throw new System.Exception(locale.Instance().communication_configuration_same_port_name_error);
				}
				if (!string.IsNullOrEmpty(garlavex.Properties.Settings.Default.st_debug_serial_port_name) && garlavex.Properties.Settings.Default.st_debug_serial_port_name == garlavex.Properties.Settings.Default.rtcm_sc_104_serial_port_name)
				{
					throw new System.Exception(locale.Instance().communication_configuration_same_port_name_error);
				}
				if (garlavex.Properties.Settings.Default.is_connect_rtcm_sc_104_to_debug && string.IsNullOrEmpty(garlavex.Properties.Settings.Default.st_debug_serial_port_name))
				{
					throw new System.Exception(locale.Instance().no_debug_port_name_error);
				}
				// A missing RTCM serial port is an error only when the stream is routed to the
				// debug port and the serial source is selected.
				if (garlavex.Properties.Settings.Default.is_connect_rtcm_sc_104_to_debug && garlavex.Properties.Settings.Default.is_rtcm_serial_source && string.IsNullOrEmpty(garlavex.Properties.Settings.Default.rtcm_sc_104_serial_port_name))
				{
					throw new System.Exception(locale.Instance().communication_configuration_no_rtcm_sc_104_port_name_error);
				}
				// The start and stop position boxes are not data-bound, so their values must be
				// copied into the settings before Save.
				garlavex.Properties.Settings.Default.data_source_file_start_position = this.file_start_position_numericUpDown.Value;
				garlavex.Properties.Settings.Default.data_source_file_stop_position = this.file_stop_position_numericUpDown.Value;
				garlavex.Properties.Settings.Default.Save();
				this.Close();
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, locale.Instance().error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// If a port search is still running, CancelAsync sets CancellationPending, which the
		/// DoWork loop checks on each pass. Reload then drops any unsaved changes, including a port
		/// the search may have written through the bindings.
		/// </summary>
		private void communication_configuration_Form_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			if (this.nmea_port_auto_config_backgroundWorker.IsBusy)
			{
				this.nmea_port_auto_config_backgroundWorker.CancelAsync();
				garlavex.Properties.Settings.Default.Reload();
			}
		}

		/// <summary>
		/// The dialog opens on the saved file name when there is one. A chosen file is stored in
		/// the settings right away and recounted by LoadDataSourceFile, which resets the range to
		/// the whole file. A read error is swallowed, leaving the new name stored with the old
		/// range.
		/// </summary>
		private void select_file_name_button_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (!string.IsNullOrEmpty(garlavex.Properties.Settings.Default.data_source_file_name))
				{
					this.data_source_file_name_openFileDialog.FileName = garlavex.Properties.Settings.Default.data_source_file_name;
				}
				if (this.data_source_file_name_openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					string fileName = this.data_source_file_name_openFileDialog.FileName;
					garlavex.Properties.Settings.Default.data_source_file_name = fileName;
					this.file_value_label.Text = fileName;
					this.LoadDataSourceFile(fileName);
				}
			}
			catch
			{
			}
		}

		private void data_source_serial_port_radioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			this.EnableSerialNMEA();
		}

		/// <summary>
		/// Runs only for the checked button. When serial is unchecked, the file radio button's
		/// handler sets the opposite state, so exactly one group is enabled after a switch.
		/// </summary>
		private void EnableSerialNMEA()
		{
			if (this.data_source_serial_port_radioButton.Checked)
			{
				garlavex.Properties.Settings.Default.data_source_type = "serial";
				this.serial_port_groupBox.Enabled = true;
				this.file_groupBox.Enabled = false;
			}
		}

		private void data_source_file_radioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			this.EnableFile();
		}

		/// <summary>
		/// Selecting the file source also re-reads the stored file to rebuild the position ranges.
		/// A file that cannot be read leaves the position ranges as they were.
		/// </summary>
		private void EnableFile()
		{
			if (this.data_source_file_radioButton.Checked)
			{
				garlavex.Properties.Settings.Default.data_source_type = "file";
				this.serial_port_groupBox.Enabled = false;
				this.file_groupBox.Enabled = true;
				try
				{
					this.CheckDataSourceFile();
				}
				catch
				{
				}
			}
		}

		private void communication_configuration_Form_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			// Opens the help file's keyword index at the fixed keyword given in the last argument.
			System.Windows.Forms.Help.ShowHelp(this, garlavex.Properties.Settings.Default.help_file_name, System.Windows.Forms.HelpNavigator.KeywordIndex, "Связь");
		}

		/// <summary>
		/// The IsBusy check avoids a second RunWorkerAsync while one is running, which
		/// BackgroundWorker rejects with InvalidOperationException. The button stays disabled until
		/// the completion handler's finally re-enables it.
		/// </summary>
		private void nmea_port_auto_config_button_Click(object sender, System.EventArgs e)
		{
			if (!this.nmea_port_auto_config_backgroundWorker.IsBusy)
			{
				this.nmea_port_auto_config_button.Enabled = false;
				this.nmea_port_auto_config_backgroundWorker.RunWorkerAsync();
			}
		}

		/// <summary>
		/// Runs on a worker thread and must not touch controls. The loop calls Process until the
		/// search stops working or cancellation is requested. It reports CurrentConfig only when
		/// the reference changes, so the status label updates once per configuration tried rather
		/// than once per pass. e.Result carries either the search result or the caught exception,
		/// and the completion handler tells them apart by type.
		/// </summary>
		private void nmea_port_auto_config_backgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			try
			{
				using (serial_port_auto_search serial_port_auto_search = new serial_port_auto_search())
				{
					serial_port_auto_search_result serial_port_auto_search_result = null;
					while (!this.nmea_port_auto_config_backgroundWorker.CancellationPending && serial_port_auto_search.IsWorking)
					{
						serial_port_auto_search.Process();
						if (serial_port_auto_search_result != serial_port_auto_search.CurrentConfig)
						{
							this.nmea_port_auto_config_backgroundWorker.ReportProgress(0, serial_port_auto_search.CurrentConfig);
							serial_port_auto_search_result = serial_port_auto_search.CurrentConfig;
						}
					}
					e.Result = serial_port_auto_search.Result;
				}
			}
			catch (System.Exception result)
			{
				e.Result = result;
			}
		}

		/// <summary>
		/// Runs on the UI thread that started the worker. A UserState that is not a
		/// serial_port_auto_search_result is ignored.
		/// </summary>
		private void nmea_port_auto_config_backgroundWorker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
		{
			try
			{
				serial_port_auto_search_result serial_port_auto_search_result = e.UserState as serial_port_auto_search_result;
				if (serial_port_auto_search_result != null)
				{
					this.auto_config_info_toolStripStatusLabel.Text = locale.Instance().communication_configuration_nmea_port_auto_config_checking + " " + serial_port_auto_search_result.name + " (" + serial_port_auto_search_result.speed + ")";
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Three outcomes are checked by the type of e.Result. A result writes the name and speed
		/// into the bound combo boxes, which also updates the settings, and only this path clears
		/// the status label. An exception shows its message. Null means the search ended without a
		/// result and shows the failure text.
		/// </summary>
		private void nmea_port_auto_config_backgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			try
			{
				serial_port_auto_search_result serial_port_auto_search_result = e.Result as serial_port_auto_search_result;
				if (serial_port_auto_search_result != null)
				{
					this.nmea_port_name_comboBox.Text = serial_port_auto_search_result.name;
					this.nmea_port_speed_comboBox.Text = serial_port_auto_search_result.speed.ToString();
					System.Windows.Forms.MessageBox.Show(locale.Instance().communication_configuration_nmea_port_auto_config_success, locale.Instance().work_result, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
					this.auto_config_info_toolStripStatusLabel.Text = "";
				}
				System.Exception ex = e.Result as System.Exception;
				if (ex != null)
				{
					System.Windows.Forms.MessageBox.Show(ex.Message, locale.Instance().error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				}
				if (e.Result == null)
				{
					System.Windows.Forms.MessageBox.Show(locale.Instance().communication_configuration_nmea_port_auto_config_failure, locale.Instance().error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				}
			}
			catch
			{
			}
			finally
			{
				this.nmea_port_auto_config_button.Enabled = true;
			}
		}

		/// <summary>
		/// Both RTCM handlers keep is_rtcm_serial_source and is_rtcm_network_source opposite to
		/// each other. They also enable only the group for the selected source, so either handler
		/// alone leaves a consistent state.
		/// </summary>
		private void is_rtcm_serial_source_radioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			this.rtcm_sc_104_serial_port_groupBox.Enabled = this.is_rtcm_serial_source_radioButton.Checked;
			this.ntrip_server_groupBox.Enabled = !this.is_rtcm_serial_source_radioButton.Checked;
			garlavex.Properties.Settings.Default.is_rtcm_serial_source = this.is_rtcm_serial_source_radioButton.Checked;
			garlavex.Properties.Settings.Default.is_rtcm_network_source = !this.is_rtcm_serial_source_radioButton.Checked;
		}

		private void is_rtcm_network_source_radioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			this.rtcm_sc_104_serial_port_groupBox.Enabled = !this.is_rtcm_network_source_radioButton.Checked;
			this.ntrip_server_groupBox.Enabled = this.is_rtcm_network_source_radioButton.Checked;
			garlavex.Properties.Settings.Default.is_rtcm_serial_source = !this.is_rtcm_network_source_radioButton.Checked;
			garlavex.Properties.Settings.Default.is_rtcm_network_source = this.is_rtcm_network_source_radioButton.Checked;
		}

		/// <summary>
		/// The button's DialogResult is Cancel, so the form closes after this handler. Reload first
		/// reverts every bound setting to its last saved value.
		/// </summary>
		private void cancel_button_Click(object sender, System.EventArgs e)
		{
			garlavex.Properties.Settings.Default.Reload();
		}

		/// <summary>
		/// Wired to ntrip_server_config_button. The label is rebuilt after the modal NTRIP dialog
		/// closes so it reflects whatever that dialog saved.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			using (ntrip_configuration_Form ntrip_configuration_Form = new ntrip_configuration_Form())
			{
				ntrip_configuration_Form.ShowDialog();
				this.ntrip_server_config_label.Text = this.GetNTRIPServerConfigString();
			}
		}

		/// <summary>
		/// Converts ticks to a position by multiplying by the step and rounding up, then caps the
		/// result at the box Maximum. Example: 33 RMC lines with 100 ticks gives a step of 0.33, so
		/// tick 50 gives 16.5, rounded up to 17. If start passes stop, the stop trackbar and box
		/// follow, so start never exceeds stop.
		/// </summary>
		private void file_start_position_trackBar_Scroll(object sender, System.EventArgs e)
		{
			this.file_start_position_numericUpDown.Value = System.Math.Min(System.Convert.ToDecimal(System.Math.Ceiling(this.file_start_position_trackBar.Value * this.file_position_track_step)), this.file_start_position_numericUpDown.Maximum);
			if (this.file_stop_position_trackBar.Value < this.file_start_position_trackBar.Value)
			{
				this.file_stop_position_trackBar.Value = this.file_start_position_trackBar.Value;
				this.file_stop_position_numericUpDown.Value = System.Math.Min(System.Convert.ToDecimal(System.Math.Ceiling(this.file_stop_position_trackBar.Value * this.file_position_track_step)), this.file_stop_position_numericUpDown.Maximum);
			}
		}

		/// <summary>
		/// Mirror of the start handler. Moving stop below start pulls the start trackbar and box
		/// down to the same tick.
		/// </summary>
		private void file_stop_position_trackBar_Scroll(object sender, System.EventArgs e)
		{
			this.file_stop_position_numericUpDown.Value = System.Math.Min(System.Convert.ToDecimal(System.Math.Ceiling(this.file_stop_position_trackBar.Value * this.file_position_track_step)), this.file_stop_position_numericUpDown.Maximum);
			if (this.file_start_position_trackBar.Value > this.file_stop_position_trackBar.Value)
			{
				this.file_start_position_trackBar.Value = this.file_stop_position_trackBar.Value;
				this.file_start_position_numericUpDown.Value = System.Math.Min(System.Convert.ToDecimal(System.Math.Ceiling(this.file_start_position_trackBar.Value * this.file_position_track_step)), this.file_start_position_numericUpDown.Maximum);
			}
		}

		/// <summary>
		/// Counts lines that contain "RMC" anywhere, not only at the start of a line, and resets
		/// the selection to the whole file. Each Maximum is set before its Value, because
		/// NumericUpDown rejects a Value above Maximum. Example: 500 matching lines with 100 ticks
		/// gives a step of 5, start 0 and stop 500, with the stop trackbar at its last tick. A file
		/// that cannot be read throws to the caller before anything changes.
		/// </summary>
		private void LoadDataSourceFile(string file_name)
		{
			int num = new List<string>(System.IO.File.ReadAllLines(file_name)).Count((string line) => line.Contains("RMC"));
			this.file_position_track_step = (double)num / (double)garlavex.Properties.Settings.Default.data_source_file_track_max;
			this.file_start_position_numericUpDown.Maximum = num;
			this.file_start_position_numericUpDown.Value = 0m;
			this.file_stop_position_numericUpDown.Maximum = num;
			this.file_stop_position_numericUpDown.Value = num;
			this.file_start_position_trackBar.Value = 0;
			this.file_stop_position_trackBar.Value = garlavex.Properties.Settings.Default.data_source_file_track_max;
			garlavex.Properties.Settings.Default.data_source_file_start_position = 0m;
			garlavex.Properties.Settings.Default.data_source_file_stop_position = num;
		}

		private void CheckDataSourceFile()
		{
			if (!string.IsNullOrEmpty(garlavex.Properties.Settings.Default.data_source_file_name))
			{
				// This repeats the RMC count from LoadDataSourceFile for the file named in the
				// saved settings. It runs from Init through EnableFile, so a missing file throws
				// here and EnableFile skips only the file range setup.
				int num = new List<string>(System.IO.File.ReadAllLines(garlavex.Properties.Settings.Default.data_source_file_name)).Count((string line) => line.Contains("RMC"));
				this.file_position_track_step = (double)num / (double)garlavex.Properties.Settings.Default.data_source_file_track_max;
				this.file_start_position_numericUpDown.Maximum = num;
				// A saved start is kept only if it lies in 0 to count minus 1. For example, with
				// 200 lines a saved 250 becomes 0. A saved stop outside that range becomes the
				// full count.
				decimal data_source_file_start_position = garlavex.Properties.Settings.Default.data_source_file_start_position;
				if (data_source_file_start_position >= 0m && data_source_file_start_position < num)
				{
					this.file_start_position_numericUpDown.Value = data_source_file_start_position;
				}
				else
				{
					this.file_start_position_numericUpDown.Value = 0m;
				}
				this.file_stop_position_numericUpDown.Maximum = num;
				decimal data_source_file_stop_position = garlavex.Properties.Settings.Default.data_source_file_stop_position;
				if (data_source_file_stop_position >= 0m && data_source_file_stop_position < num)
				{
					this.file_stop_position_numericUpDown.Value = data_source_file_stop_position;
				}
				else
				{
					this.file_stop_position_numericUpDown.Value = num;
				}
				// If the restored start still exceeds the stop, for example start 180 and stop
				// 150, both fall back to the whole file: 0 and the count.
				if (this.file_start_position_numericUpDown.Value > this.file_stop_position_numericUpDown.Value)
				{
					this.file_start_position_numericUpDown.Value = 0m;
					this.file_stop_position_numericUpDown.Value = num;
				}
				// Positions map back to ticks by dividing by the step and truncating, then
				// clamping to the trackbar range. Example: 200 lines with 100 ticks gives a step
				// of 2, so position 51 gives tick 25.
				int start_tick = (int)((double)this.file_start_position_numericUpDown.Value / this.file_position_track_step);
				if (start_tick < 0)
				{
					start_tick = 0;
				}
				if (start_tick > garlavex.Properties.Settings.Default.data_source_file_track_max)
				{
					start_tick = garlavex.Properties.Settings.Default.data_source_file_track_max;
				}
				this.file_start_position_trackBar.Value = start_tick;
				int stop_tick = (int)((double)this.file_stop_position_numericUpDown.Value / this.file_position_track_step);
				if (stop_tick < 0)
				{
					stop_tick = 0;
				}
				if (stop_tick > garlavex.Properties.Settings.Default.data_source_file_track_max)
				{
					stop_tick = garlavex.Properties.Settings.Default.data_source_file_track_max;
				}
				this.file_stop_position_trackBar.Value = stop_tick;
			}
		}

		/// <summary>
		/// Disposes the components container, which owns the ToolTip, then lets the base class
		/// dispose the controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Bindings use OnPropertyChanged, so each edit writes to Settings.Default immediately.
		/// Both trackbars bind Maximum to data_source_file_track_max. The read-delay box binds to
		/// data_source_file_read_delay_ms with a range of 1 to 60000 in steps of 10. The start and
		/// stop position boxes are left unbound. The designer starts with the serial NMEA and
		/// serial RTCM sources checked and the NTRIP group disabled. All three speed lists offer
		/// the same rates, from 300 to 921600.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(garlavex.communication_configuration_Form));
			this.nmea_data_source_groupBox = new System.Windows.Forms.GroupBox();
			this.data_source_file_radioButton = new System.Windows.Forms.RadioButton();
			this.file_groupBox = new System.Windows.Forms.GroupBox();
			this.file_stop_position_trackBar = new System.Windows.Forms.TrackBar();
			this.file_start_position_trackBar = new System.Windows.Forms.TrackBar();
			this.file_stop_position_numericUpDown = new System.Windows.Forms.NumericUpDown();
			this.file_start_position_numericUpDown = new System.Windows.Forms.NumericUpDown();
			this.file_stop_position_label = new System.Windows.Forms.Label();
			this.file_start_position_label = new System.Windows.Forms.Label();
			this.read_data_part_interval_ms_label = new System.Windows.Forms.Label();
			this.read_data_part_interval_label = new System.Windows.Forms.Label();
			this.select_file_name_button = new System.Windows.Forms.Button();
			this.file_value_label = new System.Windows.Forms.Label();
			this.file_name_label = new System.Windows.Forms.Label();
			this.data_source_serial_port_radioButton = new System.Windows.Forms.RadioButton();
			this.serial_port_groupBox = new System.Windows.Forms.GroupBox();
			this.nmea_port_auto_config_button = new System.Windows.Forms.Button();
			this.nmea_port_speed_label = new System.Windows.Forms.Label();
			this.nmea_port_name_label = new System.Windows.Forms.Label();
			this.st_debug_port_config_groupBox = new System.Windows.Forms.GroupBox();
			this.st_debug_port_speed_label = new System.Windows.Forms.Label();
			this.st_debug_port_name_label = new System.Windows.Forms.Label();
			this.ok_button = new System.Windows.Forms.Button();
			this.cancel_button = new System.Windows.Forms.Button();
			this.data_source_file_name_openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.communication_toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.nmea_port_auto_config_backgroundWorker = new System.ComponentModel.BackgroundWorker();
			this.auto_config_statusStrip = new System.Windows.Forms.StatusStrip();
			this.auto_config_info_toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.rtcm_sc_104_serial_port_groupBox = new System.Windows.Forms.GroupBox();
			this.rtcm_sc_104_serial_port_speed_label = new System.Windows.Forms.Label();
			this.rtcm_sc_104_serial_port_name_label = new System.Windows.Forms.Label();
			this.data_sources_config_tabControl = new System.Windows.Forms.TabControl();
			this.nmea_tabPage = new System.Windows.Forms.TabPage();
			this.debug_data_source_tabPage = new System.Windows.Forms.TabPage();
			this.rtcm_data_source_tabPage = new System.Windows.Forms.TabPage();
			this.rtcm_data_source_groupBox = new System.Windows.Forms.GroupBox();
			this.ntrip_server_groupBox = new System.Windows.Forms.GroupBox();
			this.ntrip_server_config_button = new System.Windows.Forms.Button();
			this.ntrip_server_config_label = new System.Windows.Forms.Label();
			this.is_rtcm_network_source_radioButton = new System.Windows.Forms.RadioButton();
			this.is_rtcm_serial_source_radioButton = new System.Windows.Forms.RadioButton();
			this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
			this.nmea_port_name_comboBox = new System.Windows.Forms.ComboBox();
			this.nmea_port_speed_comboBox = new System.Windows.Forms.ComboBox();
			this.st_debug_port_speed_comboBox = new System.Windows.Forms.ComboBox();
			this.st_debug_port_name_comboBox = new System.Windows.Forms.ComboBox();
			this.rtcm_sc_104_serial_port_speed_comboBox = new System.Windows.Forms.ComboBox();
			this.rtcm_sc_104_serial_port_name_comboBox = new System.Windows.Forms.ComboBox();
			this.is_connect_rtcm_sc_104_to_debug_checkBox = new System.Windows.Forms.CheckBox();
			this.nmea_data_source_groupBox.SuspendLayout();
			this.file_groupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.file_stop_position_trackBar).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.file_start_position_trackBar).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.file_stop_position_numericUpDown).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.file_start_position_numericUpDown).BeginInit();
			this.serial_port_groupBox.SuspendLayout();
			this.st_debug_port_config_groupBox.SuspendLayout();
			this.auto_config_statusStrip.SuspendLayout();
			this.rtcm_sc_104_serial_port_groupBox.SuspendLayout();
			this.data_sources_config_tabControl.SuspendLayout();
			this.nmea_tabPage.SuspendLayout();
			this.debug_data_source_tabPage.SuspendLayout();
			this.rtcm_data_source_tabPage.SuspendLayout();
			this.rtcm_data_source_groupBox.SuspendLayout();
			this.ntrip_server_groupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.numericUpDown1).BeginInit();
			base.SuspendLayout();
			this.nmea_data_source_groupBox.Controls.Add(this.data_source_file_radioButton);
			this.nmea_data_source_groupBox.Controls.Add(this.file_groupBox);
			this.nmea_data_source_groupBox.Controls.Add(this.data_source_serial_port_radioButton);
			this.nmea_data_source_groupBox.Controls.Add(this.serial_port_groupBox);
			this.nmea_data_source_groupBox.Location = new System.Drawing.Point(6, 6);
			this.nmea_data_source_groupBox.Name = "nmea_data_source_groupBox";
			this.nmea_data_source_groupBox.Size = new System.Drawing.Size(320, 373);
			this.nmea_data_source_groupBox.TabIndex = 0;
			this.nmea_data_source_groupBox.TabStop = false;
			this.nmea_data_source_groupBox.Text = "Источник данных:";
			this.data_source_file_radioButton.AutoSize = true;
			this.data_source_file_radioButton.Location = new System.Drawing.Point(6, 42);
			this.data_source_file_radioButton.Name = "data_source_file_radioButton";
			this.data_source_file_radioButton.Size = new System.Drawing.Size(54, 17);
			this.data_source_file_radioButton.TabIndex = 1;
			this.data_source_file_radioButton.Text = "Файл";
			this.data_source_file_radioButton.UseVisualStyleBackColor = true;
			this.data_source_file_radioButton.CheckedChanged += new System.EventHandler(this.data_source_file_radioButton_CheckedChanged);
			this.file_groupBox.Controls.Add(this.file_stop_position_trackBar);
			this.file_groupBox.Controls.Add(this.file_start_position_trackBar);
			this.file_groupBox.Controls.Add(this.file_stop_position_numericUpDown);
			this.file_groupBox.Controls.Add(this.file_start_position_numericUpDown);
			this.file_groupBox.Controls.Add(this.file_stop_position_label);
			this.file_groupBox.Controls.Add(this.file_start_position_label);
			this.file_groupBox.Controls.Add(this.read_data_part_interval_ms_label);
			this.file_groupBox.Controls.Add(this.numericUpDown1);
			this.file_groupBox.Controls.Add(this.read_data_part_interval_label);
			this.file_groupBox.Controls.Add(this.select_file_name_button);
			this.file_groupBox.Controls.Add(this.file_value_label);
			this.file_groupBox.Controls.Add(this.file_name_label);
			this.file_groupBox.Location = new System.Drawing.Point(6, 147);
			this.file_groupBox.Name = "file_groupBox";
			this.file_groupBox.Size = new System.Drawing.Size(308, 220);
			this.file_groupBox.TabIndex = 3;
			this.file_groupBox.TabStop = false;
			this.file_groupBox.Text = "Файл:";
			this.file_stop_position_trackBar.DataBindings.Add(new System.Windows.Forms.Binding("Maximum", garlavex.Properties.Settings.Default, "data_source_file_track_max", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.file_stop_position_trackBar.Location = new System.Drawing.Point(9, 143);
			this.file_stop_position_trackBar.Maximum = garlavex.Properties.Settings.Default.data_source_file_track_max;
			this.file_stop_position_trackBar.Name = "file_stop_position_trackBar";
			this.file_stop_position_trackBar.Size = new System.Drawing.Size(293, 45);
			this.file_stop_position_trackBar.TabIndex = 9;
			this.file_stop_position_trackBar.TickFrequency = 10;
			this.file_stop_position_trackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.file_stop_position_trackBar.Value = 100;
			this.file_stop_position_trackBar.Scroll += new System.EventHandler(this.file_stop_position_trackBar_Scroll);
			this.file_start_position_trackBar.DataBindings.Add(new System.Windows.Forms.Binding("Maximum", garlavex.Properties.Settings.Default, "data_source_file_track_max", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.file_start_position_trackBar.Location = new System.Drawing.Point(9, 92);
			this.file_start_position_trackBar.Maximum = garlavex.Properties.Settings.Default.data_source_file_track_max;
			this.file_start_position_trackBar.Name = "file_start_position_trackBar";
			this.file_start_position_trackBar.Size = new System.Drawing.Size(293, 45);
			this.file_start_position_trackBar.TabIndex = 8;
			this.file_start_position_trackBar.TickFrequency = 10;
			this.file_start_position_trackBar.Scroll += new System.EventHandler(this.file_start_position_trackBar_Scroll);
			this.file_stop_position_numericUpDown.Location = new System.Drawing.Point(120, 194);
			this.file_stop_position_numericUpDown.Name = "file_stop_position_numericUpDown";
			this.file_stop_position_numericUpDown.Size = new System.Drawing.Size(120, 20);
			this.file_stop_position_numericUpDown.TabIndex = 11;
			this.file_start_position_numericUpDown.Location = new System.Drawing.Point(120, 66);
			this.file_start_position_numericUpDown.Name = "file_start_position_numericUpDown";
			this.file_start_position_numericUpDown.Size = new System.Drawing.Size(120, 20);
			this.file_start_position_numericUpDown.TabIndex = 7;
			this.file_stop_position_label.AutoSize = true;
			this.file_stop_position_label.Location = new System.Drawing.Point(6, 196);
			this.file_stop_position_label.Name = "file_stop_position_label";
			this.file_stop_position_label.Size = new System.Drawing.Size(103, 13);
			this.file_stop_position_label.TabIndex = 10;
			this.file_stop_position_label.Text = "Конечная позиция:";
			this.file_start_position_label.AutoSize = true;
			this.file_start_position_label.Location = new System.Drawing.Point(6, 68);
			this.file_start_position_label.Name = "file_start_position_label";
			this.file_start_position_label.Size = new System.Drawing.Size(108, 13);
			this.file_start_position_label.TabIndex = 6;
			this.file_start_position_label.Text = "Стартовая позиция:";
			this.read_data_part_interval_ms_label.AutoSize = true;
			this.read_data_part_interval_ms_label.Location = new System.Drawing.Point(246, 42);
			this.read_data_part_interval_ms_label.Name = "read_data_part_interval_ms_label";
			this.read_data_part_interval_ms_label.Size = new System.Drawing.Size(24, 13);
			this.read_data_part_interval_ms_label.TabIndex = 5;
			this.read_data_part_interval_ms_label.Text = "мс.";
			this.read_data_part_interval_label.AutoSize = true;
			this.read_data_part_interval_label.Location = new System.Drawing.Point(6, 42);
			this.read_data_part_interval_label.Name = "read_data_part_interval_label";
			this.read_data_part_interval_label.Size = new System.Drawing.Size(164, 13);
			this.read_data_part_interval_label.TabIndex = 3;
			this.read_data_part_interval_label.Text = "Период чтения порции данных:";
			this.select_file_name_button.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.select_file_name_button.Location = new System.Drawing.Point(227, 11);
			this.select_file_name_button.Name = "select_file_name_button";
			this.select_file_name_button.Size = new System.Drawing.Size(75, 23);
			this.select_file_name_button.TabIndex = 2;
			this.select_file_name_button.Text = "Выбрать";
			this.select_file_name_button.UseVisualStyleBackColor = true;
			this.select_file_name_button.Click += new System.EventHandler(this.select_file_name_button_Click);
			this.file_value_label.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.file_value_label.AutoEllipsis = true;
			this.file_value_label.Location = new System.Drawing.Point(44, 16);
			this.file_value_label.Name = "file_value_label";
			this.file_value_label.Size = new System.Drawing.Size(177, 13);
			this.file_value_label.TabIndex = 1;
			this.file_value_label.Text = "-";
			this.file_name_label.AutoSize = true;
			this.file_name_label.Location = new System.Drawing.Point(6, 16);
			this.file_name_label.Name = "file_name_label";
			this.file_name_label.Size = new System.Drawing.Size(32, 13);
			this.file_name_label.TabIndex = 0;
			this.file_name_label.Text = "Имя:";
			this.data_source_serial_port_radioButton.AutoSize = true;
			this.data_source_serial_port_radioButton.Checked = true;
			this.data_source_serial_port_radioButton.Location = new System.Drawing.Point(6, 19);
			this.data_source_serial_port_radioButton.Name = "data_source_serial_port_radioButton";
			this.data_source_serial_port_radioButton.Size = new System.Drawing.Size(150, 17);
			this.data_source_serial_port_radioButton.TabIndex = 0;
			this.data_source_serial_port_radioButton.TabStop = true;
			this.data_source_serial_port_radioButton.Text = "Последовательный порт";
			this.data_source_serial_port_radioButton.UseVisualStyleBackColor = true;
			this.data_source_serial_port_radioButton.CheckedChanged += new System.EventHandler(this.data_source_serial_port_radioButton_CheckedChanged);
			this.serial_port_groupBox.Controls.Add(this.nmea_port_auto_config_button);
			this.serial_port_groupBox.Controls.Add(this.nmea_port_name_comboBox);
			this.serial_port_groupBox.Controls.Add(this.nmea_port_speed_comboBox);
			this.serial_port_groupBox.Controls.Add(this.nmea_port_speed_label);
			this.serial_port_groupBox.Controls.Add(this.nmea_port_name_label);
			this.serial_port_groupBox.Location = new System.Drawing.Point(6, 65);
			this.serial_port_groupBox.Name = "serial_port_groupBox";
			this.serial_port_groupBox.Size = new System.Drawing.Size(308, 76);
			this.serial_port_groupBox.TabIndex = 2;
			this.serial_port_groupBox.TabStop = false;
			this.serial_port_groupBox.Text = "Последовательный порт:";
			this.nmea_port_auto_config_button.Location = new System.Drawing.Point(212, 47);
			this.nmea_port_auto_config_button.Name = "nmea_port_auto_config_button";
			this.nmea_port_auto_config_button.Size = new System.Drawing.Size(90, 23);
			this.nmea_port_auto_config_button.TabIndex = 4;
			this.nmea_port_auto_config_button.Text = "Поиск порта";
			this.nmea_port_auto_config_button.UseVisualStyleBackColor = true;
			this.nmea_port_auto_config_button.Click += new System.EventHandler(this.nmea_port_auto_config_button_Click);
			this.nmea_port_speed_label.AutoSize = true;
			this.nmea_port_speed_label.Location = new System.Drawing.Point(158, 22);
			this.nmea_port_speed_label.Name = "nmea_port_speed_label";
			this.nmea_port_speed_label.Size = new System.Drawing.Size(58, 13);
			this.nmea_port_speed_label.TabIndex = 2;
			this.nmea_port_speed_label.Text = "Скорость:";
			this.nmea_port_name_label.AutoSize = true;
			this.nmea_port_name_label.Location = new System.Drawing.Point(6, 22);
			this.nmea_port_name_label.Name = "nmea_port_name_label";
			this.nmea_port_name_label.Size = new System.Drawing.Size(32, 13);
			this.nmea_port_name_label.TabIndex = 0;
			this.nmea_port_name_label.Text = "Имя:";
			this.st_debug_port_config_groupBox.Controls.Add(this.st_debug_port_speed_comboBox);
			this.st_debug_port_config_groupBox.Controls.Add(this.st_debug_port_name_comboBox);
			this.st_debug_port_config_groupBox.Controls.Add(this.st_debug_port_speed_label);
			this.st_debug_port_config_groupBox.Controls.Add(this.st_debug_port_name_label);
			this.st_debug_port_config_groupBox.Location = new System.Drawing.Point(6, 6);
			this.st_debug_port_config_groupBox.Name = "st_debug_port_config_groupBox";
			this.st_debug_port_config_groupBox.Size = new System.Drawing.Size(320, 50);
			this.st_debug_port_config_groupBox.TabIndex = 0;
			this.st_debug_port_config_groupBox.TabStop = false;
			this.st_debug_port_config_groupBox.Text = "Порт отладочной информации:";
			this.st_debug_port_speed_label.AutoSize = true;
			this.st_debug_port_speed_label.Location = new System.Drawing.Point(170, 22);
			this.st_debug_port_speed_label.Name = "st_debug_port_speed_label";
			this.st_debug_port_speed_label.Size = new System.Drawing.Size(58, 13);
			this.st_debug_port_speed_label.TabIndex = 2;
			this.st_debug_port_speed_label.Text = "Скорость:";
			this.st_debug_port_name_label.AutoSize = true;
			this.st_debug_port_name_label.Location = new System.Drawing.Point(6, 22);
			this.st_debug_port_name_label.Name = "st_debug_port_name_label";
			this.st_debug_port_name_label.Size = new System.Drawing.Size(32, 13);
			this.st_debug_port_name_label.TabIndex = 0;
			this.st_debug_port_name_label.Text = "Имя:";
			this.ok_button.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.ok_button.Location = new System.Drawing.Point(12, 429);
			this.ok_button.Name = "ok_button";
			this.ok_button.Size = new System.Drawing.Size(75, 23);
			this.ok_button.TabIndex = 1;
			this.ok_button.Text = "Сохранить";
			this.ok_button.UseVisualStyleBackColor = true;
			this.ok_button.Click += new System.EventHandler(this.ok_button_Click);
			this.cancel_button.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.cancel_button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancel_button.Location = new System.Drawing.Point(277, 429);
			this.cancel_button.Name = "cancel_button";
			this.cancel_button.Size = new System.Drawing.Size(75, 23);
			this.cancel_button.TabIndex = 2;
			this.cancel_button.Text = "Отмена";
			this.cancel_button.UseVisualStyleBackColor = true;
			this.cancel_button.Click += new System.EventHandler(this.cancel_button_Click);
			this.nmea_port_auto_config_backgroundWorker.WorkerReportsProgress = true;
			this.nmea_port_auto_config_backgroundWorker.WorkerSupportsCancellation = true;
			this.nmea_port_auto_config_backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.nmea_port_auto_config_backgroundWorker_DoWork);
			this.nmea_port_auto_config_backgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.nmea_port_auto_config_backgroundWorker_ProgressChanged);
			this.nmea_port_auto_config_backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.nmea_port_auto_config_backgroundWorker_RunWorkerCompleted);
			this.auto_config_statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
			{
				this.auto_config_info_toolStripStatusLabel
			});
			this.auto_config_statusStrip.Location = new System.Drawing.Point(0, 455);
			this.auto_config_statusStrip.Name = "auto_config_statusStrip";
			this.auto_config_statusStrip.Size = new System.Drawing.Size(364, 22);
			this.auto_config_statusStrip.SizingGrip = false;
			this.auto_config_statusStrip.TabIndex = 4;
			this.auto_config_statusStrip.Text = "statusStrip1";
			this.auto_config_info_toolStripStatusLabel.Name = "auto_config_info_toolStripStatusLabel";
			this.auto_config_info_toolStripStatusLabel.Size = new System.Drawing.Size(0, 17);
			this.rtcm_sc_104_serial_port_groupBox.Controls.Add(this.rtcm_sc_104_serial_port_speed_comboBox);
			this.rtcm_sc_104_serial_port_groupBox.Controls.Add(this.rtcm_sc_104_serial_port_name_comboBox);
			this.rtcm_sc_104_serial_port_groupBox.Controls.Add(this.rtcm_sc_104_serial_port_speed_label);
			this.rtcm_sc_104_serial_port_groupBox.Controls.Add(this.rtcm_sc_104_serial_port_name_label);
			this.rtcm_sc_104_serial_port_groupBox.Location = new System.Drawing.Point(6, 65);
			this.rtcm_sc_104_serial_port_groupBox.Name = "rtcm_sc_104_serial_port_groupBox";
			this.rtcm_sc_104_serial_port_groupBox.Size = new System.Drawing.Size(308, 50);
			this.rtcm_sc_104_serial_port_groupBox.TabIndex = 2;
			this.rtcm_sc_104_serial_port_groupBox.TabStop = false;
			this.rtcm_sc_104_serial_port_groupBox.Text = "Порт источника RTCM SC-104:";
			this.rtcm_sc_104_serial_port_speed_label.AutoSize = true;
			this.rtcm_sc_104_serial_port_speed_label.Location = new System.Drawing.Point(158, 22);
			this.rtcm_sc_104_serial_port_speed_label.Name = "rtcm_sc_104_serial_port_speed_label";
			this.rtcm_sc_104_serial_port_speed_label.Size = new System.Drawing.Size(58, 13);
			this.rtcm_sc_104_serial_port_speed_label.TabIndex = 2;
			this.rtcm_sc_104_serial_port_speed_label.Text = "Скорость:";
			this.rtcm_sc_104_serial_port_name_label.AutoSize = true;
			this.rtcm_sc_104_serial_port_name_label.Location = new System.Drawing.Point(6, 22);
			this.rtcm_sc_104_serial_port_name_label.Name = "rtcm_sc_104_serial_port_name_label";
			this.rtcm_sc_104_serial_port_name_label.Size = new System.Drawing.Size(32, 13);
			this.rtcm_sc_104_serial_port_name_label.TabIndex = 0;
			this.rtcm_sc_104_serial_port_name_label.Text = "Имя:";
			this.data_sources_config_tabControl.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.data_sources_config_tabControl.Controls.Add(this.nmea_tabPage);
			this.data_sources_config_tabControl.Controls.Add(this.debug_data_source_tabPage);
			this.data_sources_config_tabControl.Controls.Add(this.rtcm_data_source_tabPage);
			this.data_sources_config_tabControl.Location = new System.Drawing.Point(12, 12);
			this.data_sources_config_tabControl.Name = "data_sources_config_tabControl";
			this.data_sources_config_tabControl.SelectedIndex = 0;
			this.data_sources_config_tabControl.Size = new System.Drawing.Size(340, 411);
			this.data_sources_config_tabControl.TabIndex = 0;
			this.nmea_tabPage.Controls.Add(this.nmea_data_source_groupBox);
			this.nmea_tabPage.Location = new System.Drawing.Point(4, 22);
			this.nmea_tabPage.Name = "nmea_tabPage";
			this.nmea_tabPage.Padding = new System.Windows.Forms.Padding(3);
			this.nmea_tabPage.Size = new System.Drawing.Size(332, 385);
			this.nmea_tabPage.TabIndex = 0;
			this.nmea_tabPage.Text = "NMEA";
			this.nmea_tabPage.UseVisualStyleBackColor = true;
			this.debug_data_source_tabPage.Controls.Add(this.st_debug_port_config_groupBox);
			this.debug_data_source_tabPage.Location = new System.Drawing.Point(4, 22);
			this.debug_data_source_tabPage.Name = "debug_data_source_tabPage";
			this.debug_data_source_tabPage.Padding = new System.Windows.Forms.Padding(3);
			this.debug_data_source_tabPage.Size = new System.Drawing.Size(332, 385);
			this.debug_data_source_tabPage.TabIndex = 1;
			this.debug_data_source_tabPage.Text = "Debug";
			this.debug_data_source_tabPage.UseVisualStyleBackColor = true;
			this.rtcm_data_source_tabPage.Controls.Add(this.rtcm_data_source_groupBox);
			this.rtcm_data_source_tabPage.Controls.Add(this.is_connect_rtcm_sc_104_to_debug_checkBox);
			this.rtcm_data_source_tabPage.Location = new System.Drawing.Point(4, 22);
			this.rtcm_data_source_tabPage.Name = "rtcm_data_source_tabPage";
			this.rtcm_data_source_tabPage.Padding = new System.Windows.Forms.Padding(3);
			this.rtcm_data_source_tabPage.Size = new System.Drawing.Size(332, 385);
			this.rtcm_data_source_tabPage.TabIndex = 3;
			this.rtcm_data_source_tabPage.Text = "RTCM";
			this.rtcm_data_source_tabPage.UseVisualStyleBackColor = true;
			this.rtcm_data_source_groupBox.Controls.Add(this.ntrip_server_groupBox);
			this.rtcm_data_source_groupBox.Controls.Add(this.is_rtcm_network_source_radioButton);
			this.rtcm_data_source_groupBox.Controls.Add(this.rtcm_sc_104_serial_port_groupBox);
			this.rtcm_data_source_groupBox.Controls.Add(this.is_rtcm_serial_source_radioButton);
			this.rtcm_data_source_groupBox.Location = new System.Drawing.Point(6, 29);
			this.rtcm_data_source_groupBox.Name = "rtcm_data_source_groupBox";
			this.rtcm_data_source_groupBox.Size = new System.Drawing.Size(320, 195);
			this.rtcm_data_source_groupBox.TabIndex = 1;
			this.rtcm_data_source_groupBox.TabStop = false;
			this.rtcm_data_source_groupBox.Text = "Источник данных:";
			this.ntrip_server_groupBox.Controls.Add(this.ntrip_server_config_button);
			this.ntrip_server_groupBox.Controls.Add(this.ntrip_server_config_label);
			this.ntrip_server_groupBox.Enabled = false;
			this.ntrip_server_groupBox.Location = new System.Drawing.Point(6, 121);
			this.ntrip_server_groupBox.Name = "ntrip_server_groupBox";
			this.ntrip_server_groupBox.Size = new System.Drawing.Size(308, 68);
			this.ntrip_server_groupBox.TabIndex = 3;
			this.ntrip_server_groupBox.TabStop = false;
			this.ntrip_server_groupBox.Text = "NTRIP-Сервер:";
			this.ntrip_server_config_button.Location = new System.Drawing.Point(227, 39);
			this.ntrip_server_config_button.Name = "ntrip_server_config_button";
			this.ntrip_server_config_button.Size = new System.Drawing.Size(75, 23);
			this.ntrip_server_config_button.TabIndex = 2;
			this.ntrip_server_config_button.Text = "Настроить";
			this.ntrip_server_config_button.UseVisualStyleBackColor = true;
			this.ntrip_server_config_button.Click += new System.EventHandler(this.button1_Click);
			this.ntrip_server_config_label.AutoSize = true;
			this.ntrip_server_config_label.Location = new System.Drawing.Point(6, 16);
			this.ntrip_server_config_label.Name = "ntrip_server_config_label";
			this.ntrip_server_config_label.Size = new System.Drawing.Size(16, 13);
			this.ntrip_server_config_label.TabIndex = 0;
			this.ntrip_server_config_label.Text = " - ";
			this.is_rtcm_network_source_radioButton.AutoSize = true;
			this.is_rtcm_network_source_radioButton.Location = new System.Drawing.Point(6, 42);
			this.is_rtcm_network_source_radioButton.Name = "is_rtcm_network_source_radioButton";
			this.is_rtcm_network_source_radioButton.Size = new System.Drawing.Size(98, 17);
			this.is_rtcm_network_source_radioButton.TabIndex = 1;
			this.is_rtcm_network_source_radioButton.Text = "NTRIP-Сервер";
			this.is_rtcm_network_source_radioButton.UseVisualStyleBackColor = true;
			this.is_rtcm_network_source_radioButton.CheckedChanged += new System.EventHandler(this.is_rtcm_network_source_radioButton_CheckedChanged);
			this.is_rtcm_serial_source_radioButton.AutoSize = true;
			this.is_rtcm_serial_source_radioButton.Checked = true;
			this.is_rtcm_serial_source_radioButton.Location = new System.Drawing.Point(6, 19);
			this.is_rtcm_serial_source_radioButton.Name = "is_rtcm_serial_source_radioButton";
			this.is_rtcm_serial_source_radioButton.Size = new System.Drawing.Size(150, 17);
			this.is_rtcm_serial_source_radioButton.TabIndex = 0;
			this.is_rtcm_serial_source_radioButton.TabStop = true;
			this.is_rtcm_serial_source_radioButton.Text = "Последовательный порт";
			this.is_rtcm_serial_source_radioButton.UseVisualStyleBackColor = true;
			this.is_rtcm_serial_source_radioButton.CheckedChanged += new System.EventHandler(this.is_rtcm_serial_source_radioButton_CheckedChanged);
			this.numericUpDown1.DataBindings.Add(new System.Windows.Forms.Binding("Value", garlavex.Properties.Settings.Default, "data_source_file_read_delay_ms", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.numericUpDown1.Increment = new decimal(new int[]
			{
				10,
				0,
				0,
				0
			});
			this.numericUpDown1.Location = new System.Drawing.Point(185, 40);
			this.numericUpDown1.Maximum = new decimal(new int[]
			{
				60000,
				0,
				0,
				0
			});
			this.numericUpDown1.Minimum = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.numericUpDown1.Name = "numericUpDown1";
			this.numericUpDown1.Size = new System.Drawing.Size(55, 20);
			this.numericUpDown1.TabIndex = 4;
			this.numericUpDown1.Value = garlavex.Properties.Settings.Default.data_source_file_read_delay_ms;
			this.nmea_port_name_comboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", garlavex.Properties.Settings.Default, "nmea_serial_port_name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.nmea_port_name_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.nmea_port_name_comboBox.FormattingEnabled = true;
			this.nmea_port_name_comboBox.Location = new System.Drawing.Point(44, 19);
			this.nmea_port_name_comboBox.MaxDropDownItems = 10;
			this.nmea_port_name_comboBox.Name = "nmea_port_name_comboBox";
			this.nmea_port_name_comboBox.Size = new System.Drawing.Size(80, 21);
			this.nmea_port_name_comboBox.TabIndex = 1;
			this.nmea_port_name_comboBox.Text = garlavex.Properties.Settings.Default.nmea_serial_port_name;
			this.nmea_port_speed_comboBox.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.nmea_port_speed_comboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", garlavex.Properties.Settings.Default, "nmea_serial_port_speed", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.nmea_port_speed_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.nmea_port_speed_comboBox.FormattingEnabled = true;
			this.nmea_port_speed_comboBox.Items.AddRange(new object[]
			{
				"300",
				"600",
				"1200",
				"2400",
				"4800",
				"9600",
				"14400",
				"19200",
				"38400",
				"57600",
				"115200",
				"230400",
				"460800",
				"921600"
			});
			this.nmea_port_speed_comboBox.Location = new System.Drawing.Point(222, 19);
			this.nmea_port_speed_comboBox.MaxDropDownItems = 10;
			this.nmea_port_speed_comboBox.Name = "nmea_port_speed_comboBox";
			this.nmea_port_speed_comboBox.Size = new System.Drawing.Size(80, 21);
			this.nmea_port_speed_comboBox.TabIndex = 3;
			this.nmea_port_speed_comboBox.Text = garlavex.Properties.Settings.Default.nmea_serial_port_speed;
			this.st_debug_port_speed_comboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", garlavex.Properties.Settings.Default, "st_debug_serial_port_speed", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.st_debug_port_speed_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.st_debug_port_speed_comboBox.FormattingEnabled = true;
			this.st_debug_port_speed_comboBox.Items.AddRange(new object[]
			{
				"300",
				"600",
				"1200",
				"2400",
				"4800",
				"9600",
				"14400",
				"19200",
				"38400",
				"57600",
				"115200",
				"230400",
				"460800",
				"921600"
			});
			this.st_debug_port_speed_comboBox.Location = new System.Drawing.Point(234, 19);
			this.st_debug_port_speed_comboBox.MaxDropDownItems = 10;
			this.st_debug_port_speed_comboBox.Name = "st_debug_port_speed_comboBox";
			this.st_debug_port_speed_comboBox.Size = new System.Drawing.Size(80, 21);
			this.st_debug_port_speed_comboBox.TabIndex = 3;
			this.st_debug_port_speed_comboBox.Text = garlavex.Properties.Settings.Default.st_debug_serial_port_speed;
			this.st_debug_port_name_comboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", garlavex.Properties.Settings.Default, "st_debug_serial_port_name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.st_debug_port_name_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.st_debug_port_name_comboBox.FormattingEnabled = true;
			this.st_debug_port_name_comboBox.Location = new System.Drawing.Point(44, 19);
			this.st_debug_port_name_comboBox.MaxDropDownItems = 10;
			this.st_debug_port_name_comboBox.Name = "st_debug_port_name_comboBox";
			this.st_debug_port_name_comboBox.Size = new System.Drawing.Size(80, 21);
			this.st_debug_port_name_comboBox.TabIndex = 1;
			this.st_debug_port_name_comboBox.Text = garlavex.Properties.Settings.Default.st_debug_serial_port_name;
			this.rtcm_sc_104_serial_port_speed_comboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", garlavex.Properties.Settings.Default, "rtcm_sc_104_serial_port_speed", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.rtcm_sc_104_serial_port_speed_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.rtcm_sc_104_serial_port_speed_comboBox.FormattingEnabled = true;
			this.rtcm_sc_104_serial_port_speed_comboBox.Items.AddRange(new object[]
			{
				"300",
				"600",
				"1200",
				"2400",
				"4800",
				"9600",
				"14400",
				"19200",
				"38400",
				"57600",
				"115200",
				"230400",
				"460800",
				"921600"
			});
			this.rtcm_sc_104_serial_port_speed_comboBox.Location = new System.Drawing.Point(222, 19);
			this.rtcm_sc_104_serial_port_speed_comboBox.MaxDropDownItems = 10;
			this.rtcm_sc_104_serial_port_speed_comboBox.Name = "rtcm_sc_104_serial_port_speed_comboBox";
			this.rtcm_sc_104_serial_port_speed_comboBox.Size = new System.Drawing.Size(80, 21);
			this.rtcm_sc_104_serial_port_speed_comboBox.TabIndex = 3;
			this.rtcm_sc_104_serial_port_speed_comboBox.Text = garlavex.Properties.Settings.Default.rtcm_sc_104_serial_port_speed;
			this.rtcm_sc_104_serial_port_name_comboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", garlavex.Properties.Settings.Default, "rtcm_sc_104_serial_port_name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.rtcm_sc_104_serial_port_name_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.rtcm_sc_104_serial_port_name_comboBox.FormattingEnabled = true;
			this.rtcm_sc_104_serial_port_name_comboBox.Location = new System.Drawing.Point(44, 19);
			this.rtcm_sc_104_serial_port_name_comboBox.MaxDropDownItems = 10;
			this.rtcm_sc_104_serial_port_name_comboBox.Name = "rtcm_sc_104_serial_port_name_comboBox";
			this.rtcm_sc_104_serial_port_name_comboBox.Size = new System.Drawing.Size(80, 21);
			this.rtcm_sc_104_serial_port_name_comboBox.TabIndex = 1;
			this.rtcm_sc_104_serial_port_name_comboBox.Text = garlavex.Properties.Settings.Default.rtcm_sc_104_serial_port_name;
			this.is_connect_rtcm_sc_104_to_debug_checkBox.AutoSize = true;
			this.is_connect_rtcm_sc_104_to_debug_checkBox.Checked = garlavex.Properties.Settings.Default.is_connect_rtcm_sc_104_to_debug;
			this.is_connect_rtcm_sc_104_to_debug_checkBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", garlavex.Properties.Settings.Default, "is_connect_rtcm_sc_104_to_debug", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.is_connect_rtcm_sc_104_to_debug_checkBox.Location = new System.Drawing.Point(6, 6);
			this.is_connect_rtcm_sc_104_to_debug_checkBox.Name = "is_connect_rtcm_sc_104_to_debug_checkBox";
			this.is_connect_rtcm_sc_104_to_debug_checkBox.Size = new System.Drawing.Size(271, 17);
			this.is_connect_rtcm_sc_104_to_debug_checkBox.TabIndex = 0;
			this.is_connect_rtcm_sc_104_to_debug_checkBox.Text = "Подать поток RTCM SC-104 на отладочный порт";
			this.is_connect_rtcm_sc_104_to_debug_checkBox.UseVisualStyleBackColor = true;
			base.AcceptButton = this.ok_button;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.CancelButton = this.cancel_button;
			base.ClientSize = new System.Drawing.Size(364, 477);
			base.Controls.Add(this.data_sources_config_tabControl);
			base.Controls.Add(this.auto_config_statusStrip);
			base.Controls.Add(this.cancel_button);
			base.Controls.Add(this.ok_button);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			base.HelpButton = true;
			base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "communication_configuration_Form";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Настройки связи";
			base.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.communication_configuration_Form_FormClosed);
			base.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.communication_configuration_Form_HelpRequested);
			this.nmea_data_source_groupBox.ResumeLayout(false);
			this.nmea_data_source_groupBox.PerformLayout();
			this.file_groupBox.ResumeLayout(false);
			this.file_groupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.file_stop_position_trackBar).EndInit();
			((System.ComponentModel.ISupportInitialize)this.file_start_position_trackBar).EndInit();
			((System.ComponentModel.ISupportInitialize)this.file_stop_position_numericUpDown).EndInit();
			((System.ComponentModel.ISupportInitialize)this.file_start_position_numericUpDown).EndInit();
			this.serial_port_groupBox.ResumeLayout(false);
			this.serial_port_groupBox.PerformLayout();
			this.st_debug_port_config_groupBox.ResumeLayout(false);
			this.st_debug_port_config_groupBox.PerformLayout();
			this.auto_config_statusStrip.ResumeLayout(false);
			this.auto_config_statusStrip.PerformLayout();
			this.rtcm_sc_104_serial_port_groupBox.ResumeLayout(false);
			this.rtcm_sc_104_serial_port_groupBox.PerformLayout();
			this.data_sources_config_tabControl.ResumeLayout(false);
			this.nmea_tabPage.ResumeLayout(false);
			this.debug_data_source_tabPage.ResumeLayout(false);
			this.rtcm_data_source_tabPage.ResumeLayout(false);
			this.rtcm_data_source_tabPage.PerformLayout();
			this.rtcm_data_source_groupBox.ResumeLayout(false);
			this.rtcm_data_source_groupBox.PerformLayout();
			this.ntrip_server_groupBox.ResumeLayout(false);
			this.ntrip_server_groupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.numericUpDown1).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
