/*
 * Holds the library version, compiler type and compile time read from a GETSWVER reply.
 */
using System;

namespace nmea
{
    /// <summary>
    /// Receiver library version description class.
    /// </summary>
    public class st_command_software_version
    {
        public readonly string library_version;
        public readonly string compiler_type;
        /// <summary>
        /// DateTime.MinValue when the reply gave no compile date and time.
        /// </summary>
        public readonly DateTime comlpile_date_time;

        public st_command_software_version(string _library_version, string _compiler_type, DateTime _comlpile_date_time)
        {
            library_version = _library_version;
            compiler_type = _compiler_type;
            comlpile_date_time = _comlpile_date_time;
        }
    }
}
