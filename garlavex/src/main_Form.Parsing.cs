/*
 * Turns decoded NMEA sentences and receiver parameter replies into form state, and sends the
 * position-hold and auto-survey requests. GSV messages fill per-constellation satellite lists and
 * a rolling SNR window. GSA messages collect used satellite numbers, which PostProcessGSA
 * publishes when the next GSV, RMC or GGA arrives. RMC and GGA update the fix labels and add path
 * points; the path_calculation_is_use_message_gga setting picks which of the two feeds the path.
 * Parameter replies go through ParsePSTMGETPAR, which picks a value parser by parameter ID, and
 * the get buttons send requests whose replies return along that route. The shared lists are
 * guarded by locker.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Text;
using System.Drawing;
using System.Data;
using System.Globalization;
using System.Security.Cryptography;
using System.Runtime.Serialization.Formatters.Binary;

namespace garlavex
{
    public partial class main_Form : System.Windows.Forms.Form
    {
        /// <summary>
        /// Puts every fix, DOP and status label back to "-" and gives the status badges the form's
        /// own background. The lock keeps a parser holding locker from running while the labels are
        /// reset. Any exception is swallowed, so a failed reset leaves the remaining labels as they
        /// were.
        /// </summary>
        private void CleanCurrentLocationData()
        {
            try
            {
                lock (locker)
                {
                    pdop_value_label.Text = "-";
                    hdop_value_label.Text = "-";
                    vdop_value_label.Text = "-";
                    latitude_value_label.Text = "-";
                    longitude_value_label.Text = "-";
                    speed_value_label.Text = "-";
                    course_value_label.Text = "-";
                    height_value_label.Text = "-";
                    date_value_label.Text = "-";
                    time_value_label.Text = "-";
                    rmc_valid_value_label.Text = "-";
                    rmc_valid_value_label.BackColor = this.BackColor;
                    gsa_2d_3d_label.Text = "-";
                    gsa_2d_3d_label.BackColor = this.BackColor;
                    diff_mode_label.Text = "-";
                    diff_mode_label.BackColor = this.BackColor;
                    glonass_noise_value_label.Text = "-";
                    gps_noise_value_label.Text = "-";
                }
            }
            catch { }
        }

        /// <summary>
        /// Empties the rolling SNR windows and zeroes the stored averages and maxima. The zeros
        /// matter: CalculateSNR blends in a previous value only when it is above 0, so the next
        /// result is built from new data alone. The labels go back to their bare prefixes.
        /// </summary>
        private void CleanValuesSNR()
        {
            try
            {
                glonass_data_storage_for_average_snr.Clear();
                gps_data_storage_for_average_snr.Clear();
                galileo_data_storage_for_average_snr.Clear();

                glonass_average_snr = 0;
                gps_average_snr = 0;
                galileo_average_snr = 0;

                glonass_max_snr = 0;
                gps_max_snr = 0;
                galileo_max_snr = 0;

                glonass_average_snr_name_label.Text = @"GL:";
                gps_average_snr_name_label.Text = @"GP:";
            }
            catch { }
        }

        /// <summary>
        /// Syncs the radio button with the path source setting: RMC is shown as checked whenever
        /// GGA is not the chosen path source.
        /// </summary>
        private void UpdatePathLog()
        {
            path_calculation_message_type_rmc_radioButton.Checked = !Properties.Settings.Default.path_calculation_is_use_message_gga;
        }

        /// <summary>
        /// Each icon is loaded in its own try block, so a missing or bad file leaves only that
        /// field null and does not stop the other. ParseRMC checks both fields for null before
        /// using them. The file names are relative, so they resolve against the process's current
        /// directory.
        /// </summary>
        private void InitIcons()
        {
            try
            {
                valid_data_icon = new Icon(@"obroria2.ico");
            }
            catch { }

            try
            {
                invalid_data_icon = new Icon(@"obroria2_red.ico");
            }
            catch { }

            // Called after both loads, whether or not they worked, so the tray icon's visibility
            // always follows the setting.
            UpdateIcons();
        }

        private void UpdateIcons()
        {
            main_notifyIcon.Visible = Properties.Settings.Default.is_show_notification_icon;
        }

        private void UpdatePopup()
        {
            main_toolTip.Active = Properties.Settings.Default.is_show_popup;
        }

        /// <summary>
        /// Handles one part of a possibly multi-part GSV sequence. Satellites are collected in
        /// per-constellation temp lists until the last part arrives, and only then is a full set
        /// published and averaged. Everything runs under locker because the temp lists, published
        /// lists and SNR windows are shared with other handlers.
        /// </summary>
        private void ParseGSV(nmea.nmea_data nmea)
        {
            try
            {
                // A null cast result means the sentence is not GSV, and the method then does
                // nothing at all.
                nmea.nmea_data_gsv nmea_gsv_data = nmea as nmea.nmea_data_gsv;
                
                if (nmea_gsv_data != null)
                {
                    lock (locker)
                    {
                        // Routes each satellite by its number. GLONASS is tested first, then GPS,
                        // then Galileo, and a number found in none of the three sets is dropped.
                        for (int i = 0; i < nmea_gsv_data.data.Length; ++i)
                        {
                            if (glonass_numbers.Contains(nmea_gsv_data.data[i].number))
                            {
                                glonass_data_temp.Add(nmea_gsv_data.data[i]);
                            }
                            else if (gps_numbers.Contains(nmea_gsv_data.data[i].number))
                            {
                                gps_data_temp.Add(nmea_gsv_data.data[i]);
                            }
                            else if (galileo_raw_numbers.Contains(nmea_gsv_data.data[i].number))
                            {
                                galileo_data_temp.Add(nmea_gsv_data.data[i]);
                            }
                        }

                        // The last part of a sequence has continued_message_number equal to
                        // total_messages_amount; in a three-part sequence only part 3 publishes.
                        // Earlier parts only add to the temp lists.
                        if (nmea_gsv_data.continued_message_number == nmea_gsv_data.total_messages_amount)
                        {
                            // A constellation with no satellites in this sequence keeps its
                            // previous published list and update flag.
                            if (glonass_data_temp.Count > 0)
                            {
                                is_update_glonass = true;

                                // The temp list becomes the published list and a new temp list is
                                // made, so parts of the next sequence are never added to a list
                                // that has already been published or stored in the window.
                                glonass_data = glonass_data_temp;
                                glonass_data_temp = new List<nmea.nmea_data_gsv.sattelite_data>();
                                glonass_data_storage_for_average_snr.Add(glonass_data);

                                // Keeps the window at no more than
                                // SNRAverageCalculationDataSetSize sequences. With a size of 10,
                                // adding the 11th removes the oldest one.
                                if (glonass_data_storage_for_average_snr.Count > SNRAverageCalculationDataSetSize)
                                {
                                    glonass_data_storage_for_average_snr.RemoveAt(0);
                                }
                                // The stored average and maximum are passed by value, and
                                // CalculateSNR writes the new ones back into the fields itself.
                                CalculateSNR(SatelliteType.glonass, glonass_average_snr, glonass_max_snr, glonass_data_storage_for_average_snr);
                            }

                            if (gps_data_temp.Count > 0)
                            {
                                is_update_gps = true;

                                gps_data = gps_data_temp;
                                gps_data_temp = new List<nmea.nmea_data_gsv.sattelite_data>();
                                gps_data_storage_for_average_snr.Add(gps_data);

                                if (gps_data_storage_for_average_snr.Count > SNRAverageCalculationDataSetSize)
                                {
                                    gps_data_storage_for_average_snr.RemoveAt(0);
                                }
                                CalculateSNR(SatelliteType.gps, gps_average_snr, gps_max_snr, gps_data_storage_for_average_snr);
                            }

                            if (galileo_data_temp.Count > 0)
                            {
                                is_update_galileo = true;

                                galileo_data = galileo_data_temp;
                                galileo_data_temp = new List<nmea.nmea_data_gsv.sattelite_data>();
                                galileo_data_storage_for_average_snr.Add(galileo_data);

                                if (galileo_data_storage_for_average_snr.Count > SNRAverageCalculationDataSetSize)
                                {
                                    galileo_data_storage_for_average_snr.RemoveAt(0);
                                }
                                CalculateSNR(SatelliteType.galileo, galileo_average_snr, galileo_max_snr, galileo_data_storage_for_average_snr);
                            }
                        }

                        // Called on every GSV part, not only the last. It takes locker again on
                        // the same thread, which Monitor allows.
                        PostProcessGSA();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Blends the window with the previous result. Each stored sequence gives the mean and the
        /// peak of its positive SNRs. The per-sequence means are summed, the previous average is
        /// added as one more term if it is above 0, and the sum is divided by the number of terms.
        /// The maxima are treated the same way. For example, sequence means of 30 and 40 with a
        /// previous average of 36 give (30 + 40 + 36) / 3 = 35.33.
        /// </summary>
        private void CalculateSNR(
            SatelliteType sat_type,
            double prev_avg_snr,
            double prev_max_snr,
            List<List<nmea.nmea_data_gsv.sattelite_data>> snr_data_set
            )
        {
            try
            {
                double cur_avg = 0;
                double cur_max = 0;
                int valid_count = 0;

                foreach (List<nmea.nmea_data_gsv.sattelite_data> data in snr_data_set)
                {
                    int cur_count = 0;

                    double cur_snr_sum = 0;
                    int cur_snr_max = 0;

                    // An SNR of 0 or less is skipped, so satellites in view but not tracked do not
                    // pull the mean down.
                    foreach (nmea.nmea_data_gsv.sattelite_data nmea_gsv_data in data)
                    {
                        if (nmea_gsv_data.snr > 0)
                        {
                            cur_snr_sum += nmea_gsv_data.snr;
                            cur_snr_max = Math.Max(cur_snr_max, nmea_gsv_data.snr);
                            ++cur_count;
                        }
                    }

                    // A sequence with no positive SNR adds nothing and is not counted.
                    if (cur_count > 0)
                    {
                        cur_avg += cur_snr_sum / (double)cur_count;
                        cur_max += (double)cur_snr_max;
                        ++valid_count;
                    }
                }

                int prev_valid_count_avg = valid_count;
                if (prev_avg_snr > 0)
                {
                    cur_avg += prev_avg_snr;
                    ++prev_valid_count_avg;
                }
                // With no usable sequences and no previous value the divisor stays 0, the division
                // is skipped, and the result is 0.
                if (prev_valid_count_avg > 0)
                {
                    cur_avg = cur_avg / (double)prev_valid_count_avg;
                }

                int prev_valid_count_max = valid_count;
                if (prev_max_snr > 0)
                {
                    cur_max += prev_max_snr;
                    ++prev_valid_count_max;
                }
                if (prev_valid_count_max > 0)
                {
                    cur_max = cur_max / (double)prev_valid_count_max;
                }

                switch (sat_type)
                {
                    case SatelliteType.glonass:
                        // The label is built from the fields before they are overwritten, so the
                        // text shows the values stored by the previous call, and the new results
                        // show on the next one. Invariant culture keeps the decimal point as "."
                        // in every locale.
                        glonass_average_snr_name_label.Text = @"GL: avg: " + glonass_average_snr.ToString(@"0.00", System.Globalization.CultureInfo.InvariantCulture) + @"; max: " + glonass_max_snr.ToString(@"0.00", System.Globalization.CultureInfo.InvariantCulture);
                        glonass_average_snr = cur_avg;
                        glonass_max_snr = cur_max;
                        break;
                    case SatelliteType.gps:
                        gps_average_snr_name_label.Text = @"GP: avg: " + gps_average_snr.ToString(@"0.00", System.Globalization.CultureInfo.InvariantCulture) + @"; max: " + gps_max_snr.ToString(@"0.00", System.Globalization.CultureInfo.InvariantCulture);
                        gps_average_snr = cur_avg;
                        gps_max_snr = cur_max;
                        break;
                    case SatelliteType.galileo:
                        break;
                    default:
                        break;
                }
            }
            catch { }
        }

        /// <summary>
        /// Adds the used satellite numbers to sattelites_in_usage_temp under locker, so that
        /// several GSA messages before the next RMC, GGA or GSV can all add their numbers. It then
        /// shows PDOP, HDOP and VDOP and the fix mode badge.
        /// </summary>
        private void ParseGSA(nmea.nmea_data nmea)
        {
            try
            {
                nmea.nmea_data_gsa nmea_gsa_data = nmea as nmea.nmea_data_gsa;
                if (nmea_gsa_data != null)
                {
                    lock (locker)
                    {
                        // A GSA with no satellite list adds nothing, and the DOP and mode labels
                        // are still updated.
                        if (nmea_gsa_data.sattelites_numbers != null)
                        {
                            sattelites_in_usage_temp.AddRange(nmea_gsa_data.sattelites_numbers);
                        }
                    }
                    pdop_value_label.Text = nmea_gsa_data.position_dilution_of_precision.ToString();
                    hdop_value_label.Text = nmea_gsa_data.horisontal_dilution_of_precision.ToString();
                    vdop_value_label.Text = nmea_gsa_data.vertical_dilution_of_precision.ToString();
                    try
                    {
                        // Mode "2" shows a yellow 2D badge and "3" a green 3D badge; anything
                        // else, such as "1", clears the badge. The inner catch clears it too if
                        // the switch throws.
                        switch (nmea_gsa_data.current_mode)
                        {
                            case @"2":
                                gsa_2d_3d_label.Text = @"2D";
                                gsa_2d_3d_label.BackColor = Color.Yellow;
                                break;
                            case @"3":
                                gsa_2d_3d_label.Text = @"3D";
                                gsa_2d_3d_label.BackColor = Color.Green;
                                break;
                            default:
                                gsa_2d_3d_label.Text = @"-";
                                gsa_2d_3d_label.BackColor = this.BackColor; 
                                break;
                        }
                    }
                    catch 
                    {
                        gsa_2d_3d_label.Text = @"-";
                        gsa_2d_3d_label.BackColor = this.BackColor;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Replaces the published in-use list with everything collected since the last publish,
        /// then empties the collector. When nothing was collected the published list is left as it
        /// is, so a GSV with no GSA in between does not blank it.
        /// </summary>
        private void PostProcessGSA()
        {
            try
            {
                lock (locker)
                {
                    if (sattelites_in_usage_temp.Count > 0)
                    {
                        sattelites_in_usage.Clear();
                        sattelites_in_usage.AddRange(sattelites_in_usage_temp);
                        sattelites_in_usage_temp.Clear();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Status "A" counts as a valid fix, and any other status is shown as no fix. The path
        /// point, tray icon, timestamp and date/time labels are handled on both branches.
        /// </summary>
        private void ParseRMC(nmea.nmea_data nmea)
        {
            try
            {
                nmea.nmea_data_rmc nmea_rmc_data = nmea as nmea.nmea_data_rmc;
                if (nmea_rmc_data != null)
                {
                    if (nmea_rmc_data.status == @"A")
                    {
                        // The time to first fix is measured once: from ttf_reset_date_time to the
                        // first valid RMC after it. The flag is then cleared, so later fixes do
                        // not change the shown value.
                        if (is_calculating_ttf)
                        {
                            TimeSpan ttf = DateTime.Now - ttf_reset_date_time;
                            bool is_assist = cold_restart_is_use_obroria_assist_checkBox.Checked;
                            ttf_value_label.Text = ttf.ToString(@"hh\:mm\:ss\.fff");
                            is_calculating_ttf = false;
                        }
                        // Degrees, minutes and seconds are each padded to two digits, e.g. 55° 07'
                        // 03'' N.
                        latitude_value_label.Text = nmea_rmc_data.point.latitude.degree.ToString(@"00") + @"° " + nmea_rmc_data.point.latitude.minutes.ToString(@"00") + @"' " + nmea_rmc_data.point.latitude.seconds.ToString(@"00") + @"'' " + nmea_rmc_data.point.latitude.direction;
                        longitude_value_label.Text = nmea_rmc_data.point.longitude.degree.ToString(@"00") + @"° " + nmea_rmc_data.point.longitude.minutes.ToString(@"00") + @"' " + nmea_rmc_data.point.longitude.seconds.ToString(@"00") + @"'' " + nmea_rmc_data.point.longitude.direction;
                        // Speed is multiplied by 1.852 before display, so 10.0 in the sentence
                        // shows as 18.52 in the km/h unit.
                        speed_value_label.Text = (nmea_rmc_data.speed * 1.852).ToString(@"0.00") + @" " + locale.Instance().km_per_hour;
                        course_value_label.Text = nmea_rmc_data.course.ToString(@"000.0") + @"°";
                        rmc_valid_value_label.Text = locale.Instance().yes;
                        rmc_valid_value_label.BackColor = Color.Green;

                        // RMC adds to the path only when GGA is not the chosen source, so the two
                        // handlers never both add points.
                        if (!Properties.Settings.Default.path_calculation_is_use_message_gga)
                        {
                            AddPoint(nmea_rmc_data.point);
                        }
                    }
                    else
                    {
                        // An invalid RMC adds a gap marker to the path when RMC is the path
                        // source.
                        if (!Properties.Settings.Default.path_calculation_is_use_message_gga)
                        {
                            AddInvalidPathLogPoint();
                        }

                        latitude_value_label.Text = @"-";
                        longitude_value_label.Text = @"-";
                        speed_value_label.Text = @"-";
                        course_value_label.Text = @"-";
                        rmc_valid_value_label.Text = locale.Instance().no;
                        rmc_valid_value_label.BackColor = Color.Red;
                    }

                    try
                    {
                        // The tray icon and its tooltip text change only when the form's Icon is
                        // not already equal to the target icon. A null icon, from a failed load in
                        // InitIcons, is never assigned.
                        if (Properties.Settings.Default.is_show_notification_icon)
                        {
                            main_notifyIcon.Visible = true;
                            if (nmea_rmc_data.status == @"A")
                            {
                                if (valid_data_icon != null && !Icon.Equals(valid_data_icon))
                                {
                                    main_notifyIcon.Icon = valid_data_icon;
                                    main_notifyIcon.Text = locale.Instance().main_form_caption + " " + Application.ProductVersion + @" (" + locale.Instance().main_form_data_valid + @" " + locale.Instance().yes + @")";
                                }
                            }
                            else
                            {
                                if (invalid_data_icon != null && !Icon.Equals(invalid_data_icon))
                                {
                                    main_notifyIcon.Icon = invalid_data_icon;
                                    main_notifyIcon.Text = locale.Instance().main_form_caption + " " + Application.ProductVersion + @" (" + locale.Instance().main_form_data_valid + @" " + locale.Instance().no + @")";
                                }
                            }
                        }
                        else
                        {
                            main_notifyIcon.Visible = false;
                        }
                    }
                    catch { }

                    // Records the arrival time of each RMC sentence, valid or not.
                    lastRMCPointTime = DateTime.Now;

                    // The date and time are shown even without a valid fix.
                    date_value_label.Text = nmea_rmc_data.date_time.ToString(@"dd.MM.yyyy");
                    time_value_label.Text = nmea_rmc_data.date_time.ToString(@"HH:mm:ss.fff");

                    // An RMC publishes the in-use satellites collected from the preceding GSA
                    // messages.
                    PostProcessGSA();
                }
            }
            catch { }
        }

        /// <summary>
        /// A data_quality above 0 is a fix: the antenna height is shown and, when GGA is the path
        /// source, a point is added. A quality of 0 adds a gap marker instead. A quality of exactly
        /// 2 turns the differential badge green; every other value, including 0, gives a yellow "D"
        /// badge.
        /// </summary>
        private void ParseGGA(nmea.nmea_data nmea)
        {
            try
            {
                nmea.nmea_data_gga nmea_gga_data = nmea as nmea.nmea_data_gga;
                if (nmea_gga_data != null)
                {
                    if (nmea_gga_data.data_quality > 0)
                    {
                        if (Properties.Settings.Default.path_calculation_is_use_message_gga)
                        {
                            AddPoint(nmea_gga_data.point);
                        }
                        height_value_label.Text = nmea_gga_data.antenna_altitude.ToString() + @" " + nmea_gga_data.units_of_antenna_altitude;
                    }
                    else
                    {
                        if (Properties.Settings.Default.path_calculation_is_use_message_gga)
                        {
                            AddInvalidPathLogPoint();
                        }

                        height_value_label.Text = @"-";
                    }
                    if (nmea_gga_data.data_quality == 2)
                    {
                        differential_mode_active_value_label.Text = locale.Instance().yes;
                        diff_mode_label.Text = @"D";
                        diff_mode_label.BackColor = Color.Green;
                    }
                    else
                    {
                        differential_mode_active_value_label.Text = locale.Instance().no;
                        diff_mode_label.Text = @"D";
                        diff_mode_label.BackColor = Color.Yellow;
                    }

                    // Whether RTCM SC-104 data is marked active comes from the debug logger, not
                    // from the GGA sentence.
                    rtcm_sc_104_data_active_value_label.Text = st_debug_logger.Instance().IsNewDataRTCMSC104() ? locale.Instance().yes : locale.Instance().no;

                    PostProcessGSA();
                }
            }
            catch { }
        }

        /// <summary>
        /// Handles only replies to getpar commands and uses the parameter ID to pick a parser that
        /// fills the matching controls. IDs 228/229/230 carry the high mask word of message lists
        /// 0/1/2, and 201/210/211 the low word. IDs 190/191/192 carry the rate factors of those
        /// lists. IDs 100, 101, 103, 124 and 130 all go to ProcessDataDirection, and an unknown ID
        /// is ignored.
        /// </summary>
        private void ParsePSTMGETPAR(worker_command_data wcd)
        {
            try
            {
                if (wcd.command is nmea.st_command_getpar)
                {
                    nmea.st_command_parameter_value response = wcd.response as nmea.st_command_parameter_value;
                    if (response != null)
                    {
                        switch (response.parameter_id)
                        {
                            case 200:
                                ParseValue_Parameter_Application_ON_OFF(response.parameter_value);
                                break;
                            case 227:
                                ParseValue_Parameter_Application_ON_OFF2(response.parameter_value);
                                break;
                            case 228:
                                ParseValue_Parameter_NMEA_Message_List(0, response.parameter_value, false);
                                break;
                            case 229:
                                ParseValue_Parameter_NMEA_Message_List(1, response.parameter_value, false);
                                break;
                            case 230:
                                ParseValue_Parameter_NMEA_Message_List(2, response.parameter_value, false);
                                break;
                            case 302:
                                ParseValue_Parameter_PPS_Delay_Correction(response.parameter_value);
                                break;
                            case 303:
                                ParseValue_Parameter_GNSS_fix_rate(response.parameter_value);
                                break;
                            case 301:
                                ParseValue_Parameter_PPS_Pulse_Duration(response.parameter_value);
                                break;
                            case 102:
                                ParseValue_Parameter_NMEA_Port_Baudrate(response.parameter_value);
                                break;
                            case 190:
                                ParseValue_Parameter_NMEA_Message_List0_output_rate_scaling_factor(0, response.parameter_value);
                                break;
                            case 191:
                                ParseValue_Parameter_NMEA_Message_List0_output_rate_scaling_factor(1, response.parameter_value);
                                break;
                            case 192:
                                ParseValue_Parameter_NMEA_Message_List0_output_rate_scaling_factor(2, response.parameter_value);
                                break;
                            case 201:
                                ParseValue_Parameter_NMEA_Message_List(0, response.parameter_value, true);
                                break;
                            case 210:
                                ParseValue_Parameter_NMEA_Message_List(1, response.parameter_value, true);
                                break;
                            case 211:
                                ParseValue_Parameter_NMEA_Message_List(2, response.parameter_value, true);
                                break;
                            case 400:
                                ParseValue_Parameter_2D_DOPs_Threshold(response.parameter_value);
                                break;
                            case 401:
                                ParseValue_Parameter_3D_DOPs_Threshold(response.parameter_value);
                                break;
                            case 402:
                                ParseValue_Parameter_2D_DOPs_Startup(response.parameter_value);
                                break;
                            case 403:
                                ParseValue_Parameter_3D_DOPs_Startup(response.parameter_value);
                                break;
                            case 124:
                                ProcessDataDirection(response);
                                break;
                            case 100:
                                ProcessDataDirection(response);
                                break;
                            case 101:
                                ProcessDataDirection(response);
                                break;
                            case 103:
                                ProcessDataDirection(response);
                                break;
                            case 130:
                                ProcessDataDirection(response);
                                break;
                            case 215:
                                ParseValue_Parameter_Position_Hold_Auto_Survey_Samples(response.parameter_value);
                                break;
                            case 304:
                                ParseValue_Parameter_Position_Hold_Latitude(response.parameter_value);
                                break;
                            case 305:
                                ParseValue_Parameter_Position_Hold_Longitude(response.parameter_value);
                                break;
                            case 306:
                                ParseValue_Parameter_Position_Hold_Altitude(response.parameter_value);
                                break;
                            case 500:
                                ParseValue_Parameter_Text_Message(response.parameter_value);
                                break;
                        }

                        // This one-shot flag copies the next reply's ID and value into the manual
                        // set controls and then clears itself, so only one reply fills them. A
                        // leading "0x" is removed only when it starts the text, and a null or
                        // empty value empties the text box.
                        if (is_show_parameter_value)
                        {
                            set_parameter_id_numericUpDown.Value = response.parameter_id;
                            if (!string.IsNullOrEmpty(response.parameter_value))
                            {
                                string param_val_str = response.parameter_value;
                                if (param_val_str.IndexOf(@"0x") == 0)
                                {
                                    param_val_str = param_val_str.Substring(2);
                                }
                                set_parameter_value_textBox.Text = param_val_str;
                            }
                            else
                            {
                                set_parameter_value_textBox.Text = @"";
                            }
                            is_show_parameter_value = false;
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// The value is a hex bit field with an optional 0x. GLONASS and GPS are checked against
        /// whole masks, so all their bits must be set. The other boxes use single bits: 2 SBAS, 11
        /// RTCM, 24 1PPS enable, 25 1PPS polarity, 26 position hold. For example, 0x01000004 checks
        /// 1PPS enable and SBAS.
        /// </summary>
        private void ParseValue_Parameter_Application_ON_OFF(string param_val_str)
        {
            try
            {
                // When the text contains "0x", its first two characters are dropped, so
                // "0x01000004" becomes "01000004". Text with no prefix is parsed as it stands.
                // This pattern recurs in the hex parsers below.
                if (param_val_str.Contains(@"0x"))
                {
                    param_val_str = param_val_str.Substring(2);
                }
                // Text that is not valid hex throws, and the catch leaves every checkbox
                // unchanged.
                uint param_val = uint.Parse(param_val_str, System.Globalization.NumberStyles.HexNumber);
                sattelites_set_glonass_checkBox.Checked = ((param_val & EnableGLONASS) == EnableGLONASS);
                sattelites_set_gps_checkBox.Checked = ((param_val & EnableGPS) == EnableGPS);
                one_pps_enable_checkBox.Checked = ((param_val & (1u << 24)) != 0);
                one_pps_polarity_invertion_checkBox.Checked = ((param_val & (1u << 25)) != 0);
                sbas_checkBox.Checked = ((param_val & (1u << 2)) != 0);
                rtcm_checkBox.Checked = ((param_val & (1u << 11)) != 0);
                position_hold_setup_is_enable_checkBox.Checked = ((param_val & (1u << 26)) != 0);
            }
            catch { }
        }

        /// <summary>
        /// Reads the second on/off word and sets only the Galileo checkbox, which needs every bit
        /// of EnableGalileo to be set.
        /// </summary>
        private void ParseValue_Parameter_Application_ON_OFF2(string param_val_str)
        {
            try
            {
                if (param_val_str.Contains(@"0x"))
                {
                    param_val_str = param_val_str.Substring(2);
                }
                uint param_val = uint.Parse(param_val_str, System.Globalization.NumberStyles.HexNumber);
                sattelites_set_galileo_checkBox.Checked = ((param_val & EnableGalileo) == EnableGalileo);
            }
            catch { }
        }

        /// <summary>
        /// The reply is a decimal number in invariant culture, scaled by 1e9 for the control; e.g.
        /// "0.00000005" shows as 50. If the result is outside the control's range, setting Value
        /// throws and the catch keeps the old value.
        /// </summary>
        private void ParseValue_Parameter_PPS_Delay_Correction(string param_val_str)
        {
            try
            {
                one_pps_delay_numericUpDown.Value = (decimal)(double.Parse(param_val_str, System.Globalization.CultureInfo.InvariantCulture) * 1e+9);
            }
            catch { }
        }

        /// <summary>
        /// The parsed rate is kept in gnss_fix_rate as well as shown, and the channel bandwidth is
        /// recomputed from it. If the control rejects the value, the field has already changed, but
        /// UpdateChannelBandWidth is not called.
        /// </summary>
        private void ParseValue_Parameter_GNSS_fix_rate(string param_val_str)
        {
            try
            {
                gnss_fix_rate = double.Parse(param_val_str, System.Globalization.CultureInfo.InvariantCulture);
                gnss_fix_rate_numericUpDown.Value = (decimal)gnss_fix_rate;
                UpdateChannelBandWidth();
            }
            catch { }
        }

        /// <summary>
        /// Scaled by 1e6 for the control, so "0.1" shows as 100000.
        /// </summary>
        private void ParseValue_Parameter_PPS_Pulse_Duration(string param_val_str)
        {
            try
            {
                one_pps_duration_numericUpDown.Value = (decimal)(double.Parse(param_val_str, System.Globalization.CultureInfo.InvariantCulture) * 1e+6);
            }
            catch { }
        }

        /// <summary>
        /// The hex value is used directly as a combo box index, e.g. "0x5" selects item 5. Bad text
        /// or an index out of range clears the selection to -1 instead of keeping the old one.
        /// </summary>
        private void ParseValue_Parameter_NMEA_Port_Baudrate(string param_val_str)
        {
            try
            {
                if (param_val_str.Contains(@"0x"))
                {
                    param_val_str = param_val_str.Substring(2);
                }

                nmea_speed_comboBox.SelectedIndex = int.Parse(param_val_str, System.Globalization.NumberStyles.HexNumber);
            }
            catch 
            {
                nmea_speed_comboBox.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Stores the hex rate factor for message list 0, 1 or 2 and recomputes the bandwidth,
        /// which uses these factors.
        /// </summary>
        private void ParseValue_Parameter_NMEA_Message_List0_output_rate_scaling_factor(int list_num, string param_val_str)
        {
            try
            {
                if (param_val_str.Contains(@"0x"))
                {
                    param_val_str = param_val_str.Substring(2);
                }

                // An index outside NMEAListRate throws, and the catch skips the bandwidth update.
                NMEAListRate[list_num] = uint.Parse(param_val_str, System.Globalization.NumberStyles.HexNumber);

                UpdateChannelBandWidth();
            }
            catch { }
        }

        /// <summary>
        /// Each message list mask is kept as two 32-bit halves. is_low_word picks which half this
        /// reply fills, and the other half keeps its last value. Both the message checkboxes and
        /// the bandwidth are rebuilt from the masks after each half arrives.
        /// </summary>
        private void ParseValue_Parameter_NMEA_Message_List(int list_num, string param_val_str, bool is_low_word)
        {
            try
            {
                if (param_val_str.Contains(@"0x"))
                {
                    param_val_str = param_val_str.Substring(2);
                }
                if (is_low_word)
                {
                    NMEAListMask_low[list_num] = uint.Parse(param_val_str, System.Globalization.NumberStyles.HexNumber);
                }
                else
                {
                    NMEAListMask_high[list_num] = uint.Parse(param_val_str, System.Globalization.NumberStyles.HexNumber);
                }

                UpdateUpdateMessagesListFromMask();
                UpdateChannelBandWidth();
            }
            catch { }
        }

        private void ParseValue_Parameter_2D_DOPs_Threshold(string param_val_str)
        {
            try
            {
                // Four comma-separated fields in the order PDOP, VDOP, HDOP, GDOP. If there are
                // fewer fields, the exception is swallowed and the fields set before it keep their
                // new values. decimal.Parse here uses the invariant culture, as the set buttons do.
                string[] thresholds = param_val_str.Split(new char[] { ',' });
                default_pdop_2d_numericUpDown.Value = decimal.Parse(thresholds[0], CultureInfo.InvariantCulture);
                default_vdop_2d_numericUpDown.Value = decimal.Parse(thresholds[1], CultureInfo.InvariantCulture);
                default_hdop_2d_numericUpDown.Value = decimal.Parse(thresholds[2], CultureInfo.InvariantCulture);
                default_gdop_2d_numericUpDown.Value = decimal.Parse(thresholds[3], CultureInfo.InvariantCulture);
            }
            catch { }
        }

        /// <summary>
        /// Same four-field PDOP, VDOP, HDOP, GDOP layout as the 2D thresholds, filling the 3D
        /// threshold controls. A short or bad reply stops at the first missing or bad field.
        /// </summary>
        private void ParseValue_Parameter_3D_DOPs_Threshold(string param_val_str)
        {
            try
            {
                string[] thresholds = param_val_str.Split(new char[] { ',' });
                default_pdop_3d_numericUpDown.Value = decimal.Parse(thresholds[0], CultureInfo.InvariantCulture);
                default_vdop_3d_numericUpDown.Value = decimal.Parse(thresholds[1], CultureInfo.InvariantCulture);
                default_hdop_3d_numericUpDown.Value = decimal.Parse(thresholds[2], CultureInfo.InvariantCulture);
                default_gdop_3d_numericUpDown.Value = decimal.Parse(thresholds[3], CultureInfo.InvariantCulture);
            }
            catch { }
        }

        /// <summary>
        /// The 2D startup DOPs use the same four-field layout, filling the startup controls instead
        /// of the default ones.
        /// </summary>
        private void ParseValue_Parameter_2D_DOPs_Startup(string param_val_str)
        {
            try
            {
                string[] thresholds = param_val_str.Split(new char[] { ',' });
                startup_pdop_2d_numericUpDown.Value = decimal.Parse(thresholds[0], CultureInfo.InvariantCulture);
                startup_vdop_2d_numericUpDown.Value = decimal.Parse(thresholds[1], CultureInfo.InvariantCulture);
                startup_hdop_2d_numericUpDown.Value = decimal.Parse(thresholds[2], CultureInfo.InvariantCulture);
                startup_gdop_2d_numericUpDown.Value = decimal.Parse(thresholds[3], CultureInfo.InvariantCulture);
            }
            catch { }
        }

        /// <summary>
        /// The 3D startup DOPs use the same four-field layout as the three parsers above.
        /// </summary>
        private void ParseValue_Parameter_3D_DOPs_Startup(string param_val_str)
        {
            try
            {
                string[] thresholds = param_val_str.Split(new char[] { ',' });
                startup_pdop_3d_numericUpDown.Value = decimal.Parse(thresholds[0], CultureInfo.InvariantCulture);
                startup_vdop_3d_numericUpDown.Value = decimal.Parse(thresholds[1], CultureInfo.InvariantCulture);
                startup_hdop_3d_numericUpDown.Value = decimal.Parse(thresholds[2], CultureInfo.InvariantCulture);
                startup_gdop_3d_numericUpDown.Value = decimal.Parse(thresholds[3], CultureInfo.InvariantCulture);
            }
            catch { }
        }

        /// <summary>
        /// The first two characters are always dropped, so a 0x prefix is expected; "0x0000003C"
        /// shows 60. Text shorter than two characters throws, and the old value is kept.
        /// </summary>
        private void ParseValue_Parameter_Position_Hold_Auto_Survey_Samples(string param_val_str)
        {
            try
            {
                auto_survey_samples_numericUpDown.Value = (decimal)int.Parse(param_val_str.Substring(2), System.Globalization.NumberStyles.HexNumber);
            }
            catch { }
        }

        /// <summary>
        /// NumberStyles.Float accepts a sign, a decimal point and an exponent, so both "-33.5" and
        /// "1.5E+1" parse. A value outside the control's range throws and leaves the old one.
        /// </summary>
        private void ParseValue_Parameter_Position_Hold_Latitude(string param_val_str)
        {
            try
            {
                position_hold_setup_latitude_numericUpDown.Value = decimal.Parse(param_val_str, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture);
            }
            catch { }
        }

        /// <summary>
        /// Same parsing as the latitude; it fills the longitude control.
        /// </summary>
        private void ParseValue_Parameter_Position_Hold_Longitude(string param_val_str)
        {
            try
            {
                position_hold_setup_longitude_numericUpDown.Value = decimal.Parse(param_val_str, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture);
            }
            catch { }
        }

        /// <summary>
        /// Same parsing as the latitude; it fills the altitude control.
        /// </summary>
        private void ParseValue_Parameter_Position_Hold_Altitude(string param_val_str)
        {
            try
            {
                position_hold_setup_altitude_numericUpDown.Value = decimal.Parse(param_val_str, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture);
            }
            catch { }
        }

        /// <summary>
        /// Text parameter 500 is shown exactly as received.
        /// </summary>
        private void ParseValue_Parameter_Text_Message(string param_val_str)
        {
            try
            {
                custom_version_string_value_label.Text = param_val_str;
            }
            catch { }
        }

        /// <summary>
        /// Refreshes the position-hold and auto-survey fields when the tab is entered, but only
        /// when the setting asks for it and the data source is "serial".
        /// </summary>
        private void position_hold_tabPage_Enter(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.is_update_parameters_on_tab_enter)
            {
                if (Properties.Settings.Default.data_source_type == "serial")
                {
                    AskPositionAutoSurveySetup();
                    AskPositionHoldManualSetup();
                }
            }
        }

        /// <summary>
        /// Sends getpar requests whose replies come back through ParsePSTMGETPAR. IDs 304, 305 and
        /// 306 fill the hold latitude, longitude and altitude. Nothing is sent when wrk is null.
        /// </summary>
        private void AskPositionHoldManualSetup()
        {
            if (wrk != null)
            {
                wrk.SendCommand(new nmea.st_command_getpar(new nmea.st_command_parameter(ObroriaAssistInterCommandDelay_ms)), true);
                wrk.SendCommand(new nmea.st_command_getpar(new nmea.st_command_parameter(304)), true);
                wrk.SendCommand(new nmea.st_command_getpar(new nmea.st_command_parameter(305)), true);
                wrk.SendCommand(new nmea.st_command_getpar(new nmea.st_command_parameter(306)), true);
            }
        }

        private void position_hold_setup_get_button_Click(object sender, EventArgs e)
        {
            AskPositionHoldManualSetup();
        }

        /// <summary>
        /// Sends the position-hold enable flag, coordinates and altitude in one command, then a
        /// savepar. The decimal control values are cast to double for the command.
        /// </summary>
        private void position_hold_setup_set_button_Click(object sender, EventArgs e)
        {
            if (wrk != null)
            {
                nmea.st_command cmd = new nmea.st_command_enablepositionhold(position_hold_setup_is_enable_checkBox.Checked,
                    new nmea.point((double)position_hold_setup_latitude_numericUpDown.Value,
                    (double)position_hold_setup_longitude_numericUpDown.Value),
                    (double)position_hold_setup_altitude_numericUpDown.Value);
                wrk.SendCommand(cmd, false, true);
                wrk.SendCommand(new nmea.st_command_savepar(), false, true);
            }
        }

        /// <summary>
        /// Writes bit 26 to parameter 201 with the bit_to_bit_or write mode and then sends savepar.
        /// 201 is the ID that ParsePSTMGETPAR reads as the low mask word of message list 0.
        /// </summary>
        private void position_hold_message_enable_button_Click(object sender, EventArgs e)
        {
            if (wrk != null)
            {
                SetParameter(201, BitConverter.GetBytes(1u << 26), nmea.st_command_parameter_value.WriteMode.bit_to_bit_or);
                wrk.SendCommand(new nmea.st_command_savepar(), false, true);
            }
        }

        /// <summary>
        /// The reply to parameter 215 is parsed by
        /// ParseValue_Parameter_Position_Hold_Auto_Survey_Samples.
        /// </summary>
        private void AskPositionAutoSurveySetup()
        {
            if (wrk != null)
            {
                wrk.SendCommand(new nmea.st_command_getpar(new nmea.st_command_parameter(215)), true);
            }
        }

        private void auto_survey_get_button_Click(object sender, EventArgs e)
        {
            AskPositionAutoSurveySetup();
        }

        /// <summary>
        /// The sample count is written as eight uppercase hex digits with no prefix, e.g. 60
        /// becomes "0000003C". It overwrites parameter 215 and is followed by a savepar.
        /// </summary>
        private void auto_survey_set_button_Click(object sender, EventArgs e)
        {
            if (wrk != null)
            {
                nmea.st_command cmd = new nmea.st_command_setpar(new nmea.st_command_parameter_value(215, ((uint)auto_survey_samples_numericUpDown.Value).ToString(@"X8"), nmea.st_command_parameter_value.WriteMode.overwrite));
                wrk.SendCommand(cmd, false, true);
                wrk.SendCommand(new nmea.st_command_savepar(), false, true);
            }
        }
    }
}
