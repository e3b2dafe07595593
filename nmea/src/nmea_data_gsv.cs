/*
 * Parses one GSV sentence: the message count, this message's number and the satellites-in-view
 * total, followed by a block of per-satellite records. Each record is four consecutive fields
 * turned into an immutable sattelite_data, with -1 standing for an empty field.
 * total_messages_amount and continued_message_number give this instance's place in a sequence of
 * sentences.
 */
using System;
using System.Linq;

namespace nmea
{
    public class nmea_data_gsv : nmea_data
    {
        public const string MessageName = "GSV";
        /// <summary>
        /// Index of the first satellite record field, right after the header and the three count
        /// fields.
        /// </summary>
        private const Int32 DataOffset = 4;
        private const Int32 FieldsNumber = 4;

        public readonly int total_messages_amount;
        public readonly int continued_message_number;
        public readonly int total_sattelites_number;

        public readonly sattelite_data[] data;

        public nmea_data_gsv(string data_str)
            : base(data_str)
        {
            try
            {
                if (!data_fields[0].Contains(MessageName))
                    throw new Exception();

                // An empty count field gives 0 rather than failing.
                total_messages_amount = !string.IsNullOrEmpty(data_fields[1]) ? int.Parse(data_fields[1]) : 0;
                continued_message_number = !string.IsNullOrEmpty(data_fields[2]) ? int.Parse(data_fields[2]) : 0;
                total_sattelites_number = !string.IsNullOrEmpty(data_fields[3]) ? int.Parse(data_fields[3]) : 0;

                // Only whole four-field records are counted: 20 fields give (20-4)/4 = 4 records,
                // while 18 fields give 3, and the two leftover fields are ignored both here and by
                // the loop bound below.
                int arr_size = (data_fields.Length - DataOffset) / FieldsNumber;
                data = new sattelite_data[arr_size];
                int cur_data = 0;
                // The bound indx <= Length-4 keeps indx+3 a valid index, and the step of 4 matches
                // the size above, so cur_data never passes arr_size.
                for (int indx = DataOffset; indx <= data_fields.Length - 4; indx = indx + 4)
                {
                    // -1 marks a missing value, keeping it apart from a real zero elevation or
                    // SNR.
                    int sat_id = !string.IsNullOrEmpty(data_fields[indx]) ? int.Parse(data_fields[indx]) : -1;
                    int sat_elev = !string.IsNullOrEmpty(data_fields[indx + 1]) ? int.Parse(data_fields[indx + 1]) : -1;
                    int sat_azi = !string.IsNullOrEmpty(data_fields[indx + 2]) ? int.Parse(data_fields[indx + 2]) : -1;
                    int sat_snr = !string.IsNullOrEmpty(data_fields[indx + 3]) ? int.Parse(data_fields[indx + 3]) : -1;

                    data[cur_data++] = new sattelite_data(sat_id, sat_elev, sat_azi, sat_snr);
                }
            }
            catch
            {
                throw new Exception("Invalid data format: $G-GSV!");
            }
        }

        /// <summary>
        /// Immutable record of one satellite, holding its number, elevation, azimuth and SNR as
        /// parsed, each -1 when its field was empty.
        /// </summary>
        public class sattelite_data
        {
            public readonly int number;
            public readonly int elevation;
            public readonly int azimuth;
            public readonly int snr;

            public sattelite_data(int _number, int _elevation, int _azimuth, int _snr)
            {
                this.number = _number;
                this.elevation = _elevation;
                this.azimuth = _azimuth;
                this.snr = _snr;
            }
        }
    }
}
