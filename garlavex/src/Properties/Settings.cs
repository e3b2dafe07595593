/*
 * Exposes the program's user settings as typed properties over ApplicationSettingsBase, each
 * reading and writing the base indexer under a key equal to its own name. One shared instance is
 * reached through Default. The main form's designer code binds checkboxes, radio buttons and
 * spinners to that instance, so a change in such a control lands in this object at once, while
 * nothing reaches disk until Save runs. When no value has been stored, a property returns its
 * DefaultSettingValue string converted to the property's type, for example "1" to 1m or "Red" to
 * Color.Red.
 */
using System.Configuration;

namespace garlavex.Properties
{
    /// <summary>
    /// The program's settings, all user-scoped: the dialogs edit them through bindings, OK saves, Cancel reloads.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Built once, when the class is first used. SettingsBase.Synchronized marks the instance
        /// so the base class locks around each read and write of a value, which lets threads other
        /// than the form's use it. The cast back to Settings is needed because Synchronized returns
        /// SettingsBase.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        /// <summary>
        /// Every reader going through this property and every binding made against it see the same
        /// object, so a value a control has changed is visible to other code before any Save.
        /// </summary>
        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Mono writes a string or colour setting that still holds its default as an empty value; setting each
        /// value to itself first makes it write the value. On .NET Framework this changes nothing.
        /// </summary>
        public override void Save()
        {
            // Properties enumerates each setting declared in this class. The loop has to finish
            // before base.Save(): if it ran afterwards, the values would only be marked for the
            // next save.
            foreach (SettingsProperty property in Properties)
            {
                // The read returns the stored value or, when none is stored, the converted
                // default, and the write stores it back explicitly. For example, on a fresh
                // profile alignment_message reads "RMC" and is written back as "RMC".
                this[property.Name] = this[property.Name];
            }
            // The class has no provider attribute, so the default local file provider is used, and
            // it writes user-scoped values to the per-user settings file. Every property below is
            // user-scoped, so all of them are written.
            base.Save();
        }

        /// <summary>
        /// Each property repeats one pattern: the attributes give scope and default, the getter
        /// casts the indexer's object to the declared type, and the setter stores through the same
        /// key. The key string must equal the property name, since the base class registers each
        /// setting under its property name; a key that differs makes the indexer throw
        /// SettingsPropertyNotFoundException.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("RMC")]
        public string alignment_message
        {
            get { return (string)this["alignment_message"]; }
            set { this["alignment_message"] = value; }
        }

        /// <summary>
        /// Stored as decimal, the type of NumericUpDown.Value, which is how the start-point
        /// coordinates further down are bound to spinners. The default "1" converts to 1m.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("1")]
        public decimal auto_polling_interval_sec
        {
            get { return (decimal)this["auto_polling_interval_sec"]; }
            set { this["auto_polling_interval_sec"] = value; }
        }

        /// <summary>
        /// Kept as one string, so any list structure inside it is not checked by this class.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string auto_polling_messages_list
        {
            get { return (string)this["auto_polling_messages_list"]; }
            set { this["auto_polling_messages_list"] = value; }
        }

        /// <summary>
        /// Boolean defaults are the strings "True" and "False", converted to true and false on
        /// first read; this one starts false.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool commands_console_is_show_last_messages
        {
            get { return (bool)this["commands_console_is_show_last_messages"]; }
            set { this["commands_console_is_show_last_messages"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string commands_console_log_file_name
        {
            get { return (string)this["commands_console_log_file_name"]; }
            set { this["commands_console_log_file_name"] = value; }
        }

        /// <summary>
        /// File names are stored as given, with no check that the file exists.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string data_source_file_name
        {
            get { return (string)this["data_source_file_name"]; }
            set { this["data_source_file_name"] = value; }
        }

        /// <summary>
        /// Milliseconds held as a decimal with default 100. Any use as a whole number of
        /// milliseconds needs a conversion from decimal.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("100")]
        public decimal data_source_file_read_delay_ms
        {
            get { return (decimal)this["data_source_file_read_delay_ms"]; }
            set { this["data_source_file_read_delay_ms"] = value; }
        }

        /// <summary>
        /// Start and stop positions are both decimal and both default to 0 on a fresh profile.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public decimal data_source_file_start_position
        {
            get { return (decimal)this["data_source_file_start_position"]; }
            set { this["data_source_file_start_position"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public decimal data_source_file_stop_position
        {
            get { return (decimal)this["data_source_file_stop_position"]; }
            set { this["data_source_file_stop_position"] = value; }
        }

        /// <summary>
        /// One of the two int settings, the other being stop_drawing_delay_sec. The getter's (int)
        /// cast succeeds because the property type makes the stored value an int; "100" gives 100.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("100")]
        public int data_source_file_track_max
        {
            get { return (int)this["data_source_file_track_max"]; }
            set { this["data_source_file_track_max"] = value; }
        }

        /// <summary>
        /// A plain string defaulting to "serial"; this class does not limit it to a fixed set of
        /// values.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("serial")]
        public string data_source_type
        {
            get { return (string)this["data_source_type"]; }
            set { this["data_source_type"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string deviations_comparing_file_name
        {
            get { return (string)this["deviations_comparing_file_name"]; }
            set { this["deviations_comparing_file_name"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string deviations_reference_file_name
        {
            get { return (string)this["deviations_reference_file_name"]; }
            set { this["deviations_reference_file_name"] = value; }
        }

        /// <summary>
        /// Decimal coordinates keep the exact digits entered rather than a binary double
        /// approximation. Both reference values start at 0.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public decimal deviations_reference_latitude
        {
            get { return (decimal)this["deviations_reference_latitude"]; }
            set { this["deviations_reference_latitude"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public decimal deviations_reference_longitude
        {
            get { return (decimal)this["deviations_reference_longitude"]; }
            set { this["deviations_reference_longitude"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string fast_firmware_upgrade_file_name
        {
            get { return (string)this["fast_firmware_upgrade_file_name"]; }
            set { this["fast_firmware_upgrade_file_name"] = value; }
        }

        /// <summary>
        /// Port speeds in this class are strings, not numbers: the default "115200" is text, and a
        /// reader has to parse it to get 115200.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("115200")]
        public string fast_firmware_upgrade_new_serial_port_speed
        {
            get { return (string)this["fast_firmware_upgrade_new_serial_port_speed"]; }
            set { this["fast_firmware_upgrade_new_serial_port_speed"] = value; }
        }

        /// <summary>
        /// Folder path for general logging. The bool is_general_logging_folder below is a separate
        /// setting with its own default of false.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string general_logging_folder
        {
            get { return (string)this["general_logging_folder"]; }
            set { this["general_logging_folder"] = value; }
        }

        /// <summary>
        /// A Color setting: the default "Red" goes through the colour type converter to Color.Red,
        /// and a chosen colour is written back through the same converter when saved.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("Red")]
        public global::System.Drawing.Color google_earth_track_color
        {
            get { return (global::System.Drawing.Color)this["google_earth_track_color"]; }
            set { this["google_earth_track_color"] = value; }
        }

        /// <summary>
        /// Line thickness is a decimal with default 2, so fractional values such as 2.5 can be
        /// stored.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("2")]
        public decimal google_earth_track_line_thickness
        {
            get { return (decimal)this["google_earth_track_line_thickness"]; }
            set { this["google_earth_track_line_thickness"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("1")]
        public decimal google_earth_track_refresh_time_sec
        {
            get { return (decimal)this["google_earth_track_refresh_time_sec"]; }
            set { this["google_earth_track_refresh_time_sec"] = value; }
        }

        /// <summary>
        /// By default only a file name, "garlavex.chm", with no folder part.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("garlavex.chm")]
        public string help_file_name
        {
            get { return (string)this["help_file_name"]; }
            set { this["help_file_name"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool is_clean_nvram_on_fast_firmware_upgrade
        {
            get { return (bool)this["is_clean_nvram_on_fast_firmware_upgrade"]; }
            set { this["is_clean_nvram_on_fast_firmware_upgrade"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool is_connect_rtcm_sc_104_to_debug
        {
            get { return (bool)this["is_connect_rtcm_sc_104_to_debug"]; }
            set { this["is_connect_rtcm_sc_104_to_debug"] = value; }
        }

        /// <summary>
        /// Auto polling is off by default. Its interval and message list above are stored whether
        /// or not it is on.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool is_enable_auto_polling
        {
            get { return (bool)this["is_enable_auto_polling"]; }
            set { this["is_enable_auto_polling"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool is_export_track_to_google_earth
        {
            get { return (bool)this["is_export_track_to_google_earth"]; }
            set { this["is_export_track_to_google_earth"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool is_general_logging_folder
        {
            get { return (bool)this["is_general_logging_folder"]; }
            set { this["is_general_logging_folder"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool is_messages_filter_enabled
        {
            get { return (bool)this["is_messages_filter_enabled"]; }
            set { this["is_messages_filter_enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool is_ntrip_server_basic_autorization
        {
            get { return (bool)this["is_ntrip_server_basic_autorization"]; }
            set { this["is_ntrip_server_basic_autorization"] = value; }
        }

        /// <summary>
        /// Network and serial RTCM sources are separate bools; on a fresh profile serial is true
        /// and network is false.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool is_rtcm_network_source
        {
            get { return (bool)this["is_rtcm_network_source"]; }
            set { this["is_rtcm_network_source"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool is_rtcm_serial_source
        {
            get { return (bool)this["is_rtcm_serial_source"]; }
            set { this["is_rtcm_serial_source"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool is_show_message_on_command_error
        {
            get { return (bool)this["is_show_message_on_command_error"]; }
            set { this["is_show_message_on_command_error"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool is_show_notification_icon
        {
            get { return (bool)this["is_show_notification_icon"]; }
            set { this["is_show_notification_icon"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool is_show_popup
        {
            get { return (bool)this["is_show_popup"]; }
            set { this["is_show_popup"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool is_show_serial_port_raw_logging
        {
            get { return (bool)this["is_show_serial_port_raw_logging"]; }
            set { this["is_show_serial_port_raw_logging"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool is_show_traim_satellites_on_chart
        {
            get { return (bool)this["is_show_traim_satellites_on_chart"]; }
            set { this["is_show_traim_satellites_on_chart"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool is_update_parameters_on_tab_enter
        {
            get { return (bool)this["is_update_parameters_on_tab_enter"]; }
            set { this["is_update_parameters_on_tab_enter"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool is_use_commands_console_logging
        {
            get { return (bool)this["is_use_commands_console_logging"]; }
            set { this["is_use_commands_console_logging"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool is_use_nmea_logging
        {
            get { return (bool)this["is_use_nmea_logging"]; }
            set { this["is_use_nmea_logging"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool is_use_nmea_missed_points_logging
        {
            get { return (bool)this["is_use_nmea_missed_points_logging"]; }
            set { this["is_use_nmea_missed_points_logging"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool is_use_raw_nmea_logging
        {
            get { return (bool)this["is_use_raw_nmea_logging"]; }
            set { this["is_use_raw_nmea_logging"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool is_use_rtcm_logging
        {
            get { return (bool)this["is_use_rtcm_logging"]; }
            set { this["is_use_rtcm_logging"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool is_use_st_debug_logging
        {
            get { return (bool)this["is_use_st_debug_logging"]; }
            set { this["is_use_st_debug_logging"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string locale_file_name
        {
            get { return (string)this["locale_file_name"]; }
            set { this["locale_file_name"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("50")]
        public decimal log_file_max_size_mb
        {
            get { return (decimal)this["log_file_max_size_mb"]; }
            set { this["log_file_max_size_mb"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string messages_filter_rules
        {
            get { return (string)this["messages_filter_rules"]; }
            set { this["messages_filter_rules"] = value; }
        }

        /// <summary>
        /// Delay in milliseconds between points; the default of 1000 is one second.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("1000")]
        public decimal next_point_delay_ms
        {
            get { return (decimal)this["next_point_delay_ms"]; }
            set { this["next_point_delay_ms"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string nmea_log_file_name
        {
            get { return (string)this["nmea_log_file_name"]; }
            set { this["nmea_log_file_name"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string nmea_missed_points_log_file_name
        {
            get { return (string)this["nmea_missed_points_log_file_name"]; }
            set { this["nmea_missed_points_log_file_name"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string nmea_serial_port_name
        {
            get { return (string)this["nmea_serial_port_name"]; }
            set { this["nmea_serial_port_name"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("115200")]
        public string nmea_serial_port_speed
        {
            get { return (string)this["nmea_serial_port_speed"]; }
            set { this["nmea_serial_port_speed"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ntrip_server_address
        {
            get { return (string)this["ntrip_server_address"]; }
            set { this["ntrip_server_address"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ntrip_server_login
        {
            get { return (string)this["ntrip_server_login"]; }
            set { this["ntrip_server_login"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ntrip_server_password
        {
            get { return (string)this["ntrip_server_password"]; }
            set { this["ntrip_server_password"] = value; }
        }

        /// <summary>
        /// TCP port kept as a decimal with default 2101. Using it as a port number needs a
        /// conversion to an integer type.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("2101")]
        public decimal ntrip_server_tcp_port
        {
            get { return (decimal)this["ntrip_server_tcp_port"]; }
            set { this["ntrip_server_tcp_port"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ntrip_stream_name
        {
            get { return (string)this["ntrip_stream_name"]; }
            set { this["ntrip_stream_name"] = value; }
        }

        /// <summary>
        /// The settings named obroria_assist hold a compression flag, a server address string and a
        /// port; all three are independent settings.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool obroria_assist_is_use_gzip_compression
        {
            get { return (bool)this["obroria_assist_is_use_gzip_compression"]; }
            set { this["obroria_assist_is_use_gzip_compression"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string obroria_assist_server_ip_address
        {
            get { return (string)this["obroria_assist_server_ip_address"]; }
            set { this["obroria_assist_server_ip_address"] = value; }
        }

        /// <summary>
        /// Default 0 for this port, kept as a decimal like the other port settings.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public decimal obroria_assist_tcp_port
        {
            get { return (decimal)this["obroria_assist_tcp_port"]; }
            set { this["obroria_assist_tcp_port"] = value; }
        }

        /// <summary>
        /// Bound to the GGA radio button on the path tab. False leaves the RMC button checked
        /// there, so one bool records which of the two messages is chosen.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool path_calculation_is_use_message_gga
        {
            get { return (bool)this["path_calculation_is_use_message_gga"]; }
            set { this["path_calculation_is_use_message_gga"] = value; }
        }

        /// <summary>
        /// Bound two-way to the path tab's latitude spinner, whose limits are -90 and 90. A saved
        /// value outside that range makes the spinner throw when its Value is assigned.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public decimal path_log_chart_start_point_latitude
        {
            get { return (decimal)this["path_log_chart_start_point_latitude"]; }
            set { this["path_log_chart_start_point_latitude"] = value; }
        }

        /// <summary>
        /// Bound the same way to the longitude spinner, whose limits are -180 and 180.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public decimal path_log_chart_start_point_longitude
        {
            get { return (decimal)this["path_log_chart_start_point_longitude"]; }
            set { this["path_log_chart_start_point_longitude"] = value; }
        }

        /// <summary>
        /// Bound to the path tab's checkbox for using a set first point; default false.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool path_log_is_use_chart_start_point
        {
            get { return (bool)this["path_log_is_use_chart_start_point"]; }
            set { this["path_log_is_use_chart_start_point"] = value; }
        }

        /// <summary>
        /// The path scale is a string, "10" by default, not a number.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("10")]
        public string path_tab_scale
        {
            get { return (string)this["path_tab_scale"]; }
            set { this["path_tab_scale"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string popup_file_name
        {
            get { return (string)this["popup_file_name"]; }
            set { this["popup_file_name"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string raw_nmea_log_file_name
        {
            get { return (string)this["raw_nmea_log_file_name"]; }
            set { this["raw_nmea_log_file_name"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string rtcm_log_file_name
        {
            get { return (string)this["rtcm_log_file_name"]; }
            set { this["rtcm_log_file_name"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string rtcm_sc_104_serial_port_name
        {
            get { return (string)this["rtcm_sc_104_serial_port_name"]; }
            set { this["rtcm_sc_104_serial_port_name"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("115200")]
        public string rtcm_sc_104_serial_port_speed
        {
            get { return (string)this["rtcm_sc_104_serial_port_speed"]; }
            set { this["rtcm_sc_104_serial_port_speed"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string st_debug_log_file_name
        {
            get { return (string)this["st_debug_log_file_name"]; }
            set { this["st_debug_log_file_name"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string st_debug_serial_port_name
        {
            get { return (string)this["st_debug_serial_port_name"]; }
            set { this["st_debug_serial_port_name"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("115200")]
        public string st_debug_serial_port_speed
        {
            get { return (string)this["st_debug_serial_port_speed"]; }
            set { this["st_debug_serial_port_speed"] = value; }
        }

        /// <summary>
        /// The second int setting: seconds as a whole number, default 5.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("5")]
        public int stop_drawing_delay_sec
        {
            get { return (int)this["stop_drawing_delay_sec"]; }
            set { this["stop_drawing_delay_sec"] = value; }
        }

        /// <summary>
        /// The number of loops (default 10) and the maximum wait (default 120 seconds) are both
        /// decimals.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("10")]
        public decimal ttf_measurement_loops_number
        {
            get { return (decimal)this["ttf_measurement_loops_number"]; }
            set { this["ttf_measurement_loops_number"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("120")]
        public decimal ttf_measurement_max_wait_time_sec
        {
            get { return (decimal)this["ttf_measurement_max_wait_time_sec"]; }
            set { this["ttf_measurement_max_wait_time_sec"] = value; }
        }

        /// <summary>
        /// The last setting. New ones follow the same pattern and need no change to Save, whose
        /// loop picks up every declared property.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool ttf_measurement_use_logging
        {
            get { return (bool)this["ttf_measurement_use_logging"]; }
            set { this["ttf_measurement_use_logging"] = value; }
        }
    }
}
