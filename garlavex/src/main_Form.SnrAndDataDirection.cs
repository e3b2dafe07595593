using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using nmea;

namespace garlavex
{
	/// <summary>
	/// The constellations in the order of the series of main_chart and sattelites_chart.
	/// </summary>
	public enum SatelliteType { glonass, gps, galileo }

	public partial class main_Form : Form
	{
		#region Satellite numbers
		/// <summary>
		/// GPS satellites as GSV and GSA number them; also the X values of the AGPS chart.
		/// </summary>
		static readonly int[] gps_numbers = Enumerable.Range(1, SattelitesRangeNumber).ToArray();
		/// <summary>
		/// The GPS series of main_chart: the last slot holds the SBAS satellite.
		/// </summary>
		static readonly int[] gps_numbers_with_sbas = Enumerable.Range(1, SattelitesRangeNumberWithOneSBAS).ToArray();
		static readonly int[] glonass_numbers = Enumerable.Range(65, SattelitesRangeNumber).ToArray();
		/// <summary>
		/// Galileo satellites as the receiver numbers them in GSV and GSA (above the GPS and GLONASS ranges).
		/// </summary>
		static readonly int[] galileo_raw_numbers = Enumerable.Range(301, SattelitesRangeNumberGalileo).ToArray();
		/// <summary>
		/// X positions of the GLONASS and Galileo series of main_chart.
		/// </summary>
		static readonly int[] sattelites_numbers = Enumerable.Range(1, SattelitesRangeNumber).ToArray();
		static readonly int[] galileo_numbers = Enumerable.Range(1, SattelitesRangeNumberGalileo).ToArray();
		#endregion

		/// <summary>
		/// No data for this long turns the status indicator red: three fix periods of the default 1 s.
		/// </summary>
		readonly TimeSpan haveNewDataTimeout = TimeSpan.FromSeconds(3);

		/// <summary>
		/// Bits of a character on the port: start bit, eight data bits, stop bit.
		/// </summary>
		const int SerialBitsPerCharacter = 10;
		/// <summary>
		/// The code gives no length for a message; the NMEA limit of 82 characters per sentence is taken for each.
		/// </summary>
		const int NMEAMessageMaxLength = 82;

		#region SNR
		/// <summary>
		/// Puts the SNRs of the last GSV group of each constellation into main_chart; a constellation with no
		/// GSV for stop_drawing_delay_sec is cleared.
		/// </summary>
		private void UpdateSNRView()
		{
			try
			{
				lock (locker)
				{
					UpdateSNR(is_update_glonass, glonass_snr, glonass_data, glonass_numbers, ref lastUpdateSNR_GLONASS);
					UpdateSNR(is_update_gps, gps_snr, gps_data, gps_numbers, ref lastUpdateSNR_GPS);
					UpdateSNR(is_update_galileo, galileo_snr, galileo_data, galileo_raw_numbers, ref lastUpdateSNR_Galileo);

					// The SBAS slot shows the satellite of the last $PSTMSBAS while it is not older than the
					// drawing delay, as on the sky plot.
					gps_snr[SattelitesRangeNumber] = (lastMessageSBAS != null &&
						(DateTime.Now - lastMessageSBASDateTime).TotalSeconds < Properties.Settings.Default.stop_drawing_delay_sec) ?
						lastMessageSBAS.sbas_sattelite_signal_strength : 0;

					ShowSNR((int)SatelliteType.glonass, glonass_snr);
					ShowSNR((int)SatelliteType.gps, gps_snr);
					ShowSNR((int)SatelliteType.galileo, galileo_snr);
				}
			}
			catch { }
		}

		private void UpdateSNR(bool is_update, int[] snr, System.Collections.Generic.List<nmea_data_gsv.sattelite_data> data, int[] numbers, ref DateTime last_update)
		{
			if (is_update)
			{
				Array.Clear(snr, 0, numbers.Length);
				foreach (var sat in data)
				{
					int index = Array.IndexOf(numbers, sat.number);
					if (index >= 0)
					{
						snr[index] = Math.Max(sat.snr, 0);
					}
				}
				last_update = DateTime.Now;
			}
			else if ((DateTime.Now - last_update).TotalSeconds > Properties.Settings.Default.stop_drawing_delay_sec)
			{
				Array.Clear(snr, 0, numbers.Length);
				last_update = DateTime.Now;
			}
		}

		/// <summary>
		/// The series keep their points (and blank axis labels) from InitCharts; only the values change.
		/// </summary>
		private void ShowSNR(int series, int[] snr)
		{
			var points = main_chart.Series[series].Points;
			for (int i = 0; i < snr.Length && i < points.Count; i++)
			{
				points[i].YValues[0] = snr[i];
			}
		}
		#endregion

		#region Data direction
		/// <summary>
		/// Load of the NMEA port in % as "average / maximum": each message of the three lists is taken at
		/// NMEAMessageMaxLength characters. A list goes out every rate-th fix, so on average it adds
		/// length / (fix period * rate) characters a second; at most all lists fall on the same fix.
		/// </summary>
		private void UpdateChannelBandWidth()
		{
			try
			{
				lock (bandwidth_locker)
				{
					int speed = int.Parse(nmea_speed_comboBox.SelectedItem.ToString());
					double average_chars = 0;
					double max_chars = 0;
					for (int i = 0; i < NMEAListRate.Length; i++)
					{
						int messages = CountBits(NMEAListMask_low[i]) + CountBits(NMEAListMask_high[i]);
						double chars = messages * NMEAMessageMaxLength / gnss_fix_rate;
						average_chars += chars / Math.Max(NMEAListRate[i], 1u);
						max_chars += chars;
					}
					double bits_per_percent = speed / 100.0 / SerialBitsPerCharacter;
					channel_bandwidth_value_label.Text = (average_chars / bits_per_percent).ToString("0") + " / " +
						(max_chars / bits_per_percent).ToString("0") + " %";
				}
			}
			catch
			{
				channel_bandwidth_value_label.Text = "-";
			}
		}

		private static int CountBits(uint mask)
		{
			int count = 0;
			for (; mask != 0; mask &= mask - 1) count++;
			return count;
		}

		private void data_direction_port_tabPage_Enter(object sender, EventArgs e)
		{
			if (Properties.Settings.Default.is_update_parameters_on_tab_enter &&
				Properties.Settings.Default.data_source_type == "serial")
			{
				AskDataDirection();
				AskParameter(102);
				AskParameter(303);
				// The channel load needs the message lists and their rates.
				AskMessageParameters();
			}
		}

		private void data_direction_get_button_Click(object sender, EventArgs e)
		{
			AskDataDirection();
		}

		/// <summary>
		/// ProcessDataDirection fills the combo boxes once all five replies are in.
		/// </summary>
		private void AskDataDirection()
		{
			if (wrk != null)
			{
				nmea_and_debug_output_direction = debug_port_number = nmea_port_number = debug_mode_on_off = cpu_clock_speed = int.MinValue;
				is_ask_data_direction = true;
				AskParameter(124);
				AskParameter(100);
				AskParameter(101);
				AskParameter(103);
				AskParameter(130);
			}
		}

		/// <summary>
		/// Writes the values that ProcessDataDirection reads back as the chosen items.
		/// </summary>
		private void data_direction_set_button_Click(object sender, EventArgs e)
		{
			if (wrk != null && data_direction_nmea_comboBox.SelectedIndex >= 0 && data_direction_debug_comboBox.SelectedIndex >= 0)
			{
				if (IsSameDataDirection())
				{
					ShowErrorMessage(locale.Instance().main_tab_data_direction_same_config_error);
					return;
				}

				// NMEA: UART0 is port 0, UART1 port 2, each with separate NMEA and debug outputs; USB is the
				// output direction that is read back as USB.
				if (data_direction_nmea_comboBox.SelectedIndex == 2)
				{
					SetParameter(124, new byte[] { SattelitesRangeNumberWithOneSBAS });
				}
				else
				{
					SetParameter(124, new byte[] { 1 });
					SetParameter(101, new byte[] { (byte)(data_direction_nmea_comboBox.SelectedIndex * 2) });
				}

				// Debug: the first item is the debug mode flag, the others the UART of the debug messages.
				if (data_direction_debug_comboBox.SelectedIndex == 0)
				{
					SetParameter(103, new byte[] { 1 });
				}
				else
				{
					SetParameter(103, new byte[] { 0 });
					SetParameter(100, new byte[] { (byte)((data_direction_debug_comboBox.SelectedIndex - 1) * 2) });
				}

				wrk.SendCommand(new st_command_savepar());
			}
		}

		/// <summary>
		/// NMEA and debug messages on one UART.
		/// </summary>
		private bool IsSameDataDirection()
		{
			return data_direction_nmea_comboBox.SelectedIndex < 2 &&
				data_direction_debug_comboBox.SelectedIndex == data_direction_nmea_comboBox.SelectedIndex + 1;
		}

		private void data_direction_nmea_comboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			data_direction_debug_comboBox_SelectedIndexChanged(sender, e);
		}

		private void data_direction_debug_comboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (data_direction_nmea_comboBox.Focused || data_direction_debug_comboBox.Focused)
			{
				if (IsSameDataDirection())
				{
					ShowErrorMessage(locale.Instance().main_tab_data_direction_same_config_error);
				}
			}
		}

		private void nmea_speed_comboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			UpdateChannelBandWidth();
		}

		private void nmea_speed_get_button_Click(object sender, EventArgs e)
		{
			AskParameter(102);
		}

		/// <summary>
		/// Parameter 102 takes the index of the speed in the list, as ParseValue_Parameter_NMEA_Port_Baudrate reads it.
		/// </summary>
		private void nmea_speed_set_button_Click(object sender, EventArgs e)
		{
			if (wrk != null && nmea_speed_comboBox.SelectedIndex >= 0)
			{
				SetParameter(102, new byte[] { (byte)nmea_speed_comboBox.SelectedIndex });
				wrk.SendCommand(new st_command_savepar());
			}
		}

		private void gnss_fix_rate_get_button_Click(object sender, EventArgs e)
		{
			AskParameter(303);
		}

		/// <summary>
		/// Parameter 303 is the fix period in seconds, an invariant decimal number.
		/// </summary>
		private void gnss_fix_rate_set_button_Click(object sender, EventArgs e)
		{
			if (wrk != null)
			{
				SetParameter(303, ((double)gnss_fix_rate_numericUpDown.Value).ToString(CultureInfo.InvariantCulture));
				wrk.SendCommand(new st_command_savepar());
			}
		}
		#endregion
	}
}
