/*
 * Converts between the NMEA ddmm.mmm angle text and decimal degrees, also keeping whole degrees,
 * minutes and truncated seconds. One constructor parses the text and the other formats a double
 * back into it.
 */
using System;

namespace nmea
{
    public class degree_value
    {
        public const int MinutesSymbolNumber = 2;

        public readonly int degree;
        public readonly int minutes;
        public readonly int seconds;

        public readonly double Degree;

        public readonly string value_str;

        public degree_value(string val)
        {
            int pos = val.IndexOf(general.DecimalSeparator);
            if(pos < 0) throw new System.Exception("Invalid data format!");

            // The two digits before the decimal point are minutes, and everything before them is
            // degrees: for "4807.038", pos is 4 and degrees is "48".
            int degree_separator_end = pos - MinutesSymbolNumber;
            if(degree_separator_end < 0) throw new System.Exception("Invalid data format!");

            degree = int.Parse(val.Substring(0, degree_separator_end));

            minutes = int.Parse(val.Substring(pos - MinutesSymbolNumber, MinutesSymbolNumber));

            // The minutes with their fraction ("07.038" → 7.038) are parsed in the current culture
            // after its decimal separator replaces '.'. seconds = (7.038−7)·60 = 2.28, truncated
            // to 2, and Degree = 48 + 7.038/60 ≈ 48.1173.
            double seconds_ = double.Parse(val.Substring(degree_separator_end).Replace(general.DecimalSeparator, System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));

            seconds = (int)((seconds_ - minutes) * 60);

            Degree = degree + (seconds_ / 60);
            this.value_str = val;
        }

        public degree_value(double degree_val, int minutes_fraction_size = 3)
        {
            // Abs discards the sign, so south or west values give the same text as north or east
            // ones.
            Degree = System.Math.Abs(degree_val);

            degree = (int)Degree;

            double res_min = (Degree - System.Math.Floor(Degree)) * 60;

            minutes = (int)res_min;

            double res_sec = (res_min - System.Math.Floor(res_min)) * 60;

            seconds = (int)res_sec;

            // With the default size 3, "00." is padded to "00.000". For 48.1173, res_min is about
            // 7.038, so value_str is "48" + "07.038" = "4807.038".
            string str_format = "00.".PadRight(MinutesSymbolNumber + minutes_fraction_size + 1, '0');

            value_str = degree.ToString() + res_min.ToString(str_format, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
