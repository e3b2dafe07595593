/*
 * Lets the user edit the logging settings of six logs (NMEA, raw port data, missed points, debug,
 * command console, RTCM): a flag and a file path each, plus one shared-folder option. The controls
 * are data-bound to Properties.Settings.Default with OnPropertyChanged, so handlers edit the
 * settings object and the labels and check boxes follow, and checking a box writes its flag back.
 * Nothing is persisted until the save handler validates the flags against the file names and calls
 * Save. The cancel handler calls Reload to discard the edits. Choosing the shared folder rewrites
 * all six paths at once from the default names below.
 */
namespace garlavex {
    partial class logging_configuration_Form {
        /// <summary>
        /// Default file names are used twice: AskFileName suggests them when a log has no path yet,
        /// and SetGeneralFolderAndEnableAll appends them to the shared folder.
        /// </summary>
        private const string NMEADefaultLogFileName = "nmea.log";
        private const string RAWDefaultLogFileName = "raw.log";
        private const string MissedPointsDefaultLogFileName = "missed_points.log";
        private const string STDebugDefaultLogFileName = "st_debug.log";
        private const string CommandsConsoleDefaultLogFileName = "command_console.log";
        private const string RTCMDefaultLogFileName = "rtcm.log";

        /// <summary>
        /// Конструктор формы
        /// </summary>
        public logging_configuration_Form() {
            // InitializeComponent must run first: every call below touches controls or bindings
            // that it creates.
            InitializeComponent();
            // The form is handed to these helpers only after its controls and bindings exist.
            general.FollowBindingsOnMono(this);
            general.RevertSettingsOnClose(this);

            // Localized texts and tooltips replace the Russian texts that the designer set.
            LoadLocale();
            LoadPopup();

            // This check box has no binding, so it is set by hand. A true value raises
            // CheckedChanged, which disables the per-file buttons and rebuilds all six paths from
            // the shared folder as soon as the form opens. A false value matches the designer
            // default and raises no event.
            general_logging_folder_checkBox.Checked = global::garlavex.Properties.Settings.Default.is_general_logging_folder;
        }

        /// <summary>
        /// Applies texts from the locale singleton in order. Any exception is swallowed, so the
        /// texts set before the failing line stay localized and the rest keep their designer
        /// values.
        /// </summary>
        private void LoadLocale() {
            try {
                locale l = locale.Instance();
                Text = l.logging_configuration_dialog_caption;
                this.general_logging_folder_groupBox.Text = l.logging_configuration_dialog_general_directory_group;
                this.general_logging_folder_checkBox.Text = l.logging_configuration_dialog_general_directory_check;
                this.general_logging_folder_label.Text = l.logging_configuration_dialog_general_directory_directory;
                this.select_general_logging_folder_button.Text = l.select_button;
                nmea_log_groupBox.Text = l.logging_configuration_dialog_nmea_messages_group;
                is_use_nmea_logging_checkBox.Text = l.use_logging;
                nmea_log_file_text_label.Text = l.file + ":";
                select_nmea_log_file_name_button.Text = l.select_button;
                full_log_groupBox.Text = l.logging_configuration_dialog_all_nmea_messages_group;
                is_use_full_logging_checkBox.Text = l.use_logging;
                full_log_file_text_label.Text = l.file + ":";
                select_full_log_file_name_button.Text = l.select_button;
                missed_points_log_groupBox.Text = l.logging_configuration_dialog_missed_points_group;
                is_use_missed_points_logging_checkBox.Text = l.use_logging;
                missed_points_log_file_text_label.Text = l.file + ":";
                select_missed_points_log_file_name_button.Text = l.select_button;
                gebug_log_groupBox.Text = l.logging_configuration_dialog_debug_group;
                is_use_debug_logging_checkBox.Text = l.use_logging;
                debug_log_file_text_label.Text = l.file + ":";
                select_debug_log_file_name_button.Text = l.select_button;
                this.commands_console_log_groupBox.Text = l.logging_configuration_dialog_commands_console_group;
                this.is_use_commands_console_logging_checkBox.Text = l.use_logging;
                this.commands_console_log_file_text_label.Text = l.file + ":";
                this.select_commands_console_log_file_name_button.Text = l.select_button;
                this.rtcm_log_groupBox.Text = l.logging_configuration_dialog_rtcm_group;
                this.is_use_rtcm_logging_checkBox.Text = l.use_logging;
                this.rtcm_log_file_name_text_label.Text = l.file + ":";
                this.select_rtcm_log_file_name_button.Text = l.select_button;
                save_button.Text = l.save_button;
                cancel_button.Text = l.cancel_button;
            } catch {
            }
        }

        /// <summary>
        /// Tooltips are attached only when the is_show_popup setting is on. Otherwise the controls
        /// get no hints at all.
        /// </summary>
        private void LoadPopup() {
            if (global::garlavex.Properties.Settings.Default.is_show_popup == true) {
                popup p = popup.Instance();
                logging_toolTip.SetToolTip(is_use_nmea_logging_checkBox, p.logging_configuration_dialog_is_nmea_logging);
                logging_toolTip.SetToolTip(select_nmea_log_file_name_button, p.logging_configuration_dialog_select_nmea_log_file);
                logging_toolTip.SetToolTip(is_use_full_logging_checkBox, p.logging_configuration_dialog_is_raw_logging);
                logging_toolTip.SetToolTip(select_full_log_file_name_button, p.logging_configuration_dialog_select_raw_log_file);
                logging_toolTip.SetToolTip(is_use_missed_points_logging_checkBox, p.logging_configuration_dialog_is_missed_points_logging);
                logging_toolTip.SetToolTip(select_missed_points_log_file_name_button, p.logging_configuration_dialog_select_missed_points_log_file);
                logging_toolTip.SetToolTip(is_use_debug_logging_checkBox, p.logging_configuration_dialog_is_debug_logging);
                logging_toolTip.SetToolTip(select_debug_log_file_name_button, p.logging_configuration_dialog_select_debug_log_file);
                logging_toolTip.SetToolTip(is_use_commands_console_logging_checkBox, p.logging_configuration_dialog_is_commands_console_logging);
                logging_toolTip.SetToolTip(select_commands_console_log_file_name_button, p.logging_configuration_dialog_select_commands_console_log_file);
                logging_toolTip.SetToolTip(is_use_rtcm_logging_checkBox, p.logging_configuration_dialog_is_rtcm_logging);
                logging_toolTip.SetToolTip(select_rtcm_log_file_name_button, p.logging_configuration_dialog_select_rtcm_log_file);
            }
        }

        /// <summary>
        /// Shows the save dialog seeded from the current path and returns the chosen full path, or
        /// null when the user cancels. Example: an empty current name with "nmea.log" opens at the
        /// application startup folder with "nmea.log" filled in. "D:\logs\a.log" opens in
        /// "D:\logs". A bare name without a folder gives an empty directory from GetDirectoryName.
        /// </summary>
        private string AskFileName(string current_file_name, string default_file_name) {
            string result = null;
            if (string.IsNullOrEmpty(current_file_name)) {
                logging_saveFileDialog.FileName = default_file_name;
                logging_saveFileDialog.InitialDirectory = System.Windows.Forms.Application.StartupPath;
            } else {
                logging_saveFileDialog.FileName = current_file_name;
                logging_saveFileDialog.InitialDirectory = System.IO.Path.GetDirectoryName(current_file_name);
            }	
            // Only OK yields a path. Any other dialog result leaves result null, and callers then
            // keep the old setting.
            if (logging_saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                result = logging_saveFileDialog.FileName;
            }
            return result;
        }

        /// <summary>
        /// Each of the six select handlers follows the same pattern. Cancel changes nothing. A
        /// chosen path is written to the setting, and its bound label updates. The matching check
        /// box is then ticked, which switches that log on through its binding.
        /// </summary>
        private void select_nmea_log_file_name_button_Click(object sender, System.EventArgs e) {
            string file_name = AskFileName(global::garlavex.Properties.Settings.Default.nmea_log_file_name, NMEADefaultLogFileName);
            // Null from a cancelled dialog and an empty string are both treated as no choice.
            if (!string.IsNullOrEmpty(file_name)) {
                global::garlavex.Properties.Settings.Default.nmea_log_file_name = file_name;
                // Ticking the box pushes true into is_use_nmea_logging via the Checked binding.
                is_use_nmea_logging_checkBox.Checked = true;
            }
        }

        private void select_full_log_file_name_button_Click(object sender, System.EventArgs e) {
            // The setting names differ from the control names here: this group edits
            // raw_nmea_log_file_name and is_use_raw_nmea_logging.
            string file_name = AskFileName(global::garlavex.Properties.Settings.Default.raw_nmea_log_file_name, RAWDefaultLogFileName);
            if (!string.IsNullOrEmpty(file_name)) {
                global::garlavex.Properties.Settings.Default.raw_nmea_log_file_name = file_name;
                is_use_full_logging_checkBox.Checked = true;
            }
        }

        private void select_missed_points_log_file_name_button_Click(object sender, System.EventArgs e) {
            // Writes nmea_missed_points_log_file_name and, through the check box,
            // is_use_nmea_missed_points_logging.
            string file_name = AskFileName(global::garlavex.Properties.Settings.Default.nmea_missed_points_log_file_name, MissedPointsDefaultLogFileName);
            if (!string.IsNullOrEmpty(file_name)) {
                global::garlavex.Properties.Settings.Default.nmea_missed_points_log_file_name = file_name;
                is_use_missed_points_logging_checkBox.Checked = true;
            }
        }

        private void select_debug_log_file_name_button_Click(object sender, System.EventArgs e) {
            // Writes st_debug_log_file_name and, through the check box, is_use_st_debug_logging.
            string file_name = AskFileName(global::garlavex.Properties.Settings.Default.st_debug_log_file_name, STDebugDefaultLogFileName);
            if (!string.IsNullOrEmpty(file_name)) {
                global::garlavex.Properties.Settings.Default.st_debug_log_file_name = file_name;
                is_use_debug_logging_checkBox.Checked = true;
            }
        }

        private void select_commands_console_log_file_name_button_Click(object sender, System.EventArgs e) {
            // Writes commands_console_log_file_name and, through the check box,
            // is_use_commands_console_logging.
            string file_name = AskFileName(global::garlavex.Properties.Settings.Default.commands_console_log_file_name, CommandsConsoleDefaultLogFileName);
            if (!string.IsNullOrEmpty(file_name)) {
                global::garlavex.Properties.Settings.Default.commands_console_log_file_name = file_name;
                is_use_commands_console_logging_checkBox.Checked = true;
            }
        }

        private void select_rtcm_log_file_name_button_Click(object sender, System.EventArgs e) {
            // Writes rtcm_log_file_name and, through the check box, is_use_rtcm_logging.
            string file_name = AskFileName(global::garlavex.Properties.Settings.Default.rtcm_log_file_name, RTCMDefaultLogFileName);
            if (!string.IsNullOrEmpty(file_name)) {
                global::garlavex.Properties.Settings.Default.rtcm_log_file_name = file_name;
                is_use_rtcm_logging_checkBox.Checked = true;
            }
        }

        /// <summary>
        /// With the shared folder on, the per-file buttons are disabled and the folder button is
        /// enabled. Turning it off reverses that but leaves the paths as they are.
        /// </summary>
        private void general_logging_folder_checkBox_CheckedChanged(object sender, System.EventArgs e) {
            EnableOrdinaryButtons(!general_logging_folder_checkBox.Checked);
            if (general_logging_folder_checkBox.Checked) {
                // Paths are rebuilt only on the switch to checked, and only if a folder is already
                // stored.
                SetGeneralFolderAndEnableAll();
            }
            // The flag is written last and by hand, because this check box has no data binding.
            global::garlavex.Properties.Settings.Default.is_general_logging_folder = general_logging_folder_checkBox.Checked;

        }

        /// <summary>
        /// The folder button always gets the opposite state of the six per-file buttons, so only
        /// one way of choosing paths is active at a time.
        /// </summary>
        private void EnableOrdinaryButtons(bool enable) {
            select_general_logging_folder_button.Enabled = !enable;
            select_nmea_log_file_name_button.Enabled = enable;
            select_full_log_file_name_button.Enabled = enable;
            select_missed_points_log_file_name_button.Enabled = enable;
            select_debug_log_file_name_button.Enabled = enable;
            select_commands_console_log_file_name_button.Enabled = enable;
            select_rtcm_log_file_name_button.Enabled = enable;
        }

        private void select_general_logging_folder_button_Click(object sender, System.EventArgs e) {
            // The folder dialog opens at the stored folder, or at the application startup folder
            // when none is stored.
            logging_folderBrowserDialog.SelectedPath = (string.IsNullOrEmpty(global::garlavex.Properties.Settings.Default.general_logging_folder)
                ? System.Windows.Forms.Application.StartupPath
                : global::garlavex.Properties.Settings.Default.general_logging_folder);
            if (logging_folderBrowserDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                // Setting the label text pushes the path into general_logging_folder through its
                // OnPropertyChanged binding. SetGeneralFolderAndEnableAll reads that setting, so
                // this assignment must come first.
                general_logging_folder_value_label.Text = logging_folderBrowserDialog.SelectedPath;
                SetGeneralFolderAndEnableAll();
            }

        }

        /// <summary>
        /// Задает общую папку для лог-файлов
        /// </summary>
        private void SetGeneralFolderAndEnableAll() {
            // With no folder stored this does nothing: the shared-folder box may stay checked
            // while the old per-file paths remain.
            if (!string.IsNullOrEmpty(global::garlavex.Properties.Settings.Default.general_logging_folder)) {
                // Example: the folder "C:\logs" gives "C:\logs\" and then "C:\logs\nmea.log",
                // "C:\logs\raw.log" and so on, with the platform separator. Any path chosen
                // earlier for a single log is overwritten.
                string folder = global::garlavex.Properties.Settings.Default.general_logging_folder + System.IO.Path.DirectorySeparatorChar;
                global::garlavex.Properties.Settings.Default.nmea_log_file_name = folder + NMEADefaultLogFileName;
                global::garlavex.Properties.Settings.Default.raw_nmea_log_file_name = folder + RAWDefaultLogFileName;
                global::garlavex.Properties.Settings.Default.nmea_missed_points_log_file_name = folder + MissedPointsDefaultLogFileName;
                global::garlavex.Properties.Settings.Default.st_debug_log_file_name = folder + STDebugDefaultLogFileName;
                global::garlavex.Properties.Settings.Default.commands_console_log_file_name = folder + CommandsConsoleDefaultLogFileName;
                global::garlavex.Properties.Settings.Default.rtcm_log_file_name = folder + RTCMDefaultLogFileName;
                // Ticking all six boxes turns every log on through the bindings, even logs that
                // were switched off before.
                is_use_nmea_logging_checkBox.Checked = true;
                is_use_full_logging_checkBox.Checked = true;
                is_use_missed_points_logging_checkBox.Checked = true;
                is_use_debug_logging_checkBox.Checked = true;
                is_use_commands_console_logging_checkBox.Checked = true;
                is_use_rtcm_logging_checkBox.Checked = true;
            }
        }

        /// <summary>
        /// Checks the logs in a fixed order: NMEA, raw, missed points, debug, command console,
        /// RTCM. The first log that is enabled but has an empty path throws with its localized
        /// message. The catch shows that message, and the form stays open with nothing saved.
        /// </summary>
        private void save_button_Click(object sender, System.EventArgs e) {
            try {
                if (global::garlavex.Properties.Settings.Default.is_use_nmea_logging && string.IsNullOrEmpty(global::garlavex.Properties.Settings.Default.nmea_log_file_name)) {
                    throw new System.Exception(locale.Instance().logging_configuration_dialog_no_nmea_log_file_name);
                }
                if (global::garlavex.Properties.Settings.Default.is_use_raw_nmea_logging && string.IsNullOrEmpty(global::garlavex.Properties.Settings.Default.raw_nmea_log_file_name)) {
                    throw new System.Exception(locale.Instance().logging_configuration_dialog_no_raw_log_file_name);
                }
                if (global::garlavex.Properties.Settings.Default.is_use_nmea_missed_points_logging && string.IsNullOrEmpty(global::garlavex.Properties.Settings.Default.nmea_missed_points_log_file_name)) {
                    throw new System.Exception(locale.Instance().logging_configuration_dialog_no_missed_points_log_file_name);
                }
                if (global::garlavex.Properties.Settings.Default.is_use_st_debug_logging && string.IsNullOrEmpty(global::garlavex.Properties.Settings.Default.st_debug_log_file_name)) {
                    throw new System.Exception(locale.Instance().logging_configuration_dialog_no_debug_log_file_name);
                }
                if (global::garlavex.Properties.Settings.Default.is_use_commands_console_logging && string.IsNullOrEmpty(global::garlavex.Properties.Settings.Default.commands_console_log_file_name)) {
                    throw new System.Exception(locale.Instance().logging_configuration_dialog_no_command_console_log_file_name);
                }
                if (global::garlavex.Properties.Settings.Default.is_use_rtcm_logging && string.IsNullOrEmpty(global::garlavex.Properties.Settings.Default.rtcm_log_file_name)) {
                    throw new System.Exception(locale.Instance().logging_configuration_dialog_no_rtcm_log_file_name);
                }
                // Save persists the edits made through the bindings and the handlers. Close runs
                // only after Save succeeds; an exception from Save is shown by the same catch.
                global::garlavex.Properties.Settings.Default.Save();
                Close();
            } catch(System.Exception exc) {
                System.Windows.Forms.MessageBox.Show(exc.Message, locale.Instance().error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The button's Cancel DialogResult closes a modal form, and it is also the form's
        /// CancelButton, so Escape lands here too. Reload replaces the in-memory settings with the
        /// stored ones, dropping all unsaved edits.
        /// </summary>
        private void cancel_button_Click(object sender, System.EventArgs e) {
            global::garlavex.Properties.Settings.Default.Reload();
        }

        private void logging_configuration_Form_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent) {
            // Opens the help file named in the settings at its keyword index for the log-files
            // topic.
            System.Windows.Forms.Help.ShowHelp(this, global::garlavex.Properties.Settings.Default.help_file_name, System.Windows.Forms.HelpNavigator.KeywordIndex, "Лог файлы");
        }
    }
}
