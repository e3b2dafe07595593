/*
 * Lets the user measure how far positions in a file of compared values deviate from a reference,
 * which is either a second file or one fixed latitude/longitude point, with the sentence type of
 * each file chosen as GGA or RMC. File names and the reference point live in
 * Properties.Settings.Default, bound to the labels and numeric boxes, so handlers write settings
 * rather than controls. Start builds a deviations_worker_input_data and hands it to the
 * BackgroundWorker. DoWork drives a deviations_worker and returns either its report or an error
 * string through e.Result. RunWorkerCompleted then fills the grid, writes the log and re-enables
 * the controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace garlavex {
	public partial class deviations_measurement_Form : Form {

		/// <summary>
		/// Results log; FormClosing disposes it and sets it to null, after which WriteLog calls
		/// fail inside their own try and write nothing.
		/// </summary>
		log_file logFileResults = new log_file("deviations_calc.log", "log");

		public deviations_measurement_Form() {
			InitializeComponent();
			general.FollowBindingsOnMono(this);
			// Runs after InitializeComponent because it overwrites the designer's texts and adds
			// tooltips to controls that must already exist.
			Init();
		}

		#region Init

		private void Init() {
			LoadLocale();
			LoadPopup();
		}

		/// <summary>
		/// Texts come from the locale singleton; an exception at any step silently stops the rest,
		/// so later controls keep their designer texts.
		/// </summary>
		private void LoadLocale() {
			try {
				locale l = locale.Instance();

				this.Text = l.deviations_measurements_caption;

				reference_type_groupBox.Text = l.deviations_measurements_reference_type_group;
				reference_type_file_radioButton.Text = l.deviations_measurements_reference_type_file;
				reference_type_point_radioButton.Text = l.deviations_measurements_reference_type_point;

				reference_file_groupBox.Text = l.deviations_measurements_reference_gga_file_group;
				select_reference_file_button.Text = l.select_button;
				reference_point_type_label.Text = l.deviations_measurements_point_type;

				reference_point_groupBox.Text = l.deviations_measurements_reference_type_point_group;
				reference_point_latitude_label.Text = l.latitude;
				reference_point_longitude_label.Text = l.longitude;
				set_path_log_start_as_reference_point_button.Text = l.deviations_measurements_reference_type_point_set_start_chart_button;

				comparing_values_groupBox.Text = l.deviations_measurements_comparing_gga_file_group;
				select_comparing_file_button.Text = l.select_button;
				comparing_point_type_label.Text = l.deviations_measurements_point_type;

				results_groupBox.Text = l.result;
				deviations_dataGridView.Columns[0].HeaderText = l.parameter;
				deviations_dataGridView.Columns[1].HeaderText = l.value;

				start_button.Text = l.start_button;
				stop_button.Text = l.stop_button;
				close_button.Text = l.close_button;
			}
			catch {
			}
		}

		/// <summary>
		/// Tooltips are set only when the is_show_popup setting is on; the point-type label and
		/// both of its radio buttons share one tooltip text.
		/// </summary>
		private void LoadPopup() {
			try {
				if(Properties.Settings.Default.is_show_popup) {
					popup p = popup.Instance();

					deviations_toolTip.SetToolTip(reference_type_file_radioButton, p.devialtions_dialog_reference_data_type_file);
					deviations_toolTip.SetToolTip(reference_type_point_radioButton, p.devialtions_dialog_reference_data_type_point);
					deviations_toolTip.SetToolTip(reference_file_name_label, p.devialtions_dialog_reference_file_name);
					deviations_toolTip.SetToolTip(reference_point_type_label, p.devialtions_dialog_reference_message_type);
					deviations_toolTip.SetToolTip(reference_point_type_gga_radioButton, p.devialtions_dialog_reference_message_type);
					deviations_toolTip.SetToolTip(reference_point_type_rmc_radioButton, p.devialtions_dialog_reference_message_type);
					deviations_toolTip.SetToolTip(reference_point_groupBox, p.devialtions_dialog_reference_set_point);
					deviations_toolTip.SetToolTip(comparing_file_name_label, p.devialtions_dialog_comparing_file_name);
					deviations_toolTip.SetToolTip(comparing_point_type_label, p.devialtions_dialog_comparing_message_type);
					deviations_toolTip.SetToolTip(comparing_point_type_gga_radioButton, p.devialtions_dialog_comparing_message_type);
					deviations_toolTip.SetToolTip(comparing_point_type_rmc_radioButton, p.devialtions_dialog_comparing_message_type);
				}
			}
			catch {
			}
		}

		#endregion

		private void deviations_measurement_Form_FormClosing(object sender, FormClosingEventArgs e) {
			// A close from the title bar stops a running comparison as the close button does.
			close_button_Click(sender, e);
			// Reload drops setting changes not yet saved, such as a file picked without pressing
			// Start; Start and the chart-start-point button are the only handlers here that call
			// Save.
			Properties.Settings.Default.Reload();
			// лог
			try {
				if(logFileResults!= null) {
					logFileResults.Dispose();
				}
			}
			catch {
			}
			finally {
				// Set to null in finally so a failed Dispose is not retried.
				logFileResults = null;
			}
		}

		/// <summary>
		/// Passing false locks the inputs and Start while a run is active and enables only Stop;
		/// passing true reverses this.
		/// </summary>
		private void EnableControls(bool enable) {
			reference_type_groupBox.Enabled = enable;
			comparing_values_groupBox.Enabled = enable;
			results_groupBox.Enabled = enable;
			start_button.Enabled = enable;
			stop_button.Enabled = !enable;
		}

		/// <summary>
		/// Only the file radio button has this handler, but both buttons sit in one group box, so
		/// checking either one changes this button's state and fires it. The file and point group
		/// boxes are therefore always toggled together.
		/// </summary>
		private void reference_type_file_radioButton_CheckedChanged(object sender, EventArgs e) {
			reference_file_groupBox.Enabled = reference_type_file_radioButton.Checked;
			reference_point_groupBox.Enabled = reference_type_point_radioButton.Checked;
		}

		private void select_reference_file_button_Click(object sender, EventArgs e) {
			if(deviations_openFileDialog.ShowDialog() == DialogResult.OK) {
				// The label's OnPropertyChanged binding shows the new name at once; the setting
				// itself is saved only when Start is pressed.
				Properties.Settings.Default.deviations_reference_file_name = deviations_openFileDialog.FileName;
			}
		}

		private void select_comparing_file_button_Click(object sender, EventArgs e) {
			if(deviations_openFileDialog.ShowDialog() == DialogResult.OK) {
				Properties.Settings.Default.deviations_comparing_file_name = deviations_openFileDialog.FileName;
			}
		}

		/// <summary>
		/// Copies the start point stored by the path log chart into the reference point settings
		/// and saves them. The bound numeric boxes then show the new values.
		/// </summary>
		private void set_path_log_start_as_reference_point_button_Click(object sender, EventArgs e) {
			Properties.Settings.Default.deviations_reference_latitude = Properties.Settings.Default.path_log_chart_start_point_latitude;
			Properties.Settings.Default.deviations_reference_longitude = Properties.Settings.Default.path_log_chart_start_point_longitude;
			Properties.Settings.Default.Save();
		}

		#region Start / stop calculations

		/// <summary>
		/// Settings are saved first so the chosen files and point persist. A reference point is
		/// built only in point mode and is null in file mode. If building the input or
		/// RunWorkerAsync throws, the controls are unlocked again.
		/// </summary>
		private void start_button_Click(object sender, EventArgs e) {
			try {
				EnableControls(false);
				Properties.Settings.Default.Save();
				deviations_dataGridView.Rows.Clear();
				// запуск вычислений 
				WriteLog("starting...");
				garlavex.deviations_worker_input_data input_data = new garlavex.deviations_worker_input_data(
							reference_type_file_radioButton.Checked ? deviations_worker_input_data.ReferenceType.file : deviations_worker_input_data.ReferenceType.point,
							Properties.Settings.Default.deviations_reference_file_name,
							Properties.Settings.Default.deviations_comparing_file_name,
							reference_point_type_gga_radioButton.Checked ? garlavex.deviations_worker_input_data.PointType.gga : garlavex.deviations_worker_input_data.PointType.rmc,
							comparing_point_type_gga_radioButton.Checked ? garlavex.deviations_worker_input_data.PointType.gga : garlavex.deviations_worker_input_data.PointType.rmc,
							reference_type_point_radioButton.Checked ? new nmea.point(new nmea.latitude((double)Properties.Settings.Default.deviations_reference_latitude, 3), new nmea.longitude((double)Properties.Settings.Default.deviations_reference_longitude, 3)) : null);
				deviations_backgroundWorker.RunWorkerAsync(input_data);
			}
			catch {
				EnableControls(true);
			}
		}

		/// <summary>
		/// CancelAsync only raises CancellationPending; the DoWork loop checks it between Process
		/// calls.
		/// </summary>
		private void stop_button_Click(object sender, EventArgs e) {
			deviations_backgroundWorker.CancelAsync();
		}

		/// <summary>
		/// Also called from FormClosing, so it checks IsBusy before requesting cancellation.
		/// </summary>
		private void close_button_Click(object sender, EventArgs e) {
			if(deviations_backgroundWorker.IsBusy) {
				deviations_backgroundWorker.CancelAsync();
			}
		}

		/// <summary>
		/// Runs on the worker thread. Every outcome goes through e.Result: the worker's report on
		/// success, or an exception message as a string. The using block disposes the worker even
		/// when an exception is thrown.
		/// </summary>
		private void deviations_backgroundWorker_DoWork(object sender, DoWorkEventArgs e) {
			try {
				deviations_worker_input_data inputData = (deviations_worker_input_data)(e.Argument as deviations_worker_input_data);
				if(inputData == null) {
					throw new Exception(garlavex.locale.Instance().invalid_input_data_error);
				}
				using(deviations_worker deviationsWorker = new deviations_worker(inputData)) {
					// Each pass calls Process once, then sleeps 1 ms to yield the thread, until
					// the worker reports it is finished or cancellation is requested.
					while(!deviations_backgroundWorker.CancellationPending && deviationsWorker.IsWorking) {
						deviationsWorker.Process();
						System.Threading.Thread.Sleep(1);
					}
					// A cancel requested after the worker has already finished still returns its
					// result instead of the user-break error.
					if(deviations_backgroundWorker.CancellationPending && deviationsWorker.IsWorking) {
						throw new Exception(garlavex.locale.Instance().deviations_measurements_break_by_user_error);
					}
					e.Result = deviationsWorker.result;
				}
			}
			catch(Exception ex) {
				e.Result = (object)ex.Message;
			}
		}

		/// <summary>
		/// Runs on the UI thread and chooses the branch by the runtime type of e.Result. Numbers
		/// use the "0.00" format, so 1.234 shows as "1.23" followed by the localized unit. The
		/// finally block unlocks the controls on every path.
		/// </summary>
		private void deviations_backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
			try {
				if(e.Result is String) {
					MessageBox.Show(e.Result as String, garlavex.locale.Instance().error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				if(e.Result is garlavex.deviations_worker_report_data) {
					garlavex.deviations_worker_report_data report_data = (garlavex.deviations_worker_report_data)(e.Result as garlavex.deviations_worker_report_data);
					deviations_dataGridView.Rows.Add(garlavex.locale.Instance().deviations_measurements_squared_error, report_data.squared_error.ToString("0.00") + " " + garlavex.locale.Instance().meters);
					deviations_dataGridView.Rows.Add(garlavex.locale.Instance().deviations_measurements_min_error, report_data.min_deviation.ToString("0.00") + " " + garlavex.locale.Instance().meters);
					deviations_dataGridView.Rows.Add(garlavex.locale.Instance().deviations_measurements_max_error, report_data.max_deviation.ToString("0.00") + " " + garlavex.locale.Instance().meters);
					deviations_dataGridView.Rows.Add(garlavex.locale.Instance().deviations_measurements_average_error, report_data.average_deviation.ToString("0.00") + " " + garlavex.locale.Instance().meters);
					deviations_dataGridView.Rows.Add(garlavex.locale.Instance().deviations_measurements_checked_points_number, report_data.points.Count.ToString());
					WriteLog("reference file: " + Properties.Settings.Default.deviations_reference_file_name);
					WriteLog("comparing file: " + Properties.Settings.Default.deviations_comparing_file_name);
					WriteLog("squared error: " + report_data.squared_error.ToString("0.00") + " m.");
					WriteLog("min deviation: " + report_data.min_deviation.ToString("0.00") + " m.");
					WriteLog("max deviation: " + report_data.max_deviation.ToString("0.00") + " m.");
					WriteLog("average deviation: " + report_data.average_deviation.ToString("0.00") + " m.");
					WriteLog("points number: " + report_data.points.Count);
				}
			}
			catch(Exception ex) {
				MessageBox.Show(ex.Message, garlavex.locale.Instance().stop_error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			finally {
				EnableControls(true);
			}
		}

		#endregion

		#region Log

		/// <summary>
		/// Write errors are swallowed so logging can never interrupt a measurement or the display
		/// of its results.
		/// </summary>
		private void WriteLog(string str) {
			try {
				logFileResults.Write(str, true, false);
			}
			catch {
			}
		}

		#endregion

		private void deviations_measurement_Form_HelpRequested(object sender, HelpEventArgs hlpevent) {
			// Opens the configured help file at the keyword index entry for deviations.
			Help.ShowHelp(this, Properties.Settings.Default.help_file_name, HelpNavigator.KeywordIndex, "Отклонения");
		}

	}
}
