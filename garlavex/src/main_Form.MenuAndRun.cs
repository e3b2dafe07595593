/*
 * Runs a receiver session from the main form. Menu handlers open modal dialogs for settings and
 * measurements. Start checks the data-source settings and builds a worker from them, then turns on
 * the debug logger and the read timer. Stop takes these down and re-enables the controls. During a
 * run, or when a saved log file is replayed, each fix is turned into a metre offset from the first
 * logged point. The offset is plotted on the small chart and, when it exists, on the big chart,
 * and the point's distance is added to the path length. The path log fields, counters and length
 * are shared under locker, and the big-chart form is shared under big_path_log_locker.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Timers;
using nmea;
using System.IO;
using System.Data.Linq.SqlClient;
using System.Threading;
using garlavex;

namespace garlavex
{
	public partial class main_Form : Form
	{
		#region Members

		#region AGPS
		int[] agps_ages = new int[32];
		List<int> agps_sattelites_list = new List<int>();
		DateTime lastUpdateAGPS = DateTime.Now;
		timer last_state_request_agps_timer = new timer(5000);
		#endregion

		#region VersionCheck
		object error_locker = new object();
		List<string> error_list = new List<string>();
		CancellationTokenSource error_cts = new CancellationTokenSource();
		#endregion

		
		List<nmea.st_command> doubling_commands = new List<nmea.st_command>();
		DateTime ttf_reset_date_time = DateTime.Now;
		DateTime start_load_assist_time = DateTime.Now;

		#region Sattelites
		DateTime lastUpdateSattelitesGLONASS = DateTime.Now;
		DateTime lastUpdateSattelitesGPS = DateTime.Now;
		DateTime lastUpdateSattelitesGalileo = DateTime.Now;
		bool is_enable_manual_update = true;
		#endregion
		
		object big_path_log_locker = new object();

		#region SNR
		private int[] gps_snr = new int[33];
		private int[] glonass_snr = new int[32];
		private int[] galileo_snr = new int[32];
		List<nmea.nmea_data_gsv.sattelite_data> gps_data = new List<nmea.nmea_data_gsv.sattelite_data>();
		List<nmea.nmea_data_gsv.sattelite_data> glonass_data = new List<nmea.nmea_data_gsv.sattelite_data>();
		List<nmea.nmea_data_gsv.sattelite_data> galileo_data = new List<nmea.nmea_data_gsv.sattelite_data>();
		List<int> sattelites_in_usage = new List<int>();
		List<int> sattelites_in_usage_temp = new List<int>();
		List<nmea.nmea_data_gsv.sattelite_data> gps_data_temp = new List<nmea.nmea_data_gsv.sattelite_data>();
		List<nmea.nmea_data_gsv.sattelite_data> glonass_data_temp = new List<nmea.nmea_data_gsv.sattelite_data>();
		List<nmea.nmea_data_gsv.sattelite_data> galileo_data_temp = new List<nmea.nmea_data_gsv.sattelite_data>();
		List<List<nmea.nmea_data_gsv.sattelite_data>> glonass_data_storage_for_average_snr = new List<List<nmea.nmea_data_gsv.sattelite_data>>();
		List<List<nmea.nmea_data_gsv.sattelite_data>> gps_data_storage_for_average_snr = new List<List<nmea.nmea_data_gsv.sattelite_data>>();
		List<List<nmea.nmea_data_gsv.sattelite_data>> galileo_data_storage_for_average_snr = new List<List<nmea.nmea_data_gsv.sattelite_data>>();

		#endregion SNR

		/// <summary>
		/// Guards pathLog and the valid, invalid and missed counters and pathLength, which the
		/// path-log methods below read and change together.
		/// </summary>
		object locker = new object();
		/// <summary>
		/// Stored fixes in arrival order; element 0 is the reference every chart offset is measured
		/// from, so replacing it shifts every point plotted after it.
		/// </summary>
		List<nmea.point> pathLog = new List<nmea.point>();
		DateTime lastRMCPointTime = DateTime.MinValue;

		uint[] NMEAListMask_low = new uint[3];
		uint[] NMEAListMask_high = new uint[3];
		uint[] NMEAListRate = { 1, 1, 1 };
		double gnss_fix_rate = 1;
		DateTime lastDataTime = DateTime.MinValue;
		DateTime lastMessageSBASDateTime = DateTime.MinValue;
		DateTime lastMessageNoiseDateTime = DateTime.MinValue;

		

		List<int> traim_used_satellites = new List<int>();
		List<int> traim_removed_satellites = new List<int>();

		int debug_port_number = int.MinValue;
		int nmea_port_number = int.MinValue;
		int debug_mode_on_off = int.MinValue;
		int nmea_and_debug_output_direction = int.MinValue;
		int cpu_clock_speed = int.MinValue;

		object bandwidth_locker = new object();
		DateTime lastUpdateSNR_GLONASS = DateTime.Now;
		DateTime lastUpdateSNR_GPS = DateTime.Now;
		DateTime lastUpdateSNR_Galileo = DateTime.Now;
		#endregion

		#region Initialization and finalization

		/// <summary>
		/// Visual styles are enabled before InitializeComponent so the controls it creates take the
		/// themed look.
		/// </summary>
		public main_Form()
		{
			//Необходимо для старых версий Windows.
			Application.EnableVisualStyles();
			
			InitializeComponent();
			general.FollowBindingsOnMono(this);
			Init();
			nmea.checksum.Calculate("PSTMSAVEPAROK");
			nmea.checksum.Calculate("$PSTMSAVEPAROK*");
			nmea.checksum.Calculate("PSTMSAVEPARERROR");
			nmea.checksum.Calculate("$PSTMSAVEPARERROR*");
		}

		/// <summary>
		/// Enables or disables controls on main form.
		/// </summary>
		/// <param name="enable"> Indicates whether controls are enabled or not </param>
		private void EnableControls(bool enable)
		{
			// Controls switch in opposite senses: while idle (enable true) the menus, start and
			// load-from-file are usable, while assist load, RTCM-on and stop need a running
			// session; RTCM-off is disabled in both cases.
			file_toolStripMenuItem.Enabled = enable;
			settings_toolStripMenuItem.Enabled = enable;
			measurements_toolStripMenuItem.Enabled = enable;
			control_toolStripMenuItem.Enabled = enable;

			log_path_load_from_file_button.Enabled = enable;
			obroria_assist_load_button.Enabled = !enable;
			rtcm_transport_on_button.Enabled = !enable;
			rtcm_transport_off_button.Enabled = false;

			start_button.Enabled = enable;
			// The brighter colour marks whichever of start or stop is currently usable.
			start_button.BackColor = ((enable) ? Color.Green : Color.DarkSeaGreen);
			stop_button.Enabled = !enable;
			stop_button.BackColor = ((enable) ? Color.DarkSalmon : Color.Red);
		}

		protected override void Dispose(bool disposing)
		{
			// Standard designer pattern: components is disposed only on an explicit Dispose, not
			// from a finalizer.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Menu items processing

		private void exit_toolStripMenuItem_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void communication_settings_toolStripMenuItem_Click(object sender, EventArgs e)
		{
			using(communication_configuration_Form frm = new communication_configuration_Form(communication_configuration_Form.ShowingTab.nmea_port))
			{
				frm.ShowDialog();
			}
			// Port settings may have been changed in the dialog, so the status line is rebuilt
			// from them.
			UpdateStatusString();
		}

		private void timings_toolStripMenuItem_Click(object sender, EventArgs e)
		{
			using (timings_configuration_Form frm = new timings_configuration_Form())
			{
				frm.ShowDialog();
			}
		}

		private void google_earth_toolStripMenuItem_Click(object sender, EventArgs e)
		{
			using (google_earth_configuration_Form frm = new google_earth_configuration_Form())
			{
				frm.ShowDialog();
			}
		}

		private void obroria_assist_toolStripMenuItem_Click(object sender, EventArgs e)
		{
			using (obroria_assist_configuration_Form frm = new obroria_assist_configuration_Form())
			{
				frm.ShowDialog();
			}
		}

		private void logging_settings_toolStripMenuItem_Click(object sender, EventArgs e)
		{
			using(logging_configuration_Form frm = new logging_configuration_Form())
			{
				frm.ShowDialog();
			}
		}

		private void other_settings_toolStripMenuItem_Click(object sender, EventArgs e)
		{
			using (other_settings_Form frm = new other_settings_Form())
			{
				frm.ShowDialog();
			}
			// These settings can affect the popup, icons, status line and path log, so all four
			// are refreshed once the dialog closes.
			UpdatePopup();
			UpdateIcons();
			UpdateStatusString();
			UpdatePathLog();
		}

		private void ttf_toolStripMenuItem_Click(object sender, EventArgs e)
		{
			using (time_to_fix_measurement_Form frm = new time_to_fix_measurement_Form())
			{
				frm.ShowDialog();
			}

		}

		private void deviations_toolStripMenuItem_Click(object sender, EventArgs e)
		{
			using (deviations_measurement_Form frm = new deviations_measurement_Form())
			{
				frm.ShowDialog();
			}
		}

		private void commands_toolStripMenuItem_Click(object sender, EventArgs e)
		{
			using (commands_console_Form frm = new commands_console_Form())
			{
				frm.ShowDialog();
				// Connections the console opened are closed before the using block disposes the
				// form.
				frm.CloseConnections();
			}
		}
		
		private void fast_firmware_upgrade_toolStripMenuItem_Click(object sender, EventArgs e)
		{
			using(fast_firmware_upgrade_Form frm = new fast_firmware_upgrade_Form())
			{
				frm.ShowDialog();
			}
		}

		private void about_toolStripMenuItem_Click(object sender, EventArgs e)
		{
			using (main_AboutBox frm = new main_AboutBox())
			{
				frm.ShowDialog();
			}
		}

		private void help_toolStripMenuItem_Click(object sender, EventArgs e)
		{
			Help.ShowHelp(this, main_helpProvider.HelpNamespace);
		}
		#endregion

		#region Buttons handling

		private void start_button_Click(object sender, EventArgs e)
		{
			Start();
		}

		/// <summary>
		/// Starts application work.
		/// </summary>
		private void Start()
		{
			try
			{
				// Controls are disabled before anything can fail, and the catch below re-enables
				// them.
				EnableControls(false);
				PrepareCleanData();
				CleanValuesSNR();
				StartWorker();
				StartOther();
				// The timer starts only after the worker exists, so a tick never finds no worker
				// in the middle of a start.
				read_data_timer.Start();

				if (Properties.Settings.Default.is_export_track_to_google_earth)
				{
					// The KML track is cleared only once the whole start has succeeded.
					google_kml_manager.Instance.Clear();
				}
			}
			catch(Exception ex)
			{
				// Undoes a partial start: any worker already made is disposed and the debug logger
				// is stopped, whichever step threw.
				CloseWorker();
				st_debug_logger.Instance().Stop();
				ShowErrorMessage(ex.Message, locale.Instance().start_error);
				EnableControls(true);
			}
		}

		/// <summary>
		/// Starts worker, that read data from serial port.
		/// </summary>
		private void StartWorker()
		{
			worker_input_data wrk_inp_data =null;
			try
			{
				// A missing name or file for the selected source type is thrown here so the catch
				// below can show it and offer the matching dialog.
				if (string.IsNullOrEmpty(Properties.Settings.Default.nmea_serial_port_name) && Properties.Settings.Default.data_source_type == "serial")
				{
					throw new Exception(locale.Instance().no_nmea_port_name_error);
				}
				if (string.IsNullOrEmpty(Properties.Settings.Default.data_source_file_name) && Properties.Settings.Default.data_source_type == "file")
				{
					throw new Exception(locale.Instance().no_file_data_source_error);
				}
				
				wrk_inp_data = worker_input_data.GetCurrent(null);
			}
			catch (Exception ex)
			{
				ShowErrorMessage(ex.Message, locale.Instance().start_error);
				// The missing-port case is found by comparing message text, so it depends on the
				// exact localized string thrown above; every other error opens the full
				// communication dialog on the NMEA tab.
				if (ex.Message == locale.Instance().no_nmea_port_name_error)
				{
					using (communication_short_configuration_Form frm = new communication_short_configuration_Form())
					{
						frm.ShowDialog();
					}
				}
				else
				{
					using (communication_configuration_Form frm = new communication_configuration_Form(communication_configuration_Form.ShowingTab.nmea_port))
					{
						frm.ShowDialog();
					}
				}
				// One retry with whatever the dialog saved; if this call throws, the exception
				// goes on to Start's catch.
				wrk_inp_data = worker_input_data.GetCurrent(null);
				UpdateStatusString();
			}

			if (wrk_inp_data == null)
			{
				// Reached when even the retry gave no input data, for example when the user closed
				// the dialog without fixing the settings.
				throw new Exception(locale.Instance().data_source_invalid_settings);
			}
				
			wrk = new worker(wrk_inp_data);
		}


		/// <summary>
		/// Starts debug port if need
		/// </summary>
		private void StartOther()
		{
			// Answering Yes skips the dialog and goes straight to disabling debug logging;
			// answering No opens the debug-port tab so a name can be entered.
			if (Properties.Settings.Default.is_use_st_debug_logging && string.IsNullOrEmpty(Properties.Settings.Default.st_debug_serial_port_name))
			{
				if (MessageBox.Show(locale.Instance().st_debug_logging_no_serial_port_name_error + System.Environment.NewLine + locale.Instance().is_disable_st_debug_logging, locale.Instance().start_error, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
				{
					using (communication_configuration_Form frm = new communication_configuration_Form(communication_configuration_Form.ShowingTab.debug_port))
					{
						frm.ShowDialog();
					}

				}

				if (string.IsNullOrEmpty(Properties.Settings.Default.st_debug_serial_port_name))
				{
					MessageBox.Show(locale.Instance().debug_logging_disabled, locale.Instance().start_error, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					Properties.Settings.Default.is_use_st_debug_logging = false;
					Properties.Settings.Default.Save();
				}
			}

			// Forwarding RTCM to the debug port needs both the debug and the RTCM port name; each
			// missing one gets its own message and dialog.
			if (Properties.Settings.Default.is_connect_rtcm_sc_104_to_debug && Properties.Settings.Default.is_rtcm_serial_source)
			{
				if (string.IsNullOrEmpty(Properties.Settings.Default.st_debug_serial_port_name))
				{
					ShowErrorMessage(locale.Instance().st_debug_logging_no_serial_port_name_error, locale.Instance().start_error);
					using (communication_configuration_Form frm = new communication_configuration_Form(communication_configuration_Form.ShowingTab.debug_port))
					{
						frm.ShowDialog();
					}
				}
				if (string.IsNullOrEmpty(Properties.Settings.Default.rtcm_sc_104_serial_port_name))
				{
					ShowErrorMessage(locale.Instance().st_debug_logging_rtcm_no_serial_port_name_error, locale.Instance().start_error);
					using (communication_configuration_Form frm = new communication_configuration_Form(communication_configuration_Form.ShowingTab.rtcm_port))
					{
						frm.ShowDialog();
					}
				}

				// If either name is still empty after the dialogs, forwarding is switched off and
				// saved, so the next start does not ask again.
				if (string.IsNullOrEmpty(Properties.Settings.Default.st_debug_serial_port_name) || string.IsNullOrEmpty(Properties.Settings.Default.rtcm_sc_104_serial_port_name))
				{
					MessageBox.Show(locale.Instance().rtcm_translation_disabled, locale.Instance().start_error, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					Properties.Settings.Default.is_connect_rtcm_sc_104_to_debug = false;
					Properties.Settings.Default.Save();
				}
			}

			
			UpdateStatusString();
			// Runs after the settings above may have been changed, so the logger starts with the
			// final choice.
			st_debug_logger.Instance().StartDebugLogging();
		}

		private void stop_button_Click(object sender, EventArgs e)
		{
			Stop();
		}

		/// <summary>
		/// Stops application work.
		/// </summary>
		private void Stop()
		{
			try
			{
				//Останавливаем опрос спутниковой системы.
				read_data_timer.Stop();
				// The timer is stopped before the worker is disposed, so no tick calls ProcessData
				// on a worker being torn down.
				CloseWorker();
				st_debug_logger.Instance().Stop();
			}
			catch(Exception ex)
			{
				ShowErrorMessage(ex.Message, locale.Instance().stop_error);
			}
			finally
			{
				// Controls are re-enabled even if stopping threw, so the user can start again.
				EnableControls(true);
			}
		}

		private void CloseWorker()
		{
			try
			{
				if (wrk != null)
				{
					wrk.Dispose();
				}
			}
			catch { }
			finally
			{
				wrk = null;
			}
		}

		private void SendSaveCommand(object sender, EventArgs e)
		{
			// Does nothing while no session is running.
			if (wrk != null)
			{
				wrk.SendCommand(new nmea.st_command_savepar(), true, false);
			}
		}


		#endregion

		#region Data processing

		/// <summary>
		/// Processes data, that was read from serial port.
		/// </summary>
		private void read_data_timer_Tick(object sender, EventArgs e)
		{
			// Stopping the timer while ProcessData runs means the next interval is counted from
			// the end of processing, so ticks cannot queue up behind a slow pass.
			read_data_timer.Stop();
			ProcessData();
			read_data_timer.Start();
		}

		#region Path log

		private void UpdatePathLogText()
		{
			try
			{
				// The counters are read under the lock so the four labels come from one consistent
				// state.
				lock (locker)
				{
					valid_points_number_value_label.Text = validPointsNumber.ToString();
					invalid_points_number_value_label.Text = invalidPointsNumber.ToString();
					missed_points_number_value_label.Text = missedPointsNumber.ToString();
					path_length_value_label.Text = pathLength.ToString("F2") + " " + locale.Instance().meters;
				}
			}
			catch { }
		}

		private void AddPoint(nmea.point loc_point)
		{
			try
			{
				lock (locker)
				{
					bool is_same_point = false;
					if (pathLog.Count > 0)
					{
						nmea.point last_point = pathLog[pathLog.Count - 1];
						// A fix equal in both coordinates to the last stored point is not plotted
						// or stored, but it still counts as valid and is still sent to the KML
						// export.
						is_same_point = last_point.longitude.IsEqual(loc_point.longitude) && last_point.latitude.IsEqual(loc_point.latitude);
					}

					if (!is_same_point)
					{
						var points = path_log_chart.Series[0].Points;
						if (pathLog.Count == 0)
						{
							// The first point sits almost at the origin, because it is its own
							// reference; ChangeScale re-applies the axis range around it.
							points.AddXY(0.00001, 0.00001);
							ChangeScale();
							AddPointToBigChart(0.00001, 0.00001);
						}
						else
						{
							double x_offset = 0;
							double y_offset = 0;
							GetXYOffset(pathLog[0], loc_point, ref x_offset, ref y_offset);
							// The previous newest point turns blue and the one just added turns
							// red, so only the current position shows in red.
							points[points.Count - 1].Color = Color.Blue;
							points.AddXY(x_offset, y_offset);
							AddPointToBigChart(x_offset, y_offset);
						}
						points[points.Count - 1].Color = Color.Red;

						if (Properties.Settings.Default.path_log_is_use_chart_start_point && pathLog.Count == 0)
						{
							// With the start-point option on, the reference stored for offsets is
							// the user's start coordinates, not the first fix, while the chart
							// still shows that fix near the origin.
							pathLog.Add(new nmea.point(new nmea.latitude((double)path_log_start_point_latitude_numericUpDown.Value, 3), new nmea.longitude((double)path_log_start_point_longitude_numericUpDown.Value, 3)));
						}
						else
						{
							pathLog.Add(loc_point);
						}
						// Called after every append, so each new segment's length is added exactly
						// once.
						UpdateLogPath();
					}

					validPointsNumber++;

					if (Properties.Settings.Default.is_export_track_to_google_earth)
					{
						google_kml_manager.Instance.AddPoint(loc_point);
					}
				}
			}
			catch { }
		}

		/// <summary>
		/// Calculates offset in meters between two points.
		/// </summary>
		private void GetXYOffset(nmea.point lp0, nmea.point lp1, ref double x_offset, ref double y_offset)
		{
			try
			{
				// Flat-earth approximation: one arc minute of latitude is taken as 1852 m, and
				// longitude minutes are scaled by the cosine of the mean absolute latitude.
				double lat_minutes = lp1.latitude.Degree * 60 - lp0.latitude.Degree * 60;
				double lon_minutes = lp1.longitude.Degree * 60 - lp0.longitude.Degree * 60;
				double lat_cos = Math.Cos((Math.Abs(lp1.latitude.Degree) + Math.Abs(lp0.latitude.Degree)) / 2 * Math.PI / 180);
				double lon_minutes_scaled = lon_minutes * lat_cos;
				// Example: lp0 at 55.000/37.000 and lp1 at 55.001/37.001 give 0.06 min each way; y
				// = 0.06*1852 = 111.1 m, and x = 0.06*cos(55°)*1852 ≈ 63.7 m.
				x_offset = lon_minutes_scaled * 1852;
				y_offset = lat_minutes * 1852;
			}
			catch { }
		}

		private void UpdateLogPath()
		{
			try
			{
				if (pathLog.Count > 1)
				{
					// Adds only the last segment; the caller already holds locker.
					pathLength += nmea.point.Distance(pathLog[pathLog.Count - 2], pathLog[pathLog.Count - 1]);
				}
			}
			catch { }
		}

		private void AddInvalidPathLogPoint()
		{
			lock (locker)
			{
				invalidPointsNumber++;
				if (Properties.Settings.Default.is_export_track_to_google_earth)
				{
					// An invalid fix starts a new track part in the KML export, so points after
					// the gap are not joined to those before it.
					google_kml_manager.Instance.MakeNewTrackPart();
				}
			}
		}

		private void path_log_scale_comboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			ChangeScale();
			Properties.Settings.Default.Save();
		}

		private void ChangeScale()
		{
			try
			{
				// The selected item's text is the half-width of both axes, with a grid line every
				// half of it; for example 100 gives -100..100 with lines every 50. An unparsable
				// item or no selection leaves the axes unchanged.
				double scale = double.Parse(path_log_scale_comboBox.Items[path_log_scale_comboBox.SelectedIndex].ToString());
				var area = path_log_chart.ChartAreas[0];
				area.AxisX.Minimum = -scale;
				area.AxisX.Maximum = scale;
				area.AxisX.Interval = scale / 2;
				area.AxisY.Minimum = -scale;
				area.AxisY.Maximum = scale;
				area.AxisY.Interval = scale / 2;
			}
			catch { }
		}

		private void log_path_load_from_file_button_Click(object sender, EventArgs e)
		{
			try
			{
				if (path_log_openFileDialog.ShowDialog() == DialogResult.OK)
				{
					Cursor.Current = Cursors.WaitCursor;
					// Earlier data is cleared first, so the counters and chart show only this
					// file.
					CleanPathLogData();
					using (StreamReader reader = new StreamReader(path_log_openFileDialog.FileName))
					{
						string line = "";
						while ((line = reader.ReadLine()) != null)
						{
							// ReadLine strips the line ending, so it is put back before the
							// sentence is handed to the NMEA parser.
							nmea.nmea_data data = nmea.nmea_manager.GetNMEAData(line + Environment.NewLine);
							if (data != null)
							{
								// Only one message type drives the path, following the GGA
								// setting: GGA counts as valid when its quality is above zero, RMC
								// when its status is "A", and all other sentences are ignored.
								if (data is nmea.nmea_data_gga && Properties.Settings.Default.path_calculation_is_use_message_gga)
								{
									nmea.nmea_data_gga gga = data as nmea.nmea_data_gga;
									if (gga.data_quality > 0)
									{
										AddPoint(gga.point);
									}
									else
									{
										AddInvalidPathLogPoint();
									}
								}
								else if (data is nmea.nmea_data_rmc && !Properties.Settings.Default.path_calculation_is_use_message_gga)
								{
									nmea.nmea_data_rmc rmc = data as nmea.nmea_data_rmc;
									if (rmc.status == "A")
									{
										AddPoint(rmc.point);
									}
									else
									{
										AddInvalidPathLogPoint();
									}
								}
							}
						}
					}
					// The labels are refreshed once after the whole file rather than once per
					// point.
					UpdatePathLogText();
				}
			}
			catch (Exception ex)
			{
				ShowErrorMessage(ex.Message);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void path_log_is_use_chart_start_point_checkBox_CheckedChanged(object sender, EventArgs e)
		{
			Properties.Settings.Default.Save();
		}

		private void path_log_start_point_set_current_button_Click(object sender, EventArgs e)
		{
			try
			{
				bool has_point = false;
				double latitude = 0;
				double longitude = 0;
				// Coordinates are copied under the lock, and the controls are updated after it is
				// released.
				lock (locker)
				{
					if (pathLog.Count > 0)
					{
						latitude = pathLog[pathLog.Count - 1].latitude.Degree;
						longitude = pathLog[pathLog.Count - 1].longitude.Degree;
						has_point = true;
					}
				}
				if (has_point)
				{
					// If a value falls outside the control's Minimum/Maximum, WinForms throws; the
					// catch swallows it and the settings are still saved below.
					path_log_start_point_latitude_numericUpDown.Value = (decimal)latitude;
					path_log_start_point_longitude_numericUpDown.Value = (decimal)longitude;
				}
			}
			catch { }
			Properties.Settings.Default.Save();
		}

		private void path_log_chart_DoubleClick(object sender, EventArgs e)
		{
			try
			{
				lock (big_path_log_locker)
				{
					// The big chart is created on the first double-click, or again after the user
					// has closed it, and is seeded with every point already on the small chart;
					// later double-clicks only show or hide it.
					if (form == null || form.IsDisposed)
					{
						form = new big_path_log_Form();
						form.AddSomePoints(path_log_chart.Series[0].Points.ToArray());
						form.Show();
					}
					else
					{
						form.Visible = !form.Visible;
					}
				}
			}
			catch { }
		}

		private void AddPointToBigChart(double x, double y)
		{
			try
			{
				lock (big_path_log_locker)
				{
					// Points are forwarded only while the form is alive; if it is hidden it still
					// receives them, and if it is created later it gets the earlier points through
					// AddSomePoints.
					if (form != null && !form.IsDisposed)
					{
						form.AddPoint(x, y);
					}
				}
			}
			catch { }
		}

		private void ClearBigChartPoints()
		{
			try
			{
				lock (big_path_log_locker)
				{
					if (form != null && !form.IsDisposed)
					{
						form.ClearPoints();
					}
				}
			}
			catch { }
		}

		#endregion Path log

		#endregion
		private void ShowErrorMessage(string err_msg, string err_capt)
		{
			// Null text or caption is replaced with an empty string before the message box is
			// shown.
			MessageBox.Show(err_msg ?? "", err_capt ?? "", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		private void ShowErrorMessage(string err_msg)
		{
			ShowErrorMessage(err_msg, locale.Instance().error);
		}

		//Параметры.
		private void AskParameter(int param_num)
		{
			// Sends a get-parameter request for param_num; this does nothing while no session is
			// running.
			if (wrk != null)
			{
				nmea.st_command cmd = new nmea.st_command_getpar(new nmea.st_command_parameter(param_num));
				wrk.SendCommand(cmd, true, false);
			}
		}

		private void SetParameter(int num, string val_str)
		{
			if (wrk != null)
			{
				nmea.st_command cmd = new nmea.st_command_setpar(new nmea.st_command_parameter_value(num, val_str));
				wrk.SendCommand(cmd, true, false);
			}
		}

		private void SetParameter(int num, byte[] val, nmea.st_command_parameter_value.WriteMode wr_mod = 0, bool is_reverse = true)
		{
			if (wrk != null)
			{
				// The bytes are copied before reversing, so the caller's array is not changed; by
				// default they go out in reverse order, so {0x01, 0x02} is sent as {0x02, 0x01}.
				List<byte> val_list = new List<byte>(val);
				if (is_reverse)
				{
					val_list.Reverse();
				}
				nmea.st_command cmd = new nmea.st_command_setpar(new nmea.st_command_parameter_value(num, val_list.ToArray(), wr_mod));
				wrk.SendCommand(cmd, true, false);
			}
		}


		private void main_tabControl_HelpRequested(object sender, HelpEventArgs hlpevent)
		{
			string keyword = "";
			// Each tab index maps to a keyword that must match an entry in the help file's keyword
			// index; tab 0 and any unlisted index give no keyword, so no help is shown.
			switch (main_tabControl.SelectedIndex)
			{
				case 1: keyword = "Вывод данных"; break;
				case 2: keyword = "1PPS"; break;
				case 3: keyword = "Спутники"; break;
				case 4: keyword = "Сообщения"; break;
				case 5: keyword = "Путь"; break;
				case 6: keyword = "Точность"; break;
				case 7: keyword = "Дифф. режим"; break;
				case 8: keyword = "AGPS"; break;
				case 9: keyword = "Параметры"; break;
				case 10: keyword = "Прочее"; break;
			}
			if (!string.IsNullOrEmpty(keyword))
			{
				Help.ShowHelp(this, Properties.Settings.Default.help_file_name, HelpNavigator.KeywordIndex, keyword);
			}
		}

	}
}
