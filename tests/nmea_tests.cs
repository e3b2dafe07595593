/*
 * Tests the NMEA parsers: nmea_manager picks a data class by sentence tag, st_manager handles
 * proprietary PSTM data sentences, and st_command_getswver parses the version reply. Sentence
 * builds valid lines, so the test cases carry no hand-computed checksums.
 */
using nmea;
using Xunit;

namespace tests
{
    public class nmea_tests
    {
        // Appends "*XX" and the line end as a receiver does.
        public static string Sentence(string body)
        {
            // The checksum covers only the body between '$' and '*', and X2 writes it as two
            // upper-case hex digits.
            return "$" + body + "*" + checksum.Calculate(body).ToString("X2") + "\r\n";
        }

        [Fact]
        public void nmea_manager_picks_the_class_by_tag_for_any_talker()
        {
            // This line carries its own checksum, 47; the same sentence with 48 must give null in
            // the next test.
            Assert.IsType<nmea_data_gga>(nmea_manager.GetNMEAData("$GPGGA,123519,4807.038,N,01131.000,E,1,08,0.9,545.4,M,46.9,M,,*47\r\n"));
            var rmc = Assert.IsType<nmea_data_rmc>(nmea_manager.GetNMEAData(Sentence("GNRMC,093015.00,A,5545.1234,N,03737.5678,E,0.5,90.0,120326,,,A")));
            // Time 093015.00 and date 120326 (day, month, two-digit year) combine into 2026-03-12
            // 09:30:15.
            Assert.Equal(new System.DateTime(2026, 3, 12, 9, 30, 15), rmc.date_time);
            Assert.IsType<nmea_data_gsv>(nmea_manager.GetNMEAData(Sentence("GLGSV,2,1,05,65,40,120,35,66,20,200,30,67,10,300,,68,70,050,42")));
            Assert.IsType<nmea_data_gsa>(nmea_manager.GetNMEAData(Sentence("GPGSA,A,3,01,02,03,04,,,,,,,,,1.8,1.0,1.5")));
        }

        [Fact]
        public void nmea_manager_gives_null_for_bad_checksum_unknown_tags_and_st_sentences()
        {
            Assert.Null(nmea_manager.GetNMEAData("$GPGGA,123519,4807.038,N,01131.000,E,1,08,0.9,545.4,M,46.9,M,,*48\r\n"));
            // A valid ZDA has no class here and gives null; PSTM sentences are handled by
            // st_manager, not by this manager.
            Assert.Null(nmea_manager.GetNMEAData(Sentence("GPZDA,093015.00,12,03,2026,00,00")));
            Assert.Null(nmea_manager.GetNMEAData(Sentence("PSTMTG,2400,345600.0,8,1000.0,8,0.0")));
            // A line cut short before its checksum and an empty string must give null, not throw.
            Assert.Null(nmea_manager.GetNMEAData("$GPGGA,123519,4807.038,N\r\n"));
            Assert.Null(nmea_manager.GetNMEAData(""));
        }

        [Fact]
        public void st_manager_matches_the_tag_exactly_and_leaves_command_replies()
        {
            Assert.IsType<st_data_tg>(st_manager.GetSTNMEAData(Sentence("PSTMTG,2400,345600.0,8,1000.0,8,0.0")));
            // Command replies are left to the command parsers, so these two, and a standard GGA,
            // give null.
            Assert.Null(st_manager.GetSTNMEAData(Sentence("PSTMSETPAROK,1201,0x00000001")));
            Assert.Null(st_manager.GetSTNMEAData(Sentence("PSTMVER,GNSSLIB_8.4.9.1_ARM")));
            Assert.Null(st_manager.GetSTNMEAData(Sentence("GPGGA,123519,,,,,0,00,,,M,,M,,")));
        }

        [Fact]
        public void empty_fields_give_no_fix_and_a_zero_point()
        {
            var gga = (nmea_data_gga)nmea_manager.GetNMEAData(Sentence("GPGGA,123519,,,,,0,00,,,M,,M,,"));
            // Empty fields read as zero instead of failing: quality 0, no satellites, and the
            // point (0, 0).
            Assert.Equal(0, gga.data_quality);
            Assert.Equal(0, gga.sattelites_number);
            Assert.True(gga.point.IsEqual(new point(0, 0)));
        }
    
        [Fact]
        public void version_reply_parses_with_and_without_checksum()
        {
            var cmd = new st_command_getswver();
            var with_checksum = (st_command_software_version)cmd.ParseDataResponse(Sentence("PSTMVER,GNSSLIB_8.4.18.25_ARM"));
            Assert.Equal("GNSSLIB_8.4.18.25_ARM", with_checksum.library_version);

            // Without a checksum the reply carries the compiler and the build date: 03212016 is
            // month, day, year, so 2016-03-21, and 101010 is 10:10:10.
            var without = (st_command_software_version)cmd.ParseDataResponse("$PSTMVER,GNSSLIB_8.4.9.1_ARM,GCC,03212016,101010" + System.Environment.NewLine);
            Assert.Equal("GNSSLIB_8.4.9.1_ARM", without.library_version);
            Assert.Equal("GCC", without.compiler_type);
            Assert.Equal(new System.DateTime(2016, 3, 21, 10, 10, 10), without.comlpile_date_time);
            var afternoon = (st_command_software_version)cmd.ParseDataResponse("$PSTMVER,GNSSLIB_8.4.9.1_ARM,GCC,03212016,151010" + System.Environment.NewLine);
            // 151010 must give hour 15, so the time is read on a 24-hour clock.
            Assert.Equal(15, afternoon.comlpile_date_time.Hour);

            // An error reply parses to null and sets is_error on the command object itself.
            Assert.Null(cmd.ParseDataResponse(Sentence("PSTMGETSWVERERROR")));
            Assert.True(cmd.is_error);
        }
    }
}
