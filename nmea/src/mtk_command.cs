/*
 * Builds ready-to-send MTK command lines. The base constructor frames "$PMTK" plus the code, a
 * '*', two uppercase hex checksum digits and a newline. Each derived class supplies its code.
 * Classes with arguments rebuild Message as the code followed by comma-separated values, using the
 * same framing. Construction is the whole job, and callers read Message afterwards.
 */
using System;

namespace nmea
{
    public abstract class mtk_command : command
    {
        public mtk_command(string command)
            : base(mtk_general.MessagePrefix, command)
        {
            // Substring(1) drops '$' because the checksum covers only the text between '$' and
            // '*'. For example, "$PMTK000" becomes "$PMTK000*hh" plus Environment.NewLine, which
            // depends on the platform.
            this.Message = Command + general.ChecksumPrefix + checksum.Calculate(Command.Substring(1)).ToString("X2") + Environment.NewLine;
        }
    }

    /// <summary>
    /// Query Datum
    /// </summary>
    public class mtk_command_api_q_datum : mtk_command
    {
        /// <summary>
        /// Sends only the code, so Message is the base-built "$PMTK430*hh" line.
        /// </summary>
        public mtk_command_api_q_datum()
            : base("430")
        {
        }
    }

    /// <summary>
    /// API_Q_NMEA_OUTPUT
    /// </summary>
    public class mtk_command_api_q_nmea_output : mtk_command
    {
        /// <summary>
        /// Parameterless query; Message stays the base-built line for code 414.
        /// </summary>
        public mtk_command_api_q_nmea_output()
            : base("414")
        {
        }
    }

    /// <summary>
    /// PMTK_Q_EPO_INFO
    /// </summary>
    public class mtk_command_q_epo_info : mtk_command
    {
        /// <summary>
        /// Parameterless; relies entirely on the base framing for code 607.
        /// </summary>
        public mtk_command_q_epo_info()
            : base("607")
        {
        }
    }

    /// <summary>
    /// PMTK_Q_RELEASE
    /// </summary>
    public class mtk_command_q_release : mtk_command
    {
        /// <summary>
        /// Parameterless; its reply can be parsed by mtk_data_dt_release.
        /// </summary>
        public mtk_command_q_release()
            : base("605")
        {
        }
    }

    /// <summary>
    /// PMTK_TEST
    /// </summary>
    public class mtk_command_test : mtk_command
    {
        /// <summary>
        /// Parameterless; Message is "$PMTK000*hh" plus newline.
        /// </summary>
        public mtk_command_test()
            : base("000")
        {
        }
    }

    /// <summary>
    /// RESTART (HOT START)
    /// </summary>
    public class mtk_command_hot_start : mtk_command
    {
        /// <summary>
        /// Parameterless restart command for code 101.
        /// </summary>
        public mtk_command_hot_start()
            : base("101")
        {
        }
    }

    /// <summary>
    /// RESTART (COLD START)
    /// </summary>
    public class mtk_command_cold_start : mtk_command
    {
        /// <summary>
        /// Parameterless restart command for code 103.
        /// </summary>
        public mtk_command_cold_start()
            : base("103")
        {
        }
    }

    /// <summary>
    /// STANDBY MODE
    /// </summary>
    public class mtk_command_standby_mode : mtk_command
    {
        /// <summary>
        /// Sent as the integer value: stop is 0 and sleep is 1.
        /// </summary>
        public enum Type
        {
            stop,
            sleep
        }

        /// <summary>
        /// Overwrites the base Message, which lacked the argument. Sleep yields "$PMTK161,1*hh".
        /// </summary>
        public mtk_command_standby_mode(Type type)
            : base("161")
        {
            // The checksum is recomputed over the whole body, argument included, since the comma
            // and digits change the XOR.
            string cmd_body = Command + "," + ((int)type).ToString();

            this.Message = cmd_body + general.ChecksumPrefix + checksum.Calculate(cmd_body.Substring(1)).ToString("X2") + Environment.NewLine;
        }
    }

    /// <summary>
    /// RESTART (WARM START)
    /// </summary>
    public class mtk_command_warm_start : mtk_command
    {
        public mtk_command_warm_start()
            : base("102")
        {
        }
    }

    /// <summary>
    /// FACTORY RESTART (Start with Flash data erased)
    /// </summary>
    public class mtk_command_clear_flash_aid : mtk_command
    {
        public mtk_command_clear_flash_aid()
            : base("120")
        {
        }
    }

    /// <summary>
    /// SET BAUD RATE
    /// </summary>
    public class mtk_command_set_nmea_baudrate : mtk_command
    {
        /// <summary>
        /// Each member's value is sent as its decimal text, so baudrate_default sends 0.
        /// </summary>
        public enum Baudrate
        {
            baudrate_default = 0,
            baudrate_4800 = 4800,
            baudrate_9600 = 9600,
            baudrate_14400 = 14400,
            baudrate_19200 = 19200,
            baudrate_38400 = 38400,
            baudrate_57600 = 57600,
            baudrate_115200 = 115200,
            baudrate_230400 = 230400,
            baudrate_460800 = 460800,
            baudrate_921600 = 921600
        }

        /// <summary>
        /// baudrate_9600 gives "$PMTK251,9600*hh".
        /// </summary>
        public mtk_command_set_nmea_baudrate(Baudrate baudrate)
            : base("251")
        {
            string cmd_body = Command + "," + ((int)baudrate).ToString();

            this.Message = cmd_body + general.ChecksumPrefix + checksum.Calculate(cmd_body.Substring(1)).ToString("X2") + Environment.NewLine;
        }
    }

    /// <summary>
    /// API_SET_SBAS_ENABLED
    /// </summary>
    public class mtk_command_api_set_sbas_enabled : mtk_command
    {
        /// <summary>
        /// true is sent as "1" and false as "0" after the code 313.
        /// </summary>
        public mtk_command_api_set_sbas_enabled(bool enable)
            : base("313")
        {
            string cmd_body = Command + "," + (enable ? "1" : "0");

            this.Message = cmd_body + general.ChecksumPrefix + checksum.Calculate(cmd_body.Substring(1)).ToString("X2") + Environment.NewLine;
        }
    }

    /// <summary>
    /// API_SET_DATUM
    /// </summary>
    public class mtk_command_api_set_datum : mtk_command
    {
        /// <summary>
        /// Forwards the enum's integer value to the int overload, so both build the same line.
        /// </summary>
        public mtk_command_api_set_datum(mtk_defines.Datum datum)
            : this((int)datum)
        {
        }

        /// <summary>
        /// Accepts any integer without a range check and writes it after the code 330.
        /// </summary>
        public mtk_command_api_set_datum(int datum)
            : base("330")
        {
            string cmd_body = Command + "," + datum.ToString();

            this.Message = cmd_body + general.ChecksumPrefix + checksum.Calculate(cmd_body.Substring(1)).ToString("X2") + Environment.NewLine;
        }
    }

    /// <summary>
    /// API_Q_FIX_CTL
    /// </summary>
    public class mtk_command_api_q_fix_ctl : mtk_command
    {
        public mtk_command_api_q_fix_ctl()
            : base("400")
        {
        }
    }

    /// <summary>
    /// API_SET_DATUM_ADVANCE
    /// </summary>
    public class mtk_command_api_set_datum_advance : mtk_command
    {
        /// <summary>
        /// Bounds for the constructor's checks; values outside them throw before any message is
        /// built.
        /// </summary>
        public const double SemiMajorAxisMin = 0.0;
        public const double SemiMajorAxisMax = 7000000;

        public const double EccentricMin = 0.0;
        public const double EccentricMax = 330;


        /// <summary>
        /// Fields are sent in the order semi-major axis, eccentric, dX, dY, dZ.
        /// </summary>
        public mtk_command_api_set_datum_advance(double majA, double ecc, double dX, double dY, double dZ)
            : base("331")
        {
            // The lower checks compare against 0 directly, so negative values throw.
            if (majA < 0 || majA > SemiMajorAxisMax) throw new System.Exception("Semi major axis out of range!");
            if (ecc < 0 || ecc > EccentricMax) throw new System.Exception("Eccentric out of range!");
            
            // Invariant culture keeps '.' as the decimal point whatever the locale, so a decimal
            // comma can't be mistaken for a field separator.
            string cmd_body = Command + "," +
                majA.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + 
                ecc.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + 
                dX.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + 
                dY.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + 
                dZ.ToString(System.Globalization.CultureInfo.InvariantCulture);

            this.Message = cmd_body + general.ChecksumPrefix + checksum.Calculate(cmd_body.Substring(1)).ToString("X2") + Environment.NewLine;
        }
    }

    /// <summary>
    /// API_SET_RTC_TIME
    /// </summary>
    public class mtk_command_api_set_rtc_time : mtk_command
    {
        /// <summary>
        /// The DateTime is written as given, without conversion, as six zero-padded comma-separated
        /// fields: year, month, day, 24-hour hour, minute and second.
        /// </summary>
        public mtk_command_api_set_rtc_time(DateTime date_time)
            : base("335")
        {
            string cmd_body = Command + "," + date_time.ToString("yyyy,MM,dd,HH,mm,ss");

            this.Message = cmd_body + general.ChecksumPrefix + checksum.Calculate(cmd_body.Substring(1)).ToString("X2") + Environment.NewLine;
        }
    }

    /// <summary>
    /// API_SET_STOP_QZSS
    /// </summary>
    public class mtk_command_api_set_stop_qzss : mtk_command
    {
        /// <summary>
        /// Note the polarity: passing true sends "1", which requests the stop.
        /// </summary>
        public mtk_command_api_set_stop_qzss(bool disable)
            : base("352")
        {
            string cmd_body = Command + "," + (disable ? "1" : "0");

            this.Message = cmd_body + general.ChecksumPrefix + checksum.Calculate(cmd_body.Substring(1)).ToString("X2") + Environment.NewLine;
        }
    }

    /// <summary>
    /// API_SET_SUPPORT_QZSS_NMEA
    /// </summary>
    public class mtk_command_api_set_support_qzss_nmea : mtk_command
    {
        /// <summary>
        /// true sends "1" after code 351.
        /// </summary>
        public mtk_command_api_set_support_qzss_nmea(bool enable)
            : base("351")
        {
            string cmd_body = Command + "," + (enable ? "1" : "0");

            this.Message = cmd_body + general.ChecksumPrefix + checksum.Calculate(cmd_body.Substring(1)).ToString("X2") + Environment.NewLine;
        }
    }

    /// <summary>
    /// Query Datum advance
    /// </summary>
    public class mtk_command_api_q_datum_advance : mtk_command
    {
        /// <summary>
        /// Parameterless query for code 431.
        /// </summary>
        public mtk_command_api_q_datum_advance()
            : base("431")
        {
        }
    }

    /// <summary>
    /// API_Q_DGPS_MODE
    /// </summary>
    public class mtk_command_api_q_dgps_mode : mtk_command
    {
        /// <summary>
        /// Parameterless query for code 401.
        /// </summary>
        public mtk_command_api_q_dgps_mode()
            : base("401")
        {
        }
    }

    /// <summary>
    /// API_Q_SBAS_ENABLED
    /// </summary>
    public class mtk_command_api_q_sbas_enabled : mtk_command
    {
        /// <summary>
        /// Parameterless query; its reply can be parsed by mtk_data_dt_sbas_enabled.
        /// </summary>
        public mtk_command_api_q_sbas_enabled()
            : base("413")
        {
        }
    }

    /// <summary>
    /// TEST COMMAND OF AllAcq() & AllAcqReset() IN test.cpp FILE
    /// </summary>
    public class mtk_command_test_all_acq : mtk_command
    {
        /// <summary>
        /// Appends svid then acquisition time in seconds, both as plain integers.
        /// </summary>
        public mtk_command_test_all_acq(int svid, int acq_time_sec)
            : base("813")
        {
            string cmd_body = Command + "," + svid.ToString() + "," + acq_time_sec.ToString();

            this.Message = cmd_body + general.ChecksumPrefix + checksum.Calculate(cmd_body.Substring(1)).ToString("X2") + Environment.NewLine;
        }
    }

    /// <summary>
    /// TEST COMMAND OF AllBitSync IN test.cpp FILE
    /// </summary>
    public class mtk_command_test_all_bitsync : mtk_command
    {
        /// <summary>
        /// Same layout as the acquisition test: svid then time in seconds, under code 814.
        /// </summary>
        public mtk_command_test_all_bitsync(int svid, int bitsync_time_sec)
            : base("814")
        {
            string cmd_body = Command + "," + svid.ToString() + "," + bitsync_time_sec.ToString();

            this.Message = cmd_body + general.ChecksumPrefix + checksum.Calculate(cmd_body.Substring(1)).ToString("X2") + Environment.NewLine;
        }
    }

    /// <summary>
    /// TEST COMMAND OF AllSignal IN test.cpp FILE
    /// </summary>
    public class mtk_command_test_all_signal : mtk_command
    {
        /// <summary>
        /// Seven integers follow the code in argument order. Reordering the parameters changes the
        /// wire layout.
        /// </summary>
        public mtk_command_test_all_signal(int svid, int testing_time, int phase, int tcxo_offset, int tcxo_drift, int cnr_mean, int cnr_sigma)
            : base("815")
        {
            string cmd_body = Command + "," + svid.ToString() + "," + testing_time.ToString() + "," + phase.ToString() + "," + tcxo_offset.ToString() + "," + tcxo_drift.ToString() + "," + cnr_mean.ToString() + "," + cnr_sigma.ToString();

            this.Message = cmd_body + general.ChecksumPrefix + checksum.Calculate(cmd_body.Substring(1)).ToString("X2") + Environment.NewLine;
        }
    }

    /// <summary>
    /// TEST FINISH COMMAND ASSOCIATES WITH TEST FUNCTIONS
    /// </summary>
    public class mtk_command_test_finish : mtk_command
    {
        /// <summary>
        /// Parameterless; code 812.
        /// </summary>
        public mtk_command_test_finish()
            : base("812")
        {
        }
    }

    /// <summary>
    /// PMTK_SET_JAMDET_FLAG
    /// </summary>
    public class mtk_command_test_jamming : mtk_command
    {
        /// <summary>
        /// The flag goes first as "1" or "0", followed by the count, for example "$PMTK837,1,5*hh".
        /// </summary>
        public mtk_command_test_jamming(bool enable, int times_number)
            : base("837")
        {
            string cmd_body = Command + "," + (enable ? "1" : "0") + "," + times_number.ToString();

            this.Message = cmd_body + general.ChecksumPrefix + checksum.Calculate(cmd_body.Substring(1)).ToString("X2") + Environment.NewLine;
        }
    }

    /// <summary>
    /// TEST STOP COMMAND ASSOCIATES WITH TEST FUNCTIONS
    /// </summary>
    public class mtk_command_test_stop : mtk_command
    {
        /// <summary>
        /// Parameterless; code 811.
        /// </summary>
        public mtk_command_test_stop()
            : base("811")
        {
        }
    }
}
