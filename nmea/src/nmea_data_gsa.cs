/*
 * Parses a GSA sentence into its fix mode, the satellite numbers used in the solution and the
 * three dilution-of-precision values. The constructor reads the base class's data_fields by fixed
 * positions. Field 0 is the header, fields 1 and 2 hold the two modes, then comes a variable run
 * of satellite slots, and the last three fields are the DOP values. Any failure inside the parse
 * is rethrown as one generic exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;

namespace nmea
{
    public class nmea_data_gsa : nmea_data
    {
        public const string MessageName = "GSA";
        public const Int32 MaxDataSize = 12; // 12 - максимально возможное количество использованных НКА

        // Disireable/Automatic = M/A
        public readonly string mode;

        // Mode
        // 1 = fix not available
        // 2 - 2D
        // 3 - 3D
        public readonly string current_mode;
        
        // Numbers of the satellites used in the solution
        public readonly int[] sattelites_numbers;

        // Position dilution of precision
        public readonly double position_dilution_of_precision;

        // Horisontal dilution of precision
        public readonly double horisontal_dilution_of_precision;

        // Vertical dilution of precision
        public readonly double vertical_dilution_of_precision;

        public nmea_data_gsa(string data_str)
            : base(data_str)
        {
            try
            {
                // The header only has to contain GSA somewhere, so any prefix before it passes.
                if (!data_fields[0].Contains(MessageName))
                    throw new Exception();

                mode = data_fields[1];

                current_mode = data_fields[2];

                List<int> prns = new List<int>();
                // Satellite slots are every field from index 3 up to the last three fields. With
                // 18 fields that is indices 3 to 14, which is twelve slots. Empty slots are
                // skipped, so the array holds only reported numbers and may be empty.
                for (int cnt = 3; cnt < data_fields.Length - 3; cnt++)
                {
                    if (!string.IsNullOrEmpty(data_fields[cnt]))
                        prns.Add(int.Parse(data_fields[cnt].Trim()));
                }

                sattelites_numbers = prns.ToArray();

                // The DOP values are indexed from the end, so they are found whatever the slot
                // count. An empty field leaves its value at 0.0.
                if (!string.IsNullOrEmpty(data_fields[data_fields.Length - 3]))
                    position_dilution_of_precision = double.Parse(data_fields[data_fields.Length - 3].Trim(), CultureInfo.InvariantCulture);

                if (!string.IsNullOrEmpty(data_fields[data_fields.Length - 2]))
                    horisontal_dilution_of_precision = double.Parse(data_fields[data_fields.Length - 2].Trim(), CultureInfo.InvariantCulture);

                if (!string.IsNullOrEmpty(data_fields[data_fields.Length - 1]))
                    vertical_dilution_of_precision = double.Parse(data_fields[data_fields.Length - 1].Trim(), CultureInfo.InvariantCulture);
            }
            catch
            {
                // Index and format errors from any step above are replaced by this one message, so
                // callers cannot tell which field failed.
                throw new Exception("Invalid data format: #G-GSA!");
            }
        }
    }
}
