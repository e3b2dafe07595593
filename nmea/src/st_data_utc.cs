/*
 * Parses a $PSTMUTC sentence into a UTC date and time, a timestamp, a UTC offset and a validity
 * status. Each field keeps its default when empty. A present field that does not parse, or a
 * status code outside the enum, makes the whole parse fail with one exception.
 */
using System;
using System.Linq;
using System.Globalization;

namespace nmea
{
    public class st_data_utc : st_data
    {
        public const string MessageName = "UTC";

        public enum Status
        {
            not_valid = 0,
            read_from_nvm = 1,
            valid = 2
        }

        public readonly System.DateTime date_time;
        public readonly ulong timestamp;
        public readonly int utc_offset;
        public readonly Status status;
        public st_data_utc(string data_str)
            : base(data_str, true)
        {
            try
            {
                if (!data_fields[0].Contains(MessageName))
                    throw new Exception();

                // The date (field 2, with a four-digit year) goes before the time (field 1) to
                // match the format string. Both must be present, or date_time stays
                // default(DateTime).
                if ((!string.IsNullOrEmpty(data_fields[2])) &&
                    (!string.IsNullOrEmpty(data_fields[1])))
                    date_time = System.DateTime.ParseExact(data_fields[2] + data_fields[1],
                                                           "ddMMyyyyHHmmss.FFF",
                                                           CultureInfo.InvariantCulture);

                if (!string.IsNullOrEmpty(data_fields[3]))
                    timestamp = ulong.Parse(data_fields[3]);

                if (!string.IsNullOrEmpty(data_fields[4]))
                    utc_offset = int.Parse(data_fields[4]);

                // An empty status field leaves status at not_valid, the enum's zero value.
                if (!string.IsNullOrEmpty(data_fields[5]))
                {
                    int status_int = int.Parse(data_fields[5]);
                    // Unknown codes are rejected rather than cast to an unnamed Status value.
                    if(!Enum.IsDefined(typeof(Status), status_int))
                        throw new Exception();
                    status = (Status)status_int;
                }
            }
            catch
            {
                throw new Exception("Invalid data format: $PSTMUTC!");
            }
        }
    }
}
