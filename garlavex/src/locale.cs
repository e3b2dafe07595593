/*
 * Holds every user-interface text of the program as public string fields. Each field's initializer
 * is the built-in Russian wording, and any field can be replaced from an XML file. Instance fills
 * a static cached object on first use: it tries Load with the file name from
 * Settings.Default.locale_file_name, builds a fresh object with the initializer values if that
 * gives null, and returns that same object on every later call. Load and Save run XmlSerializer
 * over the whole class, so each public field maps to an XML element named after it. Both methods
 * discard every exception, so Load reports failure only by returning null and Save reports
 * nothing.
 */
using System.IO;
using System.Xml.Serialization;
using garlavex.Properties;

namespace garlavex
{
    /// <summary>
    ///     Языковые настройки.
    /// </summary>
	public class locale
	{
        /// <summary>
        ///     Загружает состояние класса из файла.
        /// </summary>
        /// <returns>Данные полученные из файла. Если загрузка не удалась, возвращается null.</returns>
        /// <param name="file_name">Имя файла, из которого загружаются данные.</param>
        public static locale Load(string file_name)
        {
            // data starts as null, so any path that never reaches a successful Deserialize returns
            // null, whether the name is blank or an exception was thrown.
            locale data = null;

            // The empty catch below turns every failure into a null result instead of an
            // exception. That includes a missing file, denied access and malformed XML, which
            // XmlSerializer reports as InvalidOperationException.
            try
            {
                // Null, empty or whitespace-only names such as "  " skip file access entirely, so
                // Load(null) returns null without touching the disk.
                if (!string.IsNullOrWhiteSpace(file_name))
                {
                    // The using block closes the reader even when Deserialize throws, and it does
                    // so before control reaches the catch.
                    using (StreamReader file = new StreamReader(file_name))
                    {
                        // The serializer needs the implicit public parameterless constructor of
                        // locale. If a constructor with parameters is added without a
                        // parameterless one, this line throws, the catch swallows it, and Load
                        // always returns null.
                        XmlSerializer serializer = new XmlSerializer(typeof(locale));
                        // XmlSerializer first constructs the object, so every field holds its
                        // initializer value, and then overwrites only the fields whose elements
                        // appear in the file. A file containing just an ask_button element changes
                        // that one text and leaves all others at their Russian defaults. Unknown
                        // elements are ignored by default.
                        data = (locale)serializer.Deserialize(file);
                    }
                }
            }
            catch
            {
            }

            // If Deserialize throws partway through, the assignment to data never happens. The
            // result is therefore either null or a fully built object, never a half-filled one.
            return data;
        }


        /// <summary>
        ///     Сохраняет текущее состояние класса в файл.
        /// </summary>
        /// <param name="locale_data">Данные для сохранения.</param>
        /// <param name="file_name">Имя файла, в который будут сохранены данные.</param>
        public static void Save(locale locale_data, string file_name)
        {
            // As in Load, every exception, such as an unwritable path, is discarded, so the caller
            // cannot tell whether the file was written.
            try
            {
                // A blank name or null data makes the call do nothing: no file is created and no
                // existing file is touched.
                if (!string.IsNullOrWhiteSpace(file_name) && locale_data != null)
                {
                    // A StreamWriter built from a path alone creates the file, or truncates an
                    // existing one, and writes UTF-8. The using block flushes and closes it even
                    // if serialization throws.
                    using (StreamWriter file = new StreamWriter(file_name))
                    {
                        // This is the same serializer type Load uses, so a file written here can
                        // be read back by Load.
                        XmlSerializer serializer = new XmlSerializer(typeof(locale));
                        // Every public field is written, including those still at their defaults.
                        // Saving a new locale() therefore produces a file that lists every text
                        // with its Russian value, ready to be edited.
                        serializer.Serialize(file, locale_data);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        ///     Возвращает текущий языковой интерфейс.
        /// </summary>
        /// <returns>Текущий языковой интерфейс.</returns>
        public static locale Instance()
        {
            // Only calls made while self is still null read the file. After that, changing the
            // setting or the file has no effect on the object already cached and returned.
            if (locale.self == null)
                locale.self = locale.Load(Settings.Default.locale_file_name);

            // This second check covers a load that was skipped or failed, such as a blank setting
            // or a missing or malformed file. It substitutes the built-in defaults, so Instance
            // never returns null.
            if (locale.self == null)
                locale.self = new locale();

            // Every caller receives the same object. Because its fields are public and writable, a
            // change made through one reference is seen through all others.
            return locale.self;
        }

        /// <summary>
        ///     Текущий языковой интерфейс.
        /// </summary>
        static locale self;

        //ОБЩИЕ
        public string ask_button = "Запросить";
        /// <summary>
        /// Each field here is both a displayed text and the name of its XML element. Element names
        /// must match the field spelling and letter case exactly, and renaming a field makes an
        /// existing file's element for it ignored, so the initializer value is used instead.
        /// </summary>
        public string set_button = "Установить";
        public string save_button = "Сохранить";
        public string start_button = "Пуск";
        public string stop_button = "Стоп";
        public string cancel_button = "Отмена";
        public string close_button = "Закрыть";
        public string select_button = "Выбрать";

        /// <summary>
        /// The unit abbreviations include their trailing period in the value. A translation
        /// replaces the whole string, punctuation included.
        /// </summary>
        public string minutes = "мин.";
        public string seconds = "сек.";
        public string milliseconds = "мс.";
        public string microseconds = "мкс.";
        public string nanoseconds = "нс.";
        public string meters = "м.";
        /// <summary>
        /// Satellite system names are separate fields. glonass and galileo default to Russian
        /// wording while gps keeps the Latin abbreviation, and each can be replaced on its own.
        /// </summary>
        public string glonass = "ГЛОНАСС";
        public string gps = "GPS";
        public string galileo = "Галилео";
        public string yes = "Да";
        public string no = "Нет";
        /// <summary>
        /// error and warning carry their own exclamation mark in the value, so code showing them
        /// adds none.
        /// </summary>
        public string error = "Ошибка!";
        public string km_per_hour = "км./ч.";
        /// <summary>
        /// cold, warm and hot are three independent elements. A locale file that gives only one of
        /// them leaves the other two in Russian.
        /// </summary>
        public string cold = "Холодный";
        public string warm = "Теплый";
        public string hot = "Горячий";
        public string warning = "Внимание!";

        public string use_logging = "Вести лог файл";

        /// <summary>
        /// Labels that end in a colon include it in the value. A translation must supply the colon
        /// itself if it wants one.
        /// </summary>
        public string name = "Имя:";
        public string speed = "Скорость:";
        public string serial_port = "Последовательный порт";
        public string file = "Файл";

        public string delay = "Задержка:";
        public string result = "Результат:";

        public string parameter = "Параметр";
        public string value = "Значение";
        public string switch_on = "Включить";
        public string switch_off = "Выключить";

        /// <summary>
        /// These values are identical in any language but are still read from the file when their
        /// elements are present.
        /// </summary>
        public string uart0 = "UART0";
        public string uart2 = "UART1";
        public string usb = "USB";

        public string about = "О";
        public string version = "Версия";

        public string work_result = "Результат работы!";
        public string read_error = "Ошибка чтения данных!";

        public string scale = "Масштаб:";
        public string latitude = "Широта:";
        public string longitude = "Долгота:";
        public string altitude = "Высота:";

        /// <summary>
        /// Error texts are complete sentences with closing punctuation. A translation must give the
        /// full sentence, because nothing is appended to it.
        /// </summary>
        public string no_nmea_port_name_error = "Не указано имя порт NMEA!";
        public string no_debug_port_name_error = "Не указано имя порта для отладочной информации!";

        public string megabytes = "Мб.";

        #region Обозначения сообщений
        //==================== Обозначения NMEA-сообщений ====================
        public string clean_button = "Очистить";
        /// <summary>
        /// Although this region is headed by message designations, its first three fields are
        /// button captions.
        /// </summary>
        public string clean_all_button = "Очистить все";
        public string setup_button = "Настроить";

        /// <summary>
        /// The NMEA sentence identifiers are stored as ordinary fields, so a locale file can
        /// relabel them like any other text. Omitting them keeps the plain identifiers.
        /// </summary>
        public string nmea_messages_gns = "GNS";
        public string nmea_messages_gga = "GGA";
        public string nmea_messages_gsa = "GSA";
        public string nmea_messages_gst = "GST";
        public string nmea_messages_vtg = "VTG";
        public string nmea_messages_rmc = "RMC";
        public string nmea_messages_gsv = "GSV";
        public string nmea_messages_gll = "GLL";
        public string nmea_messages_zda = "ZDA";

        //==================== Обозначения сообщений OBRORIA ====================
        public string st_messages_pstmnoise = "PSTMNOISE";
        /// <summary>
        /// Each value in this group equals its field name with the st_messages_ prefix removed, in
        /// upper case. For example, st_messages_pstmnoise holds "PSTMNOISE".
        /// </summary>
        public string st_messages_pstmrf = "PSTMRF";
        public string st_messages_pstmtg = "PSTMTG";
        public string st_messages_pstmts = "PSTMTS";
        public string st_messages_pstmpa = "PSTMPA";
        public string st_messages_pstmsat = "PSTMSAT";
        public string st_messages_pstmres = "PSTMRES";
        public string st_messages_pstmtim = "PSTMTIM";
        public string st_messages_pstmwaas = "PSTMWAAS";
        public string st_messages_pstmdiff = "PSTMDIFF";
        public string st_messages_pstmcorr = "PSTMCORR";
        public string st_messages_pstmsbas = "PSTMSBAS";
        public string st_messages_pstmtestrf = "PSTMTESTRF";
        public string st_messages_pstmppsdata= "PSTMPPSDATA";
        public string st_messages_pstmcpu = "PSTMCPU";
        public string st_messages_pstmtraimstatus = "PSTMTRAIMSTATUS";
        public string st_messages_pstmposhold = "PSTMPOSHOLD";
        public string st_messages_pstmkfcov = "PSTMKFCOV";
        public string st_messages_pstmagps = "PSTMAGPS";
        public string st_messages_pstmlowpowerdata = "PSTMLOWPOWERDATA";
        public string st_messages_pstmnotchstatus = "PSTMNOTCHSTATUS";
        #endregion

        #region Главное окно
        /// <summary>
        /// This is the default main window caption. Like every other field, it is taken from the
        /// locale file when that file has a main_form_caption element.
        /// </summary>
        public string main_form_caption = "Орвикс ГЛОНАСС + GPS";

        /// <summary>
        /// Some menu values end in three dots. The dots are part of the stored text, not added by
        /// code here, so a translation must include them to keep them.
        /// </summary>
        public string main_menu_file_exit = "Выход";
        public string main_menu_settings = "Настройки";
        public string main_menu_measurement = "Измерения";
        public string main_menu_control = "Управление";
        public string main_menu_information = "Справка";

        public string main_menu_settings_communication = "Связь...";
        public string main_menu_settings_timings = "Задержки...";
        public string main_menu_settings_obroria_assist = "Орвикс assist...";
        public string main_menu_settings_logging = "Лог-файлы...";
        public string main_menu_settings_other = "Прочие...";

        public string main_menu_measurement_ttf = "TTFF...";
        public string main_menu_measurement_deviations = "Отклонения...";

        public string main_menu_control_command = "Команды...";
        public string main_menu_control_fast_firmware_upgrade = "Обновление ПО...";

        public string main_menu_information_about = "О программе...";
        public string main_menu_information_help = "Помощь...";

        public string main_control_group = "Управление:";
        //Перезапуск
        public string main_tab_resets = "Перезапуск";

        /// <summary>
        /// Each cold-restart mask option has its own field, so each option's label is translated
        /// independently of the group caption.
        /// </summary>
        public string main_tab_resets_cold_restart_group = "Параметры холодного перезапуска:";
        public string main_tab_resets_cold_restart_use_mask = "Использовать маску";
        public string main_tab_resets_cold_restart_use_mask_group = "Маска";
        public string main_tab_resets_cold_restart_mask_reset_almanac = "Сбросить альманах";
        public string main_tab_resets_cold_restart_mask_reset_ephemeris = "Сбросить эфемериды";
        public string main_tab_resets_cold_restart_mask_reset_coordinates = "Сбросить координаты";
        public string main_tab_resets_cold_restart_mask_reset_time = "Сбросить время";
        public string main_tab_resets_cold_restart_mask_nvm_swap = "Переключить NVM";
        public string main_tab_resets_cold_restart_mask_reset_utc = "Сбросить UTC";

        public string main_tab_resets_reset_button = "Сброс";
        public string main_tab_resets_restart_button = "Перезапуск";

        /// <summary>
        /// Short technical labels such as TTFF keep the same value as in Russian. They are still
        /// separate elements that a locale file may override.
        /// </summary>
        public string main_tab_resets_time_to_fix = "TTFF:";
        public string main_tab_calculate_ttff_button = "Считаем TTFF";

        /// <summary>
        /// The escaped \" puts literal double quotes into the value. Save escapes them in XML form
        /// where needed and Load restores them, so they survive a round trip.
        /// </summary>
        public string main_tab_resets_use_obroria_assist = "Использовать \"Орвикс assist\"";
        public string main_tab_resets_obroria_assist_no_data_error = "Нет данных \"Орвикс assist\"!";

        // Вывод данных
        public string main_tab_data_direction = "Вывод данных";

        /// <summary>
        /// This informational sentence is one value. A translation must fit the whole message,
        /// including the module name, into this single element.
        /// </summary>
        public string main_tab_data_direction_info_1 = "Вывод NMEA через USB доступен только на модулях ML8088S.";

        public string main_tab_data_direction_nmea_speed_group = "Скорость обмена по порту NMEA:";
        /// <summary>
        /// The error texts tied to one tab are kept next to that tab's labels, but they are
        /// ordinary fields with no link to them in this class.
        /// </summary>
        public string main_tab_data_direction_same_config_error = "Нельзя выбирать одинаковое значение для NMEA и Debug!";
        public string main_tab_data_direction_bandwidth = "Загрузка канала:";

        public string main_tab_data_direction_gnss_fix_rate_group = "Период выдачи решения:";
        public string main_tab_data_direction_gnss_fix_rate_label = "Период:";

        //Сигнал 1PPS
        public string main_tab_one_pps = "1 PPS";

        /// <summary>
        /// The PPS group, option and status labels are separate elements even where they repeat
        /// words. A translation can therefore word each one differently.
        /// </summary>
        public string main_tab_one_pps_signal_mode_group = "Режим работы сигнала PPS:";
        public string main_tab_one_pps_signal_on = "1 PPS включен";
        public string main_tab_one_pps_signal_change_polarity = "Изменить полярность";
        public string main_tab_one_pps_signal_delay_group = "Задержка сигнала PPS:";
        public string main_tab_one_pps_signal_pulse_duration_group = "Длительность импульса сигнала PPS:";
        public string main_tab_one_pps_signal_pulse_duration = "Длительность:";
        public string main_tab_one_pps_signal_synchronized = "Сигнал PPS синхронизован:";

        /// <summary>
        /// The TRAIM labels follow the same colon-in-value rule as the other field labels.
        /// </summary>
        public string main_tab_one_pps_traim_group = "TRAIM:";
        public string main_tab_one_pps_traim_status = "Статус:";
        public string main_tab_one_pps_traim_alarm = "Порог ошибки:";
        public string main_tab_one_pps_traim_average_error = "Средняя ошибка:";
        public string main_tab_one_pps_traim_used_satellites = "Используемые спутники:";
        public string main_tab_one_pps_traim_unused_satellites = "Неиспользуемые спутники:";

        //Спутники
        public string main_tab_sattelites = "Спутники";

        /// <summary>
        /// The value itself tells the user that a module restart is needed. Nothing in this class
        /// enforces or checks that.
        /// </summary>
        public string main_tab_sattelites_alignment_group = "Спутниковые группировки (нужен перезапуск модуля):";
        public string main_tab_sattelites_use_glonass = "Используем ГЛОНАСС";
        public string main_tab_sattelites_use_gps = "Используем GPS";
        public string main_tab_sattelites_use_galileo = "Используем Galileo";

        /// <summary>
        /// This caption, too, carries its explanatory note in parentheses inside the value.
        /// </summary>
        public string main_tab_sattelites_fast_constellation_switch_group = "Быстрая смена спутниковых группировок (без сохранения):";
        public string main_tab_sattelites_show_sbas_satellite = "Показывать спутник дифф. коррекции";

        //Сообщения
        public string main_tab_nmea_messages = "Сообщения";

        /// <summary>
        /// Button captions in this group have no trailing colon, while group captions do. A
        /// translation should keep that distinction to match the other texts.
        /// </summary>
        public string main_tab_nmea_messages_list_group = "Список передаваемых сообщений NMEA:";
        public string main_tab_nmea_messages_st_messages_button = "Сообщения ST";
        public string main_tab_nmea_messages_advanced_settings_button = "Расширенные настройки";
        public string main_tab_nmea_messages_filter_settings_group = "Фильтр сообщений:";

        //Путь
        public string main_tab_path_log = "Путь";
        /// <summary>
        /// The four path-log counters and the reset caption are separate fields. The reset caption
        /// repeats the value of main_tab_resets_reset_button but is its own element.
        /// </summary>
        public string main_tab_path_log_valid_points = "Правильные точки:";
        public string main_tab_path_log_invalid_points = "Неправильные точки:";
        public string main_tab_path_log_missed_points = "Пропущенные точки:";
        public string main_tab_path_log_distance = "Пройденный путь:";
        public string main_tab_path_log_reset_button = "Сброс";

        /// <summary>
        /// These are the file and message-source labels for the path log, overridable like all
        /// other fields.
        /// </summary>
        public string main_tab_path_log_from_file_button = "Из файла";
        public string main_tab_path_log_use_messages = "Считаем по сообщениям:";

        /// <summary>
        /// This group-caption and button pair shares its wording with
        /// deviations_measurements_reference_type_point_set_start_chart_button only by value; the
        /// two fields are independent.
        /// </summary>
        public string main_tab_path_log_start_chart_point_group = "Начальная точка на графике:";
        public string main_tab_path_log_start_chart_point_set_first = "Задать первую точку";
        public string main_tab_path_log_start_chart_point_set_current_button = "Текущая точка";

        //Точность
        public string main_tab_accuracy = "Точность";

        /// <summary>
        /// There are four DOP group captions: default and startup values, each for 2D and 3D. Each
        /// is a distinct element.
        /// </summary>
        public string main_tab_accuracy_default_2d_group = "Значения по умолчанию 2D DOP:";
        public string main_tab_accuracy_default_3d_group = "Значения по умолчанию 3D DOP:";
        public string main_tab_accuracy_startup_2d_group = "Стартовые значения 2D DOP:";
        public string main_tab_accuracy_startup_3d_group = "Стартовые значения 3D DOP:";

        //Дифф-режим
        public string main_tab_diff_mode = "Дифф. режим";

        /// <summary>
        /// The diff-mode labels mix translated words with fixed protocol names such as RTCM and
        /// SBAS, each in its own field.
        /// </summary>
        public string main_tab_diff_mode_active = "Дифференциальный режим активен:";
        public string main_tab_diff_mode_source_group = "Источник дифференциальных поправок:";
        public string main_tab_diff_mode_source_rtcm = "RTCM";
        public string main_tab_diff_mode_source_sbas = "SBAS";
        public string main_tab_diff_mode_rtcm_data_active = "Наличие данных на порту RTCM SC-104:";
        public string main_tab_diff_mode_rtcm_parameters_group = "Параметры:";

        //AGPS
        public string main_tab_agps = "AGPS";

        /// <summary>
        /// The AGPS captions reuse common words like "Сброс", but each is a separate element, so
        /// translating main_tab_resets_reset_button does not change this one.
        /// </summary>
        public string main_tab_agps_control_group = "Управление:";
        public string main_tab_agps_control_internal_agps_mode = "Внутренний AGPS";
        public string main_tab_agps_control_internal_agps_reset_button = "Сброс";

        public string main_tab_agps_state_group = "Состояние:";
        public string main_tab_agps_state_calculation_done = "Расчеты AGPS завершены:";

        /// <summary>
        /// The enable and disable captions are separate values. The second must be addressed in a
        /// locale file by its exact field spelling.
        /// </summary>
        public string main_tab_agps_visualisation_group = "Отображение:";
        public string main_tab_agps_visualisation_enable_messages_button = "Включить сообщения";
        public string main_tab_agps_visualisation_disble_messages_button = "Выключить сообщения";

        //Параметры
        public string main_tab_parameters = "Параметры";

        /// <summary>
        /// These are the write-mode and destination option labels. Values such as "OR" stay in
        /// Latin letters by default.
        /// </summary>
        public string main_tab_parameters_value = "Значение:";
        public string main_tab_parameters_write_mode = "Режим записи:";
        public string main_tab_parameters_reset_settings_button = "Сброс настроек";
        public string main_tab_parameters_write_mode_overwrite = "Перезаписать";
        public string main_tab_parameters_write_mode_or = "OR";
        public string main_tab_parameters_write_mode_and_with_value_invertion = "AND с инверсией значения";
        public string main_tab_parameters_destination = "Расположение данных:";
        public string main_tab_parameters_destination_current = "Текущие настройки";
        public string main_tab_parameters_destination_nvram = "Сохраненные настройки";
        public string main_tab_parameters_destination_default = "Заводские настройки";

        //LPWFI
        public string main_tab_lpwfi = "LPWFI";

        /// <summary>
        /// The four LPWFI timing labels end with a colon. Their units are not part of the values.
        /// </summary>
        public string main_tab_lpwfi_on_defaults = "Настройки по-умолчанию";
        public string main_tab_lpwfi_on_new_values_group = "Новые значения:";
        public string main_tab_lpwfi_run_fix = "Время работы, если есть решение:";
        public string main_tab_lpwfi_run_no_fix = "Макс. время ожидания решения:";
        public string main_tab_lpwfi_sleep_fix = "Время сна, если есть решение:";
        public string main_tab_lpwfi_sleep_no_fix = "Время сна, если нет решения:";

        //Position hold
        public string main_tab_position_hold = "Position hold";

        /// <summary>
        /// The samples_extra value embeds a quoted "0" through escaped quotes, which round-trip
        /// through XML like any other character.
        /// </summary>
        public string main_tab_position_hold_auto_survey_setup_group = "Установка авто усреднения:";
        public string main_tab_position_hold_auto_survey_samples = "Количество отсчетов:";
        public string main_tab_position_hold_auto_survey_samples_extra = "\"0\" - выключение усреднения";
        public string main_tab_position_hold_manual_setup_group = "Ручная установка:";
        public string main_tab_position_hold_manual_setup_is_enable = "Включено";
        public string main_tab_position_hold_message_pstmposhold_group = "Сообщение $PSTMPOSHOLD:";
        public string main_tab_position_hold_manual_setup_enable_label = "Включено:";
        public string main_tab_position_hold_manual_setup_enable_button = "Включить";

        //Прочее
        public string main_tab_other = "Прочее";

        /// <summary>
        /// These are the version and build information labels. Each ends with a colon so that a
        /// value can follow it.
        /// </summary>
        public string main_tab_other_version_group = "Версия программного обеспечения:";
        public string main_tab_other_library = "Библиотека:";
        public string main_tab_other_compiler_type = "Тип компилятора:";
        public string main_tab_other_compile_time = "Время компиляции:";
        public string main_tab_other_custom_version_string_group = "Текстовое обозначение версии:";
        public string main_tab_other_custom_version_string_version = "Версия:";

        /// <summary>
        /// These are the status-bar style labels for DOP, speed, course, date and time. Both status
        /// texts are complete phrases without a colon.
        /// </summary>
        public string main_form_pdop = "PDOP:";
        public string main_form_hdop = "HDOP:";
        public string main_form_vdop = "VDOP:";
        public string main_form_speed = "Скорость:";
        public string main_form_course = "Курс:";
        public string main_form_date = "Дата:";
        public string main_form_time = "Время:";
        public string main_form_data_valid = "Данные верны:";
        public string main_form_status_have_new_data = "Есть данные";
        public string main_form_status_no_new_data = "Нет данных";

        /// <summary>
        /// These general error and confirmation messages are whole sentences.
        /// is_disable_st_debug_logging is phrased as a question.
        /// </summary>
        public string start_error = "Ошибка запуска!";
        public string stop_error = "Ошибка завершения работы!";
        public string no_nmea_port_speed_error = "Не указана скорость обмена по порту NMEA!";
        public string double_restart_error = "Ошибка отправки дублирующей команды сброса!";
        public string invalid_input_data_error = "Неверный формат входных данных!";
        public string possibly_debug_data_found_error = "Возможно подключен вывод отладочной информации от модуля!";
        /// <summary>
        /// This value is identical to deviations_measurements_break_by_user_error, but the two are
        /// separate elements and may be translated differently.
        /// </summary>
        public string operation_break_by_user = "Операция прервана пользователем!";
        public string no_device_response_on_command_error = "Нет ответа от устройства на данную комаду!";
        public string invalid_command_format_error = "Неверный формат команды!";
        public string is_disable_st_debug_logging = "Выключить ведение лог-файла отладочной информации?";
        public string debug_logging_disabled = "Лог-файла отладочной информации выключен!";
        public string rtcm_translation_disabled = "Передача RTCM-поправок выключена!";
        #endregion

        #region Настройка связи
        /// <summary>
        /// Communication-setup errors start here. Each one names the port or file it concerns, so
        /// the texts are not interchangeable.
        /// </summary>
        public string no_file_data_source_error = "Не указано имя файла, используемого в качестве источника данных!";

        public string no_serial_port_name_error = "Не указано имя последовательного порта!";
        public string invalid_serial_port_speed_error = "Неверное значение скорости последовательного порта!";
        public string cant_open_serial_port_error = "Невозможно открыть последовательный порт";
        public string st_debug_logging_no_serial_port_name_error = "Не указано имя последовательного порта отладочной информации!";
        public string st_debug_logging_invalid_serial_port_speed_error = "Неверное значение скорости последовательного порта отладочной информации!";
        public string st_debug_logging_rtcm_no_serial_port_name_error = "Не указано имя последовательного порта дифф. поправок!";
        public string st_debug_logging_rtcm_invalid_serial_port_speed_error = "Неверное значение скорости последовательного порта дифф. поправок!";
        public string st_debug_logging_error = "Ошибка ведения лог-файла отладочной информации!";
        public string st_debug_logging_no_log_file_name = "Не указано имя лог файла!";

        /// <summary>
        /// These are the dialog caption and tab titles. The tab titles default to the protocol
        /// names.
        /// </summary>
        public string communication_configuration_caption = "Настройка связи";

        public string communication_configuration_nmea_tab = "NMEA";
        public string communication_configuration_debug_tab = "Debug";
        public string communication_configuration_rtcm_tab = "RTCM";

        /// <summary>
        /// This group holds the NMEA source labels, the auto-search button and its success, failure
        /// and progress messages.
        /// </summary>
        public string communication_configuration_nmea_port_data_source_group = "Источник данных:";
        public string communication_configuration_nmea_port_auto_config_button = "Поиск порта";
        public string communication_configuration_nmea_port_auto_config_failure = "Не удалось определить настройки последовательного порта NMEA!";
        public string communication_configuration_nmea_port_auto_config_success = "Настройки последовательного порта NMEA успешно обновлены!";
        public string communication_configuration_nmea_port_auto_config_checking = "Проверяем:";
        public string communication_configuration_nmea_port_read_data_interval = "Период чтения порции данных:";
        public string communication_configuration_nmea_port_file_start_position = "Стартовая позиция:";
        public string communication_configuration_nmea_port_file_stop_position = "Конечная позиция:";

        /// <summary>
        /// These are the port group captions for the debug and RTCM SC-104 sources, plus the
        /// related errors.
        /// </summary>
        public string communication_configuration_st_debug_port_group = "Порт отладочной информации:";
        public string communication_configuration_rtcm_sc_104_group = "Порт источника RTCM SC-104:";
        public string communication_configuration_is_connect_rtcm_sc_104_to_debug = "Подать поток RTCM SC-104 на отладочный порт";
        public string communication_configuration_same_port_name_error = "Невозможно задать один порт для разных источников данных!";
        public string communication_configuration_no_rtcm_sc_104_port_name_error = "Не указано имя порта RTCM SC-104!";
        public string communication_configuration_no_serial_port_found = "На компьютере не найдены последовательные порты!";

        /// <summary>
        /// These are the RTCM source choice labels, including the network source caption and its
        /// connection error.
        /// </summary>
        public string communication_configuration_rtcm_data_source_group = "Источник данных:";
        public string communication_configuration_network_source = "NTRIP-Сервер";
        public string communication_configuration_network_source_group = "NTRIP-Сервер:";
        public string communication_configuration_rtcm_network_source_connection_error = "Ошибка подключения к сетевому источнику поправок RTCM!";

        public string communication_short_configuration_caption = "Настройка порта NMEA";
        #endregion

        #region Настройка задержек
        /// <summary>
        /// These are the timing dialog caption and the two delay labels; the units are not
        /// included.
        /// </summary>
        public string timings_configuration_caption = "Настройка временных интервалов";
        public string timings_configuration_stop_drawing_delay = "Задержка прекращения отображения данных:";
        public string timings_configuration_next_point_delay = "Ожидаемый интервал между двумя точками:";
        #endregion

        #region Окно измерения TTFF
        /// <summary>
        /// These are the TTFF measurement dialog texts. Result labels have no colon, while
        /// parameter labels do.
        /// </summary>
        public string ttf_mesurement_caption = "Измерение параметра TTFF";
        public string ttf_mesurement_parameters_group = "Параметры:";
        public string ttf_mesurement_parameters_loops_number = "Количество циклов:";
        public string ttf_mesurement_parameters_restart_command_type = "Тип команды перезапуска:";
        public string ttf_mesurement_parameters_max_wait_time = "Максимальное время ожидания валидных данных:";
        public string ttf_mesurement_result_min_time = "Минимальное время";
        public string ttf_mesurement_result_max_time = "Максимальное время";
        public string ttf_mesurement_result_average_time = "Среднее время";
        public string ttf_mesurement_result_cycle = "Цикл";
        public string ttf_mesurement_result_timeout = "Превышено время ожидания!";
        #endregion

        #region Окно измерения отклонений
        /// <summary>
        /// data_source_invalid_settings sits at the head of the deviations region but is a general
        /// text like any other field.
        /// </summary>
        public string data_source_invalid_settings = "Неверные настройки источника данных!";

        public string deviations_worker_no_reference_file_name_error = "Не указано имя эталонного файла!";
        public string deviations_worker_reference_point_not_set_error = "Не задано значение эталонной точки!";
        public string deviations_worker_no_comparing_file_name_error = "Не указано имя сравниваемого файла!";
        public string deviations_worker_no_data_into_file_error = "Не найдено данных для работы в файле";
        public string deviations_worker_no_points_to_compare_error = "Не найдено точек для сравнения!";
        public string deviations_worker_invalid_message_type_error = "Неверный формат сообщения!";

        /// <summary>
        /// These are the deviations dialog captions and statistic names, such as min, max, average
        /// and squared error.
        /// </summary>
        public string deviations_measurements_caption = "Измерение отклонений";
        public string deviations_measurements_reference_type_group = "Тип эталонных значений:";
        public string deviations_measurements_reference_type_file = "Файл эталонных значений";
        public string deviations_measurements_reference_type_point = "Эталонная точка";
        public string deviations_measurements_reference_type_point_group = "Эталонная точка:";
        public string deviations_measurements_reference_type_point_set_start_chart_button = "Начальная точка на графике";
        public string deviations_measurements_reference_gga_file_group = "Файл эталонных значений:";
        public string deviations_measurements_comparing_gga_file_group = "Файл проверяемых значений:";
        public string deviations_measurements_point_type = "Тип точек:";
        public string deviations_measurements_break_by_user_error = "Операция прервана пользователем!";
        public string deviations_measurements_squared_error = "Среднеквадратическое отклонение";
        public string deviations_measurements_min_error = "Минимальное отклонение";
        public string deviations_measurements_max_error = "Максимальное отклонение";
        public string deviations_measurements_average_error = "Среднее отклонение";
        public string deviations_measurements_checked_points_number = "Количество проверенных точек";
        #endregion

        #region Командная консоль
        /// <summary>
        /// These are the command console captions and buttons. command_console_clear_button repeats
        /// the value of clean_button as a separate element.
        /// </summary>
        public string command_console_caption = "Командная консоль";
        public string command_console_response_group = "Ответы от устройства:";
        public string command_console_show_last_messages = "Показывать последние сообщения";
        public string command_console_clear_button = "Очистить";
        public string command_console_commands_group = "Команды:";
        public string command_console_send_button = "Отправить";
        #endregion

        #region Обновление ПО
        public string firmware_update_caption = "Обновление ПО модуля";
        /// <summary>
        /// The instruction is split across before_start_0 and before_start_1. A translation must
        /// split its sentence across both elements, or leave one at its Russian default.
        /// </summary>
        public string firmware_update_before_start_0 = "Перед началом работы переведите модуль";
        public string firmware_update_before_start_1 = "в режим программирования";
        public string firmware_update_file_name_group = "Имя файла с новым ПО модуля:";
        public string firmware_update_erase_nvram = "Сбросить настройки";

        /// <summary>
        /// These are the firmware update error messages. Each names what was missing or wrong.
        /// </summary>
        public string firmware_update_no_firmware_file_error = "Не указан файл с ПО модуля!";
        public string firmware_update_no_bootloader_error = "Не указан код первичного загрузчика!";
        public string firmware_update_load_firmware_file_error = "Ошибка чтения файла с ПО модуля!";
        public string firmware_update_no_response_error = "Нет ответа от устройства!";
        public string firmware_update_invalid_response_error = "Неверный код ответа от устройства!";

        /// <summary>
        /// These are the completion and read-error messages for the firmware update.
        /// </summary>
        public string firmware_update_update_complete = "Обновление ПО модуля успешно завершено!";
        public string firmware_update_serial_port_read_data_error = "Ошибка чтения данных из последовательного порта!";
        public string firmware_update_invalid_file_format_error = "Неверный формат файла с обновлением ПО!";
        #endregion

        #region Настройки GoogleEarth
        /// <summary>
        /// The Google Earth settings texts include the product name in escaped quotes within the
        /// caption.
        /// </summary>
        public string google_earth_caption = "Настройки для \"Google Earth\"";
        public string google_earth_use_google_earth_logging = "Формировать трек";
        public string google_earth_track_refresh_time = "Период обновления:";
        public string google_earth_line_thickness = "Толщина линии трека:";
        public string google_earth_line_color = "Цвет линии:";
        /// <summary>
        /// This sentence is split across path_line_1 and path_line_2, so both need translating
        /// together.
        /// </summary>
        public string google_earth_path_line_1 = "Вы можете скачать программу \"Google Earth\"";
        public string google_earth_path_line_2 = "по следующей ссылке:";
        #endregion

        #region Настройки быстрого обновления ПО модуля
        public string fast_firmware_upgrade_caption = "Обновление ПО модуля";
        /// <summary>
        /// The warning is spread over info_label_0 through info_label_4, five separate elements
        /// whose texts read as one paragraph.
        /// </summary>
        public string fast_firmware_upgrade_info_label_0 = "Внимание!";
        public string fast_firmware_upgrade_info_label_1 = "Сбой в процессе обновления ПО может привести к";
        public string fast_firmware_upgrade_info_label_2 = "неработоспособности устройства!";
        public string fast_firmware_upgrade_info_label_3 = "Если устройство вышло из строя в процессе обновления";
        public string fast_firmware_upgrade_info_label_4 = "обратитесь к производителю.";
        public string fast_firmware_upgrade_upload_speed = "Скорость загрузки обновления:";

        /// <summary>
        /// This is a single-sentence error for modules whose firmware lacks fast update.
        /// </summary>
        public string fast_firmware_upgrade_too_old_version_error = "Данная версия не поддерживает возможность быстрого обновления!";
        #endregion

        #region Настройки Орвикс assist
        /// <summary>
        /// These are the assist server settings labels for address, TCP port and the GZIP option.
        /// </summary>
        public string obroria_assist_configuration_caption = "Настройки \"Орвикс assist\"";
        public string obroria_assist_configuration_server_group = "Сервер:";
        public string obroria_assist_configuration_server_ip_address = "IP-адрес:";
        public string obroria_assist_configuration_server_tcp_port = "TCP-порт:";
        public string obroria_assist_configuration_is_use_gzip_compression = "Используется GZIP-сжатие данных";
        #endregion

        #region Окно описания программы
        /// <summary>
        /// The program description is one long sentence in a single element.
        /// </summary>
        public string about_dialog_program_description = "Данная программа предназначена для настройки модулей ОРВИКС и отображения текущей спутниковой обстановки.";
        #endregion

        #region Окно настроек логирования
        /// <summary>
        /// These are the logging dialog captions, one group per log kind.
        /// </summary>
        public string logging_configuration_dialog_caption = "Настройки логирования";
        public string logging_configuration_dialog_general_directory_group = "Общая папка для всех лог-файлов:";
        public string logging_configuration_dialog_general_directory_check = "Все лог-файлы в одной папке";
        public string logging_configuration_dialog_general_directory_directory = "Папка:";
        public string logging_configuration_dialog_nmea_messages_group = "Сообщения NMEA:";
        public string logging_configuration_dialog_all_nmea_messages_group = "Все сообщения по порту NMEA:";
        public string logging_configuration_dialog_missed_points_group = "Пропущенные точки:";
        public string logging_configuration_dialog_debug_group = "Отладочная информация:";
        public string logging_configuration_dialog_commands_console_group = "Командная консоль:";
        public string logging_configuration_dialog_rtcm_group = "RTCM:";

        /// <summary>
        /// This is one missing-file-name error per log kind, matching the groups above by meaning
        /// only.
        /// </summary>
        public string logging_configuration_dialog_no_nmea_log_file_name = "Не указано имя лог-файла для сообщений NMEA!";
        public string logging_configuration_dialog_no_raw_log_file_name = "Не указано имя лог-файла для всех сообщений по порту NMEA!";
        public string logging_configuration_dialog_no_missed_points_log_file_name = "Не указано имя лог-файла для пропущенных точек!";
        public string logging_configuration_dialog_no_debug_log_file_name = "Не указано имя лог-файла для отладочной информации!";
        public string logging_configuration_dialog_no_command_console_log_file_name = "Не указано имя лог-файла для командной консоли!";
        public string logging_configuration_dialog_no_rtcm_log_file_name = "Не указано имя лог-файла дифф. поправок!";
        #endregion

        #region Окно карты
        /// <summary>
        /// This is the caption of the window showing received points.
        /// </summary>
        public string big_path_log_caption = "Полученные точки";
        #endregion

        #region Прочие настройки
        /// <summary>
        /// These are the captions and option texts for the other-settings dialog.
        /// </summary>
        public string other_settings_caption = "Прочие настройки";

        public string other_settings_is_update_parameters_on_tab_enter = "Запрашивать данные при переключении вкладок";
        public string other_settings_is_show_popup = "Показывать всплывающие подсказки";
        public string other_settings_is_show_message_on_command_error = "Выводить сообщения об ошибках обработки команд";

        public string other_settings_is_show_notification_icon = "Показывать иконку в области уведомлений";

        public string other_settings_set_defaults = "Сброс настроек";
        /// <summary>
        /// This is a question used as a confirmation prompt before defaults are restored.
        /// </summary>
        public string other_settings_ask_confirmation_set_defaults = "Вы уверены, что хотите сбросить настройки?";

        public string other_settings_log_file_max_size = "Максимальный размер лог-файла:";

        public string other_settings_select_traim_used_satellites = "Выделят используемые в TRAIM спутники";

        /// <summary>
        /// The auto-polling messages label says messages are entered one per line. That describes
        /// the input field; nothing here parses it.
        /// </summary>
        public string other_settings_auto_polling_group = "Автоматическая передача сообщений:";
        public string other_settings_auto_polling_interval = "Интервал:";
        public string other_settings_auto_polling_messages = "Сообщения (одно на строку):";
        #endregion

        #region Настройка ST-сообщений
        /// <summary>
        /// This is the ST messages dialog caption, which shares its value with
        /// main_tab_nmea_messages_st_messages_button.
        /// </summary>
        public string st_messages_caption = "Сообщения ST";
        #endregion

        #region Списки сообщений
        public string advanced_messages_caption = "Расширенные настройки сообщений";

        /// <summary>
        /// There are three list tab titles, NMEA0 through NMEA2, each its own element.
        /// </summary>
        public string advanced_messages_nmea0_tab = "Список сообщений NMEA0";
        public string advanced_messages_nmea1_tab = "Список сообщений NMEA1";
        public string advanced_messages_nmea2_tab = "Список сообщений NMEA2";

        public string advanced_messages_nmea_group = "NMEA:";
        public string advanced_messages_st_group = "ST:";

        public string advanced_messages_output_rate = "Частота отправки сообщений:";

        /// <summary>
        /// This warning is split over text0 to text2, three elements that form one notice.
        /// </summary>
        public string advanced_messages_nmea2_warning_text0 = "Данный список используется для передачи сообщений с высокой точностью!";
        public string advanced_messages_nmea2_warning_text1 = "Не рекомендуется указывать в данном списке большое количество сообщений!";
        public string advanced_messages_nmea2_warning_text2 = "Изменение настроек происходит после перезагрузки модуля!";
        #endregion

        #region Настройка фильтра отображения сообщений
        public string messages_filter_caption = "Фильтр отображаемых сообщений";

        /// <summary>
        /// The filter help texts describe the "?" and "*" rule syntax shown to the user. Matching
        /// itself is not performed by this class.
        /// </summary>
        public string messages_filter_text0 = "Каждая строка задает одно правило.";
        public string messages_filter_text1 = "Символ \"?\" заменяет один любой символ.";
        public string messages_filter_text2 = "Символ \"*\" заменяет нули и более любых символов.";

        public string messages_filter_align_text_group = "Выравнивание вывода сообщений:";
        public string messages_filter_filter_group = "Фильтр:";
        #endregion

        #region Настройка NTRIP-сервера
        /// <summary>
        /// These are the server connection and source authorization labels for the NTRIP settings
        /// dialog.
        /// </summary>
        public string ntrip_server_caption = "Настройка NTRIP-сервера";

        public string ntrip_server_server_group = "Сервер:";
        public string ntrip_server_server_address = "Адрес:";
        public string ntrip_server_server_tcp_port = "TCP-порт:";

        public string ntrip_server_data_source_group = "Источник данных:";
        public string ntrip_server_data_source_is_base_autorization = "Базовая авторизация";
        public string ntrip_server_data_source_login = "Имя пользователя:";
        public string ntrip_server_data_source_password = "Пароль:";

        /// <summary>
        /// These are the NTRIP error messages, one per missing or invalid input or server reply.
        /// </summary>
        public string ntrip_server_no_address_error = "Не указан адрес NTRIP-сервера!";
        public string ntrip_server_no_data_source_records_error = "Не обнаружено записей с источниками данных!";
        public string ntrip_server_no_server_response_error = "Нет ответа от NTRIP-сервера!";
        public string ntrip_server_invalid_server_response_error = "Неверный ответ от NTRIP-сервера!";
        public string ntrip_server_no_data_source_select_error = "Не выбран источник данных для NTRIP-сервера!";
        public string ntrip_server_no_login_error = "Не указано имя пользователя!";
        public string ntrip_server_no_password_error = "Не указан пароль!";
        #endregion
    }
}
