/*
 * Holds a set of Russian descriptive texts, one public string field per control, tab, dialog or
 * message type, and lets the whole set be replaced from an XML file. The field initializers are
 * the built-in defaults. Load deserializes a file through XmlSerializer, Save writes an instance
 * back in the same format, and Instance caches one shared object. Instance first tries the file
 * named by the application setting popup_file_name and falls back to the defaults when that yields
 * null, so callers always get a non-null object. Save and Load swallow all errors, so a failure
 * shows only as a null result or an unwritten file.
 */
using System.Xml.Serialization;
using System.IO;

namespace garlavex
{
    /// <summary>
    /// XmlSerializer needs this class to be public with a parameterless constructor, and it maps
    /// every public field to an element named after the field. Renaming a field therefore makes the
    /// loader ignore an older file's element for it and keep the default text instead.
    /// </summary>
    public class popup
    {
        /// <summary>
        /// menu_ texts describe the menu entries: communication, timing, external viewer, logging,
        /// measurement, command and firmware update settings.
        /// </summary>
        public string menu_communication = "Настройки связи";
        public string menu_timings = "Настройки временных интервалов";
        public string menu_google_earth = "Настройки взаимодействия с программой \"Google Earth\"";
        public string menu_logging = "Настройки файлов ведения истории (лог-файлов)";
        public string menu_ttf = "Измерение времени нахождения решения модулем";
        public string menu_deviations = "Измерение отклонений трека путем сравнением с эталоном";
        public string menu_commands  = "Команды модулю";
        public string menu_fast_firmware_upgrade = "Обновление ПО модуля";

        /// <summary>
        /// restart_tab_ texts cover the hot, warm and cold restart commands, the optional custom
        /// list of parameters cleared on a cold restart with its two flags, reset and restart, and
        /// the time-to-first-fix readout with its recount button that needs no restart.
        /// </summary>
        public string restart_tab_hot_button = "Команда \"горячего\" перезапуска модуля";
        public string restart_tab_warm_button = "Команда \"теплого\" перезапуска модуля";
        public string restart_tab_cold_button = "Команда \"холодного\" перезапуска модуля";
        public string restart_tab_cold_use_mask = "Включите задание нестандартного списока очищаемых параметров для \"холодного\" перезапуска";
        public string restart_tab_cold_mask = "Выберите список параметров, очищаемых при \"холодном\" перезапуске";
        public string restart_tab_cold_mask_nvm_swap = "Принудительное переключение банков NVM при старте";
        public string restart_tab_cold_mask_clear_utc = "Очистка данных UTC, в т.ч. секунда коррекции (leap second)";
        public string restart_tab_reset_button = "Команда \"сброса\" модуля";
        public string restart_tab_restart_button = "Команда перезапуска модуля";
        public string restart_tab_ttff = "Время до получения первого сообщения с верными координатами, считается после подачи комады \"горячего\", \"теплого\" или \"холодного\" перезапуска";
        public string restart_tab_calculate_ttff_button = "Начать заново отсчет времени до получения первого валидного решения (без команд перезапуска)";

        /// <summary>
        /// main_form_ texts describe the main window readouts: the satellite chart, three
        /// dilution-of-precision factors, position, speed, course, height, date, time, validity,
        /// fix mode, differential flag, per-constellation signal and noise estimates, the start and
        /// stop buttons, and the status and new-data indicators.
        /// </summary>
        public string main_form_chart = "Список спутников в зоне радиовидимости с их номером, силой сигнала и признаком использования в решении навигационной задачи";
        public string main_form_pdop = "Фактор ухудшения точности по местоположению";
        public string main_form_hdop = "Фактор ухудшения точности в горизонтальной плоскости";
        public string main_form_vdop = "Фактор ухудшения точности в вертикальной плоскости";
        public string main_form_latitude = "Широта в градусах, минутах и секундах";
        public string main_form_longitude = "Долгота в градусах, минутах и секундах";
        public string main_form_velocity = "Скорость, км./ч.";
        public string main_form_course = "Направление движения в градусах";
        public string main_form_height = "Высота над уровнем моря";
        public string main_form_date = "Текущая дата";
        public string main_form_time = "Текущее время";
        public string main_form_is_data_valid = "Признак валидности данных";
        public string main_form_precision = "Режим определения координат";
        public string main_form_diff_mode = "Признак работы с дифференциальными поправками";
        public string main_form_gl = "Среднее и усредненное максимальное значение уровня сигнала спутников ГЛОНАСС";
        public string main_form_gp = "Среднее и усредненное максимальное значение уровня сигнала спутников GPS";
        public string main_form_start_button = "Начать прием, анализ и отправку сообщений от навигационного модуля";
        public string main_form_stop_button = "Остановить работу";
        public string main_form_status_string = "Источник получения данных, задается в настройках связи";
        public string main_form_data_indicator = "Индикатор наличия новых данных";
        public string main_form_glonass_noise = "Оценка шумовой обстановки ГЛОНАСС";
        public string main_form_gps_noise = "Оценка шумовой обстановки GPS";

        /// <summary>
        /// data_out_tab_ texts cover choosing the NMEA and debug output ports, the NMEA port speed,
        /// the channel load percentage (average and maximum) and the fix output period in seconds.
        /// </summary>
        public string data_out_tab_nmea = "Выберите порт для вывода данных NMEA";
        public string data_out_tab_debug = "Выберите порт для вывода отладочной инфомации";
        public string data_out_tab_nmea_port_speed = "Укажите скорость вывода данных по порту NMEA";
        public string data_out_tab_channel_bandwidth = "Процент загрузки канала при выводе текущего набора сообщений (средний / максимальный)";
        public string data_out_tab_gnss_fix_rate = "Период расчета и выдачи данных решения модулем в секундах";

        /// <summary>
        /// one_pps_tab_ texts cover enabling the 1PPS output, its polarity, its edge delay against
        /// GNSS time (antenna cable compensation) and its pulse duration.
        /// </summary>
        public string one_pps_tab_enable_1pps = "Включение выхода сигнала 1PPS";
        public string one_pps_tab_1pps_polarity = "Изменение полярности сигнала 1PPS";
        public string one_pps_tab_1pps_delay = "Значение задержки фронта сигнала 1PPS относительно времени GNSS (компенсация длины антенного кабеля)";
        public string one_pps_tab_1pps_duration = "Значение длительности сигнала 1PPS";

        /// <summary>
        /// sattelites_tab_ texts contrast two constellation choices: one is saved and needs a
        /// module restart, the other is neither saved nor restarts the module. These names, like
        /// every field here, are XML element names and keep their form.
        /// </summary>
        public string sattelites_tab_sattelites_set = "Задание используемых группировок спутников для работы, требуется перезапуск модуля";
        public string sattelites_tab_fast_constellation = "Задание используемых группировок спутников без сохранения, без перезапуска модуля";
        public string sattelites_tab_chart = "Расположение видимых спутинков";

        /// <summary>
        /// messages_tab_ texts label the list of messages the module sends and the list of messages
        /// received from it.
        /// </summary>
        public string messages_tab_sending_messages_list = "Список передаваемых модулем сообщений";
        public string messages_tab_received_messages_list = "Принятые от модуля сообщения";

        /// <summary>
        /// path_tab_ texts cover the valid-point chart and its scale, and counts of valid and
        /// invalid points by the RMC status flag (A or V). They also cover points missed by delay,
        /// path length from the first valid point or a chosen start point, the message type used
        /// for that length, clearing the points and loading them from a file.
        /// </summary>
        public string path_tab_chart = "Показываем валидные точки, по двойному \"клику\" можно открыть большое окно";
        public string path_tab_scale = "Масштаб области отображения валидных точек";
        public string path_tab_valid_points = "Количество принятых валидных точек (в сообщении $GxRMC стоит флаг \"A\")";
        public string path_tab_invalid_points = "Количество принятых невалидных точек (в сообщении $GxRMC стоит флаг \"V\")";
        public string path_tab_missed_points = "Количество точек, задержка между которыми превышает интервал, заданных в настройках";
        public string path_tab_path_length = "Пройденный путь, считается от первой валидной точки";
        public string path_tab_path_calculation_message_type = "Тип сообщения, по которому считается пройденный путь";
        public string path_tab_path_start_point = "Можно указать стартовую точку на графике (вместо первой валидной)";
        public string path_tab_path_clear_button = "Очистить массив показываемых точек";
        public string path_tab_path_from_file_button = "Загрузить из файла данные для отображения пути";

        /// <summary>
        /// Going by the strings, the default_ pair describes the start values of the precision
        /// factors for 2D and 3D modes, and the startup_ pair describes the working values.
        /// </summary>
        public string accuracy_tab_default_2d = "Стартовое значение факторов ухудшения точности в режиме 2D";
        public string accuracy_tab_default_3d = "Стартовое значение факторов ухудшения точности в режиме 3D";
        public string accuracy_tab_startup_2d = "Рабочее значение факторов ухудшения точности в режиме 2D";
        public string accuracy_tab_startup_3d = "Рабочее значение факторов ухудшения точности в режиме 3D";

        /// <summary>
        /// diff_mode_tab_ texts cover the differential mode active flag, the correction source and
        /// whether correction input is present.
        /// </summary>
        public string diff_mode_tab_is_active = "Признак активности дифференциального режима";
        public string diff_mode_tab_data_source = "Укажите источник дифференциальных поправок";
        public string diff_mode_tab_is_data_found = "Признак наличия входных данных с дифференциальными поправками";

        /// <summary>
        /// agps_tab_ texts cover enabling AGPS (the internal mode, needing no internet, is
        /// recommended), its calculation state and the chart of correction lifetime.
        /// </summary>
        public string agps_tab_settings = "Включение режима AGPS, рекомендуется внутренний режим (без необходимости подключения к сети интернет)";
        public string agps_tab_state = "Состояние расчетов модуля AGPS";
        public string agps_tab_chart = "Срок \"жизни\" поправок AGPS";

        /// <summary>
        /// Text for the number of points averaged in Position hold mode.
        /// </summary>
        public string position_hold_auto_survey = "Укажите количество точек, по которым будет считаться усредненное значение в режиме Position hold";

        /// <summary>
        /// parameters_tab_ texts cover the parameter number, a value given either as hexadecimal
        /// without a 0x prefix or as a string, the write mode, the memory area and the factory
        /// reset button.
        /// </summary>
        public string parameters_tab_parameter_number = "Номер параметра";
        public string parameters_tab_parameter_value  = "Значение параметра, может быть либо шестнадцатиричным значением без префикса \"0x\", либо строкой";
        public string parameters_tab_write_mode = "Способ изменения значения параметра в памяти модуля";
        public string parameters_tab_data_destination = "Область памяти, в которой располагается выбранный параметр";
        public string parameters_tab_restore_defaults_button = "Восстановление заводских настроек модуля";

        /// <summary>
        /// other_tab_ texts cover the module firmware version and the firmware customisation
        /// string.
        /// </summary>
        public string other_tab_version = "Текущая версия программного обеспечения модуля";
        public string other_tab_custom = "Строка кастомизации прошивки модуля";

        /// <summary>
        /// communication_dialog_ texts cover choosing a serial port or a file as the data source,
        /// port names and speed, and the automatic port and speed search. They also cover the file
        /// playback options, where the delay, start and stop positions are counted in RMC messages,
        /// plus the debug and correction ports and correction forwarding.
        /// </summary>
        public string communication_dialog_nmea_serial_port = "Для получения данных будет использоваться последовательный порт";
        public string communication_dialog_file             = "Данные для отображения будут считываться из файла";
        public string communication_dialog_nmea_serial_port_name = "Выберите последовательный порт для сообщений NMEA";
        public string communication_dialog_serial_port_speed     = "Выберите скороть получения данных по последовательному порту";
        public string communication_dialog_nmea_serial_auto_config_button = "Автоматическое определение номера последовательного порта и скорости обмена по порту NMEA";
        public string communication_dialog_file_name             = "Выберите файл с сообщениями NMEA, из которого будут считываться данные";
        public string communication_dialog_file_read_delay       = "Выберите задержку между порциями сообщений при считывании из файла (читаем все от одного сообщения $GxRMC до следующего)";
        public string communication_dialog_file_start_position   = "Первая передаваемая точка относительно начала файла (считается по сообщениям $GxRMC)";
        public string communication_dialog_file_stop_position    = "Последняя передаваемая точка относительно начала файла (считается по сообщениям $GxRMC)";
        public string communication_dialog_debug_serial_port_name = "Выберите последовательный порт для получения отладочной инфомации";
        public string communication_dialog_diff_data_serial_port_name = "Выберите последовательный порт для получения дифференциальных поправок";
        public string communication_dialog_diff_data_enable = "Включить перенаправление данных дифференциальных поправок в порт отладочной информации";

        /// <summary>
        /// These two texts choose a serial port or an RTCM server as the source of corrections.
        /// </summary>
        public string communication_dialog_rtcm_souce_serial_port = "В качестве источника поправок будет использоваться последовательный порт";
        public string communication_dialog_rtcm_soutce_server     = "В качестве источника поправок будет использоваться RTCM-сервер";

        /// <summary>
        /// timings_dialog_ texts cover how long satellite data stays shown without new information,
        /// and the delay after which a point counts as missed.
        /// </summary>
        public string timings_dialog_show_snr_delay = "Время, в течении которого, отображаются данные о спутниках при отсутствии инфомации";
        public string timings_dialog_next_point_delay = "Время, по истечении которого фиксируется факт пропуска точки, если не пришло новое сообщение с координатами";

        /// <summary>
        /// These texts cover building a track for an external earth viewer: enabling it (the link
        /// file name is given in the text), the refresh period, and the line thickness and colour.
        /// </summary>
        public string google_earth_dialog_use_logging = "Включить формирование трека для программы \"Google Earth\", для отображения выберите файл \"obroria_link.kml\"";
        public string google_earth_dialog_refresh_track_time = "Укажите период обновления трека программой \"Google Earth\"";
        public string google_earth_dialog_track_thickness = "Укажите толщину линии трека";
        public string google_earth_dialog_track_color = "Укажите цвет линии трека";

        /// <summary>
        /// ttff_dialog_ texts cover repeated time-to-fix measurement: the loop count, the restart
        /// type, the maximum wait before a new measurement starts, and logging to a file whose name
        /// is fixed in the text.
        /// </summary>
        public string ttff_dialog_loop_number = "Количество измерений параметра Time To Fix";
        public string ttff_dialog_restart_type = "Укажите тип команды перезапуска";
        public string ttff_dialog_max_wait_time = "Максимальное время ожидания валидных координат, по истечении которого начинается новое измерение";
        public string ttff_dialog_use_logging = "Сохраняем результат работы в файле \"ttf_calc.log\"";

        /// <summary>
        /// devialtions_dialog_ texts cover comparing a track with a reference: a reference file or
        /// a reference point, its coordinates, and the file names and NMEA message types of both
        /// the reference and the compared data.
        /// </summary>
        public string devialtions_dialog_reference_data_type_file = "Можно задать файл с эталонными значениями";
        public string devialtions_dialog_reference_data_type_point = "Можно задать координаты эталонной точки";
        public string devialtions_dialog_reference_set_point = "Укажите координаты эталонной точки";
        public string devialtions_dialog_reference_file_name  = "Выберите файл с эталонными значениями сообщений NMEA";
        public string devialtions_dialog_reference_message_type  = "Тип эталонных сообщений NMEA";
        public string devialtions_dialog_comparing_file_name = "Выберите файл с проверяемыми значениями сообщений NMEA";
        public string devialtions_dialog_comparing_message_type  = "Тип проверяемых сообщений NMEA";

        /// <summary>
        /// commands_dialog_ texts cover the command console: the module response list, auto-scroll
        /// to the last message and the command entry field.
        /// </summary>
        public string commands_dialog_device_response = "Ответ от модуля, отображение начинается после отправки первой команды";
        public string commands_dialog_show_last_message = "Прокручивать список до последнего принятого сообщения";
        public string commands_dialog_command = "Введите команду для отправки модулю";

        /// <summary>
        /// fast_firmware_upgrade_dialog_ texts cover the firmware file, the upload speed (115200
        /// recommended), clearing NVRAM beforehand, and the status line with port, speed and
        /// progress.
        /// </summary>
        public string fast_firmware_upgrade_dialog_firmware_file_name = "Выберите файл, содержащий обновление программного обеспечения модуля";
        public string fast_firmware_upgrade_dialog_upload_speed = "Скорость передачи, рекомендуется задавать 115200";
        public string fast_firmware_upgrade_dialog_clean_nvram = "Очищаем предварительно сделанные настройки модуля (рекомендуется)";
        public string fast_firmware_upgrade_dialog_status_string = "Порт обмена данными NMEA, скорость и процент выполнения работы";

        /// <summary>
        /// The texts come in pairs per log kind (NMEA, raw port traffic, missed points, debug,
        /// command console, RTCM): one text enables the log and the other picks its file.
        /// </summary>
        public string logging_configuration_dialog_is_nmea_logging = "Включить ведение лог-файла сообщений NMEA";
        public string logging_configuration_dialog_select_nmea_log_file = "Выберите имя лог-файла для сообщений NMEA";
        public string logging_configuration_dialog_is_raw_logging = "Включить ведение лог-файла всех сообщений по порту NMEA";
        public string logging_configuration_dialog_select_raw_log_file = "Выберите имя лог-файла для всех сообщений по порту NMEA";
        public string logging_configuration_dialog_is_missed_points_logging = "Включить ведение лог-файла пропущенных точек";
        public string logging_configuration_dialog_select_missed_points_log_file = "Выберите имя лог-файла для пропущенных точек";
        public string logging_configuration_dialog_is_debug_logging = "Включить ведение лог-файла отладочной информации";
        public string logging_configuration_dialog_select_debug_log_file = "Выберите имя лог-файла для отладочной информации";
        public string logging_configuration_dialog_is_commands_console_logging = "Включить ведение лог-файла командной консоли";
        public string logging_configuration_dialog_select_commands_console_log_file = "Выберите имя лог-файла для командной консоли";
        public string logging_configuration_dialog_is_rtcm_logging = "Включить ведение лог-файла RTCM";
        public string logging_configuration_dialog_select_rtcm_log_file = "Выберите имя лог-файла для RTCM";

        /// <summary>
        /// st_messages_ texts come one per proprietary PSTM sentence type. Several are English or
        /// just the sentence name, and pstmts and pstmsat share the same text.
        /// </summary>
        public string st_messages_pstmniose = "Оценка шумовой обстановки";
        public string st_messages_pstmrf = "Информация о качестве сигнала";
        public string st_messages_pstmtg = "Временные параметры и количество спутников";
        public string st_messages_pstmts = "Информация о спутниках";
        public string st_messages_pstmpa = "Алгоритм вычисление координат";
        public string st_messages_pstmsat = "Информация о спутниках";
        public string st_messages_pstmres = "Position residual";
        public string st_messages_pstmtim = "Признак корректности времени";
        public string st_messages_pstmwaas = "PSTMWAAS";
        public string st_messages_pstmdiff = "Информация о поправках";
        public string st_messages_pstmcorr = "PSTMCORR";
        public string st_messages_pstmsbas = "Информация SBAS";
        public string st_messages_pstmtestrf = "Тестовая информация о качестве сигнала";
        public string st_messages_pstmppsdata = "Информация о режиме PPS";
        public string st_messages_pstmcpu = "Частота процессора и процент загрузки";
        public string st_messages_pstmtraimstatus = "TRAIM algorithm status";
        public string st_messages_pstmposhold = "Текущие координаты и состояние Position hold";
        public string st_messages_pstmkfcov = "Стандартное отклонение координат, скорость, разложение скорости по векторам";
        public string st_messages_pstmagps = "Список спутников, возраст эфемерид AGPS";
        public string st_messages_pstmlowpowerdata = "Состояние модуля в режиме экономии энергии";
        public string st_messages_pstmnotchstatus = "Состояние NOTCH-фильта";

        /// <summary>
        /// nmea_messages_ texts describe the standard NMEA sentence types GNS, GGA, GSA, GST, VTG,
        /// RMC, GSV, GLL and ZDA.
        /// </summary>
        public string nmea_messages_gns = "Данные определения места";
        public string nmea_messages_gga = "Данные определения места по GPS";
        public string nmea_messages_gsa = "Активные спутники и фактор ухудшения точности";
        public string nmea_messages_gst = "Ошибка определения координат";
        public string nmea_messages_vtg = "Курс и скорость относительно грунта";
        public string nmea_messages_rmc = "Рекомендуемый минимальный набор данных определения места";
        public string nmea_messages_gsv = "Спутники в зоне радиовидимости";
        public string nmea_messages_gll = "Координаты места";
        public string nmea_messages_zda = "Время и дата";

        /// <summary>
        /// ntrip_server_ texts cover the server address and TCP port with examples, requesting and
        /// choosing a data source, and login with a user name and password.
        /// </summary>
        public string ntrip_server_address    = "Введите адрес сервера (например \"www.igs.org\" или \"137.79.24.21\")";
        public string ntrip_server_tcp_port   = "Введите TCP-порт сервера (например 2101)";
        public string ntrip_server_ask_data_source_button = "Запросить список источников данных у сервера";
        public string ntrip_server_data_source = "Выберите источник данных из списка";
        public string ntrip_server_basic_autorization = "Использовать подключение к серверу с ипользванием имени пользователя и пароля";


        /// <summary>
        /// Returns the deserialized texts, or null when the name is null, empty or whitespace, or
        /// when opening or parsing fails. Fields absent from the file keep their initializer
        /// values, because the serializer first builds the object with the parameterless
        /// constructor and then sets only the elements it finds.
        /// </summary>
        public static popup Load(string file_name)
        {
            popup _popup = null;

            // Any exception (missing file, no access, malformed XML, wrong root element) is
            // swallowed and the result stays null, so callers must test for null instead of
            // catching.
            try
            {
                if (!string.IsNullOrWhiteSpace(file_name))
                {
                    using (StreamReader Reader = new StreamReader(file_name))
                    {
                        // The serializer is built on each call, and its mapping comes from the
                        // public fields of popup.
                        XmlSerializer XML = new XmlSerializer(typeof(popup));

                        _popup = (popup)(XML.Deserialize(Reader));
                    };
                };
            }
            catch
            {

            }

            // A null here is what makes Instance fall back to the default texts.
            return _popup;
        }
        /// <summary>
        /// Writes popup_data as XML to file_name in the format Load reads. It does nothing for a
        /// blank name or null data and ignores write errors, so the caller gets no sign of failure.
        /// </summary>
        public static void Save(popup popup_data, string file_name)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(file_name) && popup_data != null)
                {
                    // StreamWriter creates the file or truncates an existing one; leaving the
                    // using block closes it, so the XML is flushed before the method returns.
                    using (StreamWriter Writer = new StreamWriter(file_name))
                    {
                        XmlSerializer XML = new XmlSerializer(typeof(popup));

                        XML.Serialize(Writer, popup_data);
                    };
                };
            }
            catch
            {

            }
        }

        /// <summary>
        /// Cached shared instance, set on the first Instance call and never cleared, so later
        /// changes to the settings value or the XML file are not picked up during the run.
        /// </summary>
        private static popup self;

        /// <summary>
        /// Builds the shared object lazily: first from the file named in the settings, then from
        /// the defaults.
        /// </summary>
        public static popup Instance()
        {
            if (self == null)
            {
                // A blank setting is handled inside Load, which returns null, and the next check
                // turns that into defaults.
                self = popup.Load(Properties.Settings.Default.popup_file_name);
            }

            // Also reached when the file was missing or unreadable; the default texts then serve
            // for the rest of the run, since self is no longer null and no reload is attempted.
            if (self == null)
            {
                self = new popup();
            }

            return self;
        }
    }
}
